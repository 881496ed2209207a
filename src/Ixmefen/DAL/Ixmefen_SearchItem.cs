/*
 * Reads and writes rows of the Ixmefen_SearchItem SQL Server table, mapping them to and from
 * Ixmefen.Model.Ixmefen_SearchItem objects. Every method is static: it builds SQL text, fills
 * SqlParameter objects from a model or key, and hands both to DbHelperSQL. The caller's
 * myConnectionString is used when it is non-empty; otherwise DbHelperSQL's own default connection
 * is used. Caller-supplied WHERE, ORDER BY and field fragments pass through GalroliaHelper before
 * being spliced into the SQL text, while key, menu and entity values travel as parameters. Write
 * methods either run at once or return CommandInfo objects for the caller to run later, and read
 * methods return DataSets, DataRows, readers or models built by ConvertToObj.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.Cache;
using Ixmefen.DBUtility;


namespace Ixmefen.DAL
{
	 
	/// <summary>
	/// 数据访问类:Ixmefen_SearchItem
	/// </summary>
	public partial class Ixmefen_SearchItem
	{
	    #region 公用变量及属性

        /// <summary>
        /// Default sort that GetList and the first Query overload append after the WHERE text. The
        /// leading spaces keep it apart from whatever comes before it. In Query it is used both in
        /// the inner subquery that picks the skipped ids and in the outer select, so changing it
        /// changes which rows each page holds.
        /// </summary>
        public const string OrderByStr = "  order by  SortOrder ";
        /// <summary>
        /// Key column: ConvertToObj reads the model's SearchId from it, and GetMaxId and Query_page
        /// pass it to DbHelperSQL.
        /// </summary>
        public const string KeyField = "SearchId";
        /// <summary>
        /// Used only by the calls that let DbHelperSQL build the SQL (GetMaxId, two Exists
        /// overloads, Query_page). Everywhere else the table name is written out inside the SQL
        /// text, so renaming the table means changing both places.
        /// </summary>
        public const string TableName = "Ixmefen_SearchItem";
        
        /// <summary>
        /// Per-instance connection string set by the constructors. The static methods below do not
        /// read it; each takes its own myConnectionString argument.
        /// </summary>
        public string ConnectionString = "";

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_SearchItem()
        {
            // An empty string here matches the value the static methods treat as "use
            // DbHelperSQL's default connection".
            this.ConnectionString = "";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_SearchItem(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        #endregion

       

        #endregion


      #region 基础方法
        /// <summary>
        /// 获取最大编号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            // Same choice as every method below: a non-null, non-empty string selects the overload
            // that takes an explicit connection; null or "" falls back to DbHelperSQL's default. A
            // string of only spaces counts as non-empty.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
			    return DbHelperSQL.GetMaxId(KeyField,TableName);
		}
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: the full column list is selected and the rows of
            // the returned DataSet are counted, so every matching row is transferred just to be
            // counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]  from [Ixmefen_SearchItem]");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // If the filtered WHERE text is blank, no WHERE clause is added and the count covers
            // the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the DataSet; the number of rows in it is the count
            // returned.
            return ds.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int searchId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SearchItem]");
            // The id is sent as an int parameter and never spliced into the text; the helper's
            // Exists decides the result from the count(1) value.
            strSql.Append(" where [SearchId]=@SearchId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through two different GalroliaHelper filters. The helper then
            // builds the query from fieldName, fieldValue and TableName; isInt is passed on
            // unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection argument and uses the connection string that
            // ConnectString.GetConnectionString_ByWebConfig returns.
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #endregion
        
        #region  ExtensionMethod


        /// <summary>
        /// 将DataRow对象转化为Model对象
        /// </summary>
		public static Ixmefen.Model.Ixmefen_SearchItem ConvertToObj(DataRow dr)
		{
			// The new model is returned only when dr is non-null; otherwise the method returns
			// null.
			Ixmefen.Model.Ixmefen_SearchItem model=new Ixmefen.Model.Ixmefen_SearchItem();
			if(dr!=null)
			{
						// Every column is read through ToString and Trim before conversion. A
						// database NULL reads as DBNull, whose ToString gives an empty string, so
						// TypeConverter receives "" for null numeric columns.
						model.SearchId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
						// String columns are trimmed, so leading and trailing spaces stored in the
						// table do not reach the model, and a NULL becomes "".
						model.Title=dr["Title"].ToString().Trim();
						model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
						model.MenuName=dr["MenuName"].ToString().Trim();
						model.MenuId=TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
						model.SortOrder=TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
						model.FieldName=dr["FieldName"].ToString().Trim();
						model.CompareOperatorType=dr["CompareOperatorType"].ToString().Trim();
						model.RunDataTypeId=TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
						model.FldId=TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
						model.OpenMode=TypeConverter.StrToInt(dr["OpenMode"].ToString().Trim());
						// A bit column arrives as a bool, so StrToBool receives "True" or "False"
						// here.
						model.IsDefault=TypeConverter.StrToBool(dr["IsDefault"].ToString().Trim());
						model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
						return model;
			}
			else{
				// Callers such as ConvertObjToEntityList add this result to a list unchanged.
				return null;
			}
		}


        /// <summary>
        /// 将DataRow对象转化为Model对象列表
        /// </summary>
		public static List<Ixmefen.Model.Ixmefen_SearchItem> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Builds one model per row, in the order of the array; each entry is the new object
			// ConvertToObj returns. A zero-length array gives an empty list.
			List<Ixmefen.Model.Ixmefen_SearchItem> listResult = new List<Ixmefen.Model.Ixmefen_SearchItem>();
            // This first instance is replaced on the first pass through the loop; with no rows it
            // is never added.
            Ixmefen.Model.Ixmefen_SearchItem model = new Ixmefen.Model.Ixmefen_SearchItem();
            for (int n = 0; n < drs.Length; n++)
			{				
             	model = ConvertToObj(drs[n]); 
                listResult.Add(model);
			}			
			return listResult;
		}

        
		
        /// <summary>
        /// 获取通用的表参数
        /// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_SearchItem model)
		{
			  // Thirteen parameters in the same column order as the SELECT lists.
			  // GetSqlCommand_SetParameters fills a command by the same index positions, so the
			  // two lists must keep this order together.
			  SqlParameter[] parameters = {
					new SqlParameter("@SearchId", SqlDbType.Int,4) ,            
                    new SqlParameter("@Title", SqlDbType.VarChar,50),
			        new SqlParameter("@EntId", SqlDbType.Int,4),            
			        new SqlParameter("@MenuName", SqlDbType.VarChar,50),
			        new SqlParameter("@MenuId", SqlDbType.Int,4),            
			        new SqlParameter("@SortOrder", SqlDbType.Int,4),            
                    new SqlParameter("@FieldName", SqlDbType.VarChar,50),
			        new SqlParameter("@CompareOperatorType", SqlDbType.VarChar,50),            
			        new SqlParameter("@RunDataTypeId", SqlDbType.TinyInt,1),            
			        new SqlParameter("@FldId", SqlDbType.Int,4),            
                    new SqlParameter("@OpenMode", SqlDbType.TinyInt,1),
			        new SqlParameter("@IsDefault", SqlDbType.Bit,1),            
			        new SqlParameter("@AccountId", SqlDbType.Int,4)             
              };
            
			 		        
            // @SearchId is always part of the array, even though the default insert text does not
            // reference it; the default update text uses it in its WHERE clause.
            parameters[0].Value = model.SearchId;
	        // A model without a real key (SearchId 0 or negative, as a new model would have) gets
	        // an InputOutput @SearchId, so the parameter can carry a value back; with SearchId 5
	        // it stays a plain input.
	        if (model.SearchId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.Title;                        
            parameters[2].Value = model.EntId;                        
            parameters[3].Value = model.MenuName;                        
            parameters[4].Value = model.MenuId;                        
            parameters[5].Value = model.SortOrder;                        
            parameters[6].Value = model.FieldName;                        
            parameters[7].Value = model.CompareOperatorType;                        
            // RunDataTypeId and OpenMode are sent as tinyint, which holds 0 to 255, so model
            // values must stay in that range.
            parameters[8].Value = model.RunDataTypeId;                        
            parameters[9].Value = model.FldId;                        
            parameters[10].Value = model.OpenMode;                        
            // Sent as a bit: true becomes 1, false becomes 0.
            parameters[11].Value = model.IsDefault;                        
            parameters[12].Value = model.AccountId;                        
            
			return parameters;
		}


        /// <summary>
        /// Returns the INSERT text as a StringBuilder; used by Add, GetSqlCmdList_Insert and
        /// GetCommandInfo_Insert.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank input is replaced by the default INSERT. Any other text is used as
            // given, with the parameters from GetSqlParameter, so custom SQL must use those
            // parameter names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL =
@"
 Insert into Ixmefen_SearchItem ( 
 [Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId] 
) values (
 @Title,@EntId,@MenuName,@MenuId,@SortOrder,@FieldName,@CompareOperatorType,@RunDataTypeId,@FldId,@OpenMode,@IsDefault,@AccountId 
) 
 ;select @@IdENTITY ";
                // The default text lists 12 columns and leaves out SearchId, which the database
                // generates; the trailing select @@IdENTITY returns the new key as the single
                // value that Add reads.
                return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SearchItem set [Title]=@Title,[EntId]=@EntId,[MenuName]=@MenuName,[MenuId]=@MenuId,[SortOrder]=@SortOrder,
[FieldName]=@FieldName,[CompareOperatorType]=@CompareOperatorType,[RunDataTypeId]=@RunDataTypeId,[FldId]=@FldId,[OpenMode]=@OpenMode,
[IsDefault]=@IsDefault,[AccountId]=@AccountId
 where [SearchId]=@SearchId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps the one insert command in a list, so it can be combined with other commands the
        /// caller adds before running them together.
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_SearchItem modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// The update command carries EffentNextType.ExcuteEffectRows, which the insert command
        /// above does not pass.
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_SearchItem modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();

            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows));
            return sqlCmdList;
        }

        

        /// <summary>
        /// Adds the parameters first, then sets them; SetParameters writes by index 0 to 12 and so
        /// needs the 13 parameters that AddParameters creates.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SearchItem model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// cmd is passed by ref so a command created here for a null input reaches the caller.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchItem model)
        {
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first means a reused command ends up with exactly these 13 parameters and
            // no leftovers from earlier use.
            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@SearchId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CompareOperatorType", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@RunDataTypeId", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@OpenMode", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@IsDefault", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

	        return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchItem model)
        {
            				// Positions must match the Add order in GetSqlCommand_AddParameters:
            				// index 0 is @SearchId and index 12 is @AccountId.
            				cmd.Parameters[0].Value = model.SearchId;
				            cmd.Parameters[1].Value = model.Title;
				            cmd.Parameters[2].Value = model.EntId;
				            cmd.Parameters[3].Value = model.MenuName;
				            cmd.Parameters[4].Value = model.MenuId;
				            cmd.Parameters[5].Value = model.SortOrder;
				            cmd.Parameters[6].Value = model.FieldName;
				            cmd.Parameters[7].Value = model.CompareOperatorType;
				            cmd.Parameters[8].Value = model.RunDataTypeId;
				            cmd.Parameters[9].Value = model.FldId;
				            cmd.Parameters[10].Value = model.OpenMode;
				            cmd.Parameters[11].Value = model.IsDefault;
				            cmd.Parameters[12].Value = model.AccountId;
				        
			
            return true;
        }

         /// <summary>
        /// 获取删除的命令列表
        /// </summary>
		public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int searchId)
		{
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // One delete command by key, wrapped in a list for batched execution by the caller.
            sqlCmdList.Add(GetCommandInfo_Delete(searchId));
            return sqlCmdList;
		}


        /// <summary>
        /// 获取新增的命令
        /// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_SearchItem modelObj, string strInsertSQL)
		{
            // Same text and parameters as Add, but returned for the caller to run instead of
            // executed here.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}


        /// <summary>
        /// 获取更新的命令
        /// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_SearchItem modelObj, string strUpdateSQL)
		{
            // Same text and parameters as Update, returned unexecuted.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}

         /// <summary>
        /// 获取删除的命令
        /// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int searchId)
		{
            // The key is sent as an int parameter; only the row with that SearchId is removed.
            string strSQL = "delete  From [Ixmefen_SearchItem]  where [SearchId]=@SearchId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}



        /// <summary>
        /// 增加一条数据
        /// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_SearchItem model, string strAddSQL, string myConnectionString)
		{
            //trim因前端数据可能是null，需要特殊处理
			if(model.Title==null)
				return -1;
			// A null Title, MenuName, FieldName or CompareOperatorType makes Add return -1 without
			// contacting the database. -1 is also returned when the insert yields no value, so
			// callers see one result for both cases.
			if(model.MenuName==null)
				return -1;
			if(model.FieldName==null)
				return -1;
			if(model.CompareOperatorType==null)
				return -1;
			
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // GetSqlParameter marks @SearchId InputOutput when the model's SearchId is below 1, as
            // it is for a new row.
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
               obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

			if (obj == null)
            {
                return -1;
			}
			else
			{
                // The value from the insert's trailing select is converted to int: a new row given
                // identity 57 makes Add return 57.
                return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_SearchItem model, string myConnectionString)
		{
			// Passing null makes GetSqlString_Insert use its default INSERT text.
			return Add(model, null, myConnectionString);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SearchItem model, string strUpdateSQL, string myConnectionString)
        {
            // The update targets the row whose SearchId equals model.SearchId, so the model must
            // carry the id of an existing row. The result is the bool that
            // DbHelperSQL.ExecuteNonQuery returns.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SearchItem model, string myConnectionString)
        {
            // Null update text selects the default UPDATE of all non-key columns.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int searchId, string myConnectionString)
		{
			
			// Removes one row by key, with the id sent as a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SearchItem] ");
			strSql.Append(" where [SearchId]=@SearchId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		 		
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strSearchIds, string myConnectionString)
        {
            //返回true,表示删除条件为空，不需要再删除
            //返回false,表示删除失败
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strSearchIds))
                return true;

            // Takes a comma-separated id list. For "3, ,7" the blank middle item is skipped and
            // rows 3 and 7 are deleted, each by its own statement.
            string[] strIds = strSearchIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItem] ");
            strSql.Append(" where [SearchId]=@SearchId ");
             // One parameter array is reused for every id; only its value changes between
             // executions.
             SqlParameter[] parameters = {					
					  new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            foreach (string s in strIds)
            {
                if (s.Trim() == "")
                    continue;
                // int.Parse throws FormatException on an item such as "a"; deletes already run for
                // earlier items in the list stay done.
                parameters[0].Value = int.Parse(s.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);                
                
            }
			// Returns true once the loop ends; the results of the individual deletes are not
			// checked.
			return true;
		}
		
		/// <summary>
		/// 删除一个表的所有数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No WHERE clause: every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SearchItem] ");


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

		}



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_SearchItem GetModel(int searchId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // top 1 limits the result to a single row even if the query matched more.
            strSql.Append("select  top 1  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   from [Ixmefen_SearchItem] ");
			strSql.Append(" where [SearchId]=@SearchId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;


            Ixmefen.Model.Ixmefen_SearchItem model=new Ixmefen.Model.Ixmefen_SearchItem();
            // Unlike most methods here, this passes myConnectionString straight to
            // DbHelperSQL.Query with no empty-string check.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                // No matching row gives null; the model created above is then discarded.
                return null;
            }          
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter runs before the emptiness check, so a clause that filters down to nothing
            // leaves the query without a WHERE.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch is taken and every call of this
            // overload sorts by SortOrder.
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but strWhere may name parameters such as @MenuId
            // whose values arrive in cmdParms; the byMenuId and byEntId methods use it that way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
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
			StringBuilder strSql=new StringBuilder();
            // The select list also comes from the caller; it goes through the same filter and is
            // placed right after "select".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // An ORDER BY is added only when the filtered text is non-empty; strOrderBy holds only
            // the sort terms, as the keywords are added here.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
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
            // n is written into the text as TOP n. There is no ORDER BY, so which n rows are
            // returned is left to SQL Server.
            strSql.Append("select top " +n.ToString() + "  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the two-argument GetList, so the rows come sorted by SortOrder.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No rows gives null rather than an empty list, so callers must check for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select with no filter returns every row of the table as an array, in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging by skipping ids: page rows are the first limit rows whose SearchId is not
            // among the first start rows under the same filter and order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: a plain TOP limit with filter and SortOrder order, no subquery.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                 strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                // Example with start 20, limit 10: the subquery collects the SearchIds of the
                // first 20 rows in SortOrder order, and the outer TOP 10 returns the next 10 rows,
                // rows 21 to 30.
                strSql.Append("  where [SearchId] not in ");
                strSql.Append(" (select " + "[SearchId]" + " from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString() );
                strSql.Append(" [SearchId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the skipped ids are taken from the filtered rows only,
                    // wrapped as filtered_table so TOP and the sort apply after filtering.
                    strSql.Append(" (select * from " + "[Ixmefen_SearchItem]" + " where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" " + "[Ixmefen_SearchItem]" + " ");
                strSql.Append(OrderByStr);
                // The TOP query is wrapped as derived table T, and its SearchId column feeds the
                // NOT IN list.
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, so rows outside the filter
                    // never enter the page.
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
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging as the overload above, but the caller's sort text replaces OrderByStr.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended as given with no ORDER BY keyword added, so it must carry
                // the whole clause, e.g. "order by SortOrder desc"; a blank sort leaves the rows
                // unordered.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                strSql.Append("  where [SearchId] not in ");
                // Here the TOP start subquery reads the table directly with the filter in its own
                // WHERE, with no derived tables.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString() );
                strSql.Append(" [SearchId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchItem] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_SearchItem] ");
                // The subquery uses the same sort as the outer query, so the skipped ids are the
                // first start rows of that order.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                } 
                // When strWhere is empty, the outer WHERE holds only the NOT IN test.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same skip-by-id paging, sorted by SearchId from highest to lowest.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Example with limit 10 on the first page: the 10 rows with the highest SearchId.
                strSql.Append("  order by  " + "[SearchId]" + " desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SearchItem] ");
                strSql.Append("  where [SearchId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString() );
                strSql.Append(" [SearchId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchItem] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_SearchItem] ");
                // The skipped ids are the first start rows in descending SearchId order, matching
                // the outer sort.
                strSql.Append(" order by  " + "[SearchId]" + " desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                 
                strSql.Append("  order by  " + "[SearchId]" + " desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 根据分页获得数据列表
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and order text are filtered here; the paging itself, with pageSize,
            // pageIndex, pageCount and recCount, is done by DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The ref arguments pass straight through, so any values DbHelperSQL.Query_page writes
            // to them reach the caller. tableTitle is passed as given with no filtering.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString); 
		}
        /// <summary>
        /// 获得数据行
        /// </summary>
        public static DataRow GetDataRow(int searchId, string myConnectionString) 
		{
			// Same row-by-key query as GetModel but without TOP 1; what comes back is the DataRow
			// that DbHelperSQL.Query_FirstRow returns.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
			strSql.Append(" where [SearchId]=@SearchId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 获得数据行
        /// </summary>
        public static DataSet GetDataSet(int searchId, string myConnectionString)
        {
			// Returns the whole DataSet for the key; one table with at most the rows whose
			// SearchId matches.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strSql.Append(" where [SearchId]=@SearchId");

            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }        
 
        /// <summary>
        /// 获得数据行
        /// </summary>
        public static SqlDataReader GetReader(int searchId, string myConnectionString)
        {
			// Returns a SqlDataReader, which the caller reads and then closes.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
            strSql.Append(" where [SearchId]=@SearchId");
            SqlParameter[] parameters = {					
					new SqlParameter("@SearchId", SqlDbType.Int,4)			};
            parameters[0].Value = searchId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据行
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filtered WHERE text is spliced into the query; a blank filter reads every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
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
        /// 获得搜索数据行
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
			// Reads all rows for one MenuId; the value is sent as an int parameter.
			strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {					
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得DataRow数组
        /// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            // Goes through the parameterised GetList, so the rows come sorted by SortOrder.
            SqlParameter[] parameters = {					
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            // A null DataSet or one with no tables returns null; a table with no rows returns an
            // empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得搜索数据行
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;            
            // Same query as GetDataRowS_byMenuId, returning the DataSet itself.
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得Model列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
        	// An empty array gives an empty list, unlike GetModelList, which returns null when no
        	// rows match.
        	DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据指定的模块ID，删除模块对应的数据记录
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Deletes every row with the given MenuId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItem] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得删除对应的数据记录SQL语句(事物处理或者线程池处理)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // Same delete as DeleteAll_byMenuId, returned as a CommandInfo for the caller to run
            // with other commands.
            string strSQL = "delete  From [Ixmefen_SearchItem]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 获得搜索数据行--实体对象模块的属性
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
			// Same as GetReader_byMenuId but filtered on EntId; the caller closes the returned
			// reader.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [SearchId],[Title],[EntId],[MenuName],[MenuId],[SortOrder],[FieldName],[CompareOperatorType],[RunDataTypeId],[FldId],[OpenMode],[IsDefault],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SearchItem] ");
			strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得DataRow数组--实体对象模块的属性
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Same as GetDataRowS_byMenuId with EntId: null for a missing DataSet or table, empty
            // array for no rows.
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得搜索数据行--实体对象模块的属性
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Same query as GetDataRowS_byEntId, returning the DataSet itself.
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;            
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获得Model列表--实体对象模块的属性
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SearchItem> GetModelList_byEntId(int entId, string myConnectionString)
        {
        	// Rows come sorted by SortOrder from the parameterised GetList; no rows give an empty
        	// list.
        	DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据指定的实体对象模块的属性，删除模块对应的数据记录
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Deletes every row with the given EntId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchItem] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得删除对应的数据记录SQL语句(事物处理或者线程池处理)--实体对象模块的属性
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Same delete as DeleteAll_byEntId, returned unexecuted as a CommandInfo.
            string strSQL = "delete  From [Ixmefen_SearchItem]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }


     #endregion  ExtensionMethod


    }
}
