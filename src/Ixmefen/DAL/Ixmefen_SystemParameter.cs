/*
 * Reads and writes rows of the Ixmefen_SystemParameter SQL Server table and maps them to and from
 * the Ixmefen.Model.Ixmefen_SystemParameter entity. Most work is done by static methods that build
 * SQL text with StringBuilder, attach SqlParameter objects for key values, and pass both to
 * DbHelperSQL. They use the overload with an explicit connection string when one is given, and the
 * default-connection overload when it is null or empty. ConvertToObj and ConvertObjToEntityList
 * turn result rows into entities. Instance methods wrap the statics using the ConnectionString
 * field, and a last group reads from one whole-table DataTable kept in Ixmefen.Cache.Caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SystemParameter
	/// </summary>
	public class Ixmefen_SystemParameter
	{

        /// <summary>
        /// With this constructor ConnectionString is empty, so every instance wrapper passes an
        /// empty string to the statics, and they fall back to DbHelperSQL's overloads without a
        /// connection string.
        /// </summary>
        public Ixmefen_SystemParameter()
		{ConnectionString = "";}
		/// <summary>
		/// The given string is stored as is; a null value behaves like the empty string in the
		/// static methods, which test for both null and "".
		/// </summary>
		public Ixmefen_SystemParameter(string connectionString )
		{ConnectionString = connectionString;}
		
        /// <summary>
        /// Appended by Query to give its paged results an order on the key; it must name the same
        /// column as KeyField for the Id &gt; max(Id) paging in Query to return consecutive rows.
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
        public const string KeyField = "Id";

        /// <summary>
        /// Table name handed to the DbHelperSQL helpers that build their own SQL (GetMaxId, the
        /// column Exists, the strWhere Exists, Query_page); most SQL text in this class writes the
        /// bracketed table name literally instead.
        /// </summary>
        public const string TableName = "Ixmefen_SystemParameter";
        /// <summary>
        /// Read only by the instance wrapper methods; every static method takes its connection
        /// string as an argument instead.
        /// </summary>
        public string ConnectionString = "";

        #region  BasicMethod

        #region  ExistsAndMaxId



        /// <summary>
        /// 得到最大ID(ID间的间隔：1)
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty string selects the DbHelperSQL overload without a connection string;
            // the same two-way test recurs in nearly every method below.
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
                        else return DbHelperSQL.GetMaxId(KeyField, TableName);

        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // No count query is issued: the method selects all nine columns of the matching rows
            // and counts them after they arrive in memory.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]  from [Ixmefen_SystemParameter]");

            // The condition passes through GalroliaHelper.RemoveUnSafeOfSql and is then spliced
            // into the text after " where ", so it must be a bare SQL condition such as
            // "[GroupId]=3", without the where keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            
            if (myConnectionString!=null && myConnectionString!="")
                ds=DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds=DbHelperSQL.Query(strSql.ToString());            
            
            // The result is the row count of the first returned table; a condition matching 4 rows
            // gives 4, and an empty condition counts the whole table.
            return ds.Tables[0].Rows.Count;
            
        }
        /// <summary>
        /// 是否存在
        /// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			// Counts the rows holding the given key through a parameterised @Id, so the id value
			// is never formatted into the SQL text; DbHelperSQL.Exists then reports the outcome as
			// a bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_SystemParameter]");
			strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.Exists(strSql.ToString(),  parameters);
		}

		/// <summary>
        /// 判断一个列是否存在
        /// 返回是否存在
        /// </summary>
        public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
        {
            // Column name and value are cleaned by separate GalroliaHelper routines, one meant for
            // names and one for values; isInt is forwarded unchanged to DbHelperSQL.Exists
            // together with TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other methods, this one takes no connection string and always passes
            // ConnectString.GetConnectionString_ByWebConfig() to DbHelperSQL.Exists.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        
        }





        #endregion  ExistsAndMaxId

        #region  EntityAndSqlCommand

        #region  EntityAndSqlCommand_NoTran

          
        
        /// <summary>
        /// 数据行转换成实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SystemParameter ConvertToObj(DataRow dr)
        {
            // Each column is read by name and trimmed of surrounding white space, and the integer
            // columns Id, ParentId and GroupId go through TypeConverter.StrToInt; a row lacking
            // any of the nine columns makes the DataRow indexer throw.
            Ixmefen.Model.Ixmefen_SystemParameter model = new Ixmefen.Model.Ixmefen_SystemParameter();
            if (dr != null)
            {
               model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.Name = dr["Name"].ToString().Trim();
                model.Value = dr["Value"].ToString().Trim();
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.GroupId = TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.GroupName = dr["GroupName"].ToString().Trim();
                model.Value2 = dr["Value2"].ToString().Trim();
                model.Value3 = dr["Value3"].ToString().Trim();
                model.Value4 = dr["Value4"].ToString().Trim();

                return model;
            }
            else
            {
                // A null row yields a null entity rather than an empty one, which is how
                // GetIxmefen_SystemParameterModel reports an id absent from the cached table.
                return null;
            }
        }
        /// <summary>
        /// keyValues列表---名值对列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> ConvertObjToEntityList(ref DataRow[] drs)
        {

            // Entities are added in the same order as the rows in drs, one per row; drs is taken
            // by ref but never reassigned, so the caller's array is left as it was.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> items = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter>();
            Ixmefen.Model.Ixmefen_SystemParameter modelObj = new Model.Ixmefen_SystemParameter();
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                items.Add(modelObj);
            }
            return items;
        }

		#endregion  EntityAndSqlCommand_NoTran

        #region Sql Parameter Command


        /// <summary>
        /// 获取sql组件数组(不带out组件)
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_SystemParameter model)
        {
            // The order of these nine parameters follows the column order of the SELECT lists, and
            // their names must match the @ placeholders in GetSqlString_Insert and
            // GetSqlString_Update; every VarChar parameter has size 50.
            SqlParameter[] parameters = {
                    new SqlParameter("@"+KeyField,SqlDbType.Int,4),
                    new SqlParameter("@Name",SqlDbType.VarChar,50),
                    new SqlParameter("@Value",SqlDbType.VarChar,50),
                    new SqlParameter("@ParentId",SqlDbType.Int,4),
                    new SqlParameter("@GroupId",SqlDbType.Int,4),
                    new SqlParameter("@GroupName",SqlDbType.VarChar,50),
                    new SqlParameter("@Value2",SqlDbType.VarChar,50),
                    new SqlParameter("@Value3",SqlDbType.VarChar,50),
                    new SqlParameter("@Value4",SqlDbType.VarChar,50)};
                    
          parameters[0].Value = model.Id;
                    // An Id below 1 marks a model without a key yet, so the Id parameter becomes
                    // InputOutput; for model.Id = 0 it still sends 0 but can also carry a value
                    // back. The default INSERT text never references @Id.
                    if(model.Id<1)   parameters[0].Direction = ParameterDirection.InputOutput;
                    parameters[1].Value = model.Name;
                    parameters[2].Value = model.Value;
                    parameters[3].Value = model.ParentId;
                    parameters[4].Value = model.GroupId;
                    parameters[5].Value = model.GroupName;
                    parameters[6].Value = model.Value2;
                    parameters[7].Value = model.Value3;
                    parameters[8].Value = model.Value4;
            return parameters;
        }


        /// <summary>
        /// 获取sqlString字符串("Insert")
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default INSERT of the eight non-key columns,
            // ending in select @@IDENTITY so the batch returns the new identity as its scalar,
            // which Add reads through GetSingle. Any other text is used unchanged and must use the
            // same @ names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = ("\n Insert into Ixmefen_SystemParameter ( \n [Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4] \n"
            +") values (\n @Name,@Value,@ParentId,@GroupId,@GroupName,@Value2,@Value3,@Value4 \n) " 
            +"\n ;select @@IdENTITY ");
           
            return new StringBuilder(strSQL);   
        }
        /// <summary>
        /// 获取String字符串("Update")
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same fallback rule as the insert text: the default UPDATE sets all eight non-key
            // columns and matches the row by @Id, so model.Id must hold the key of an existing row
            // or nothing is changed.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL = "update Ixmefen_SystemParameter set [Name]=@Name,[Value]=@Value,[ParentId]=@ParentId,[GroupId]=@GroupId,[GroupName]=@GroupName,\n"
                +"[Value2]=@Value2,[Value3]=@Value3,[Value4]=@Value4\n "
                +"where "+KeyField+"=@"+KeyField;
           return new StringBuilder(strSQL);
        }
        /// <summary>
        /// Insert CommandInfo
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_SystemParameter modelObj, string strInsertSQL)
        {
            // Returns a one-element list so the caller can merge it with other CommandInfo lists;
            // this insert CommandInfo is built without an EffentNextType argument, unlike the
            // update and delete ones.
            List<CommandInfo> cmlist = new List<CommandInfo>();
            cmlist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmlist;
        }
        /// <summary>
        /// Update CommandInfo
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_SystemParameter modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmlist = new List<CommandInfo>();
            // Same shape as the insert list, but the CommandInfo is tagged
            // EffentNextType.WhenHaveContine, as are the single update and delete CommandInfo
            // builders below.
            cmlist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.WhenHaveContine));
            return cmlist;
        }


        /// <summary>
        /// Fills a reusable SqlCommand for this table; AddParameters must run before SetParameters,
        /// because SetParameters writes by index 0 to 8 and needs those nine parameters to already
        /// exist.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SystemParameter model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// A null cmd is replaced with a new SqlCommand, which reaches the caller through ref;
        /// existing parameters are cleared first so repeated calls do not pile up duplicates.
        /// CommandText and the connection are left untouched.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SystemParameter model)
        {
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@"+KeyField, SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Name",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Value", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GroupName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Value2", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Value3", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Value4", SqlDbType.VarChar, 50));
            return true;
        }

        /// <summary>
        /// Copies the model into the parameters by position, so the index order here must stay
        /// identical to the Add order in GetSqlCommand_AddParameters; unlike GetSqlParameter, it
        /// never changes the Id parameter's direction.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SystemParameter model)
        {
             cmd.Parameters[0].Value = model.Id;
                    cmd.Parameters[1].Value = model.Name;
                    cmd.Parameters[2].Value = model.Value;
                    cmd.Parameters[3].Value = model.ParentId;
                    cmd.Parameters[4].Value = model.GroupId;
                    cmd.Parameters[5].Value = model.GroupName;
                    cmd.Parameters[6].Value = model.Value2;
                    cmd.Parameters[7].Value = model.Value3;
                    cmd.Parameters[8].Value = model.Value4;
                    return true;
        }



        /// <summary>
        /// 得到一个数组对象:CommandInfo
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps the single delete CommandInfo in a list, matching the list-returning insert
            // and update builders above.
            List<CommandInfo> cmdList = new List<CommandInfo>();
			cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
		}
        
        /// <summary>
        /// Insert CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_SystemParameter modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert, with the same SQL fallback rule and the
            // same parameter set.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Update CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_SystemParameter modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }        
        /// <summary>
        /// Delete CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
			// Deletes by key through a parameterised @Id; the command is only built here and
			// returned unexecuted for the caller to run.
			string strSql="delete  From [Ixmefen_SystemParameter] where "+KeyField+"=@"+KeyField+" ";
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
			parameters[0].Value = id;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion Sql Parameter Command

        #endregion  EntityAndSqlCommand

        #region  AddUpdateDelete



        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SystemParameter model, string strAddSQL, string myConnectionString)
		{
            // A null Value stops the insert before any database call and returns -1, the same code
            // returned when the insert yields no scalar.
            if (model.Value == null)
                return -1;

			StringBuilder strSql=GetSqlString_Insert(strAddSQL); 
            SqlParameter[] parameters = GetSqlParameter(model); 
            object obj = null;
            if (myConnectionString!=null && myConnectionString!="")
                            obj=DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
                        else obj=DbHelperSQL.GetSingle(strSql.ToString(), parameters); 
			// With the default INSERT text the scalar is the @@IDENTITY value; for a new identity
			// of 42 the method returns 42. A custom strAddSQL that selects no scalar makes the
			// method return -1.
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
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SystemParameter model, string myConnectionString)
        {
            // Passing null as strAddSQL selects the default INSERT text.
            return Add(model, null, myConnectionString); 
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SystemParameter model, string strUpdateSQL, string myConnectionString)
        {
            // Returns whatever the chosen DbHelperSQL.ExecuteNonQuery overload reports as a bool;
            // unlike Add, no check on model.Value is made before the call.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL); 
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SystemParameter model, string myConnectionString)
        {
            // Passing null as strUpdateSQL selects the default UPDATE text keyed on @Id.
            return Update(model, null, myConnectionString); 
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
			// Deletes exactly the row whose key equals id; the id is sent as a parameter rather
			// than formatted into the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemParameter] ");
			strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
			parameters[0].Value = id;

            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty id list returns false without any database call.
            if (Utils.StrIsNullOrEmpty(strIds))
            {
                return false;
            }
            // Worked example: "3, ,7" splits into "3", " " and "7"; the blank entry is skipped and
            // rows 3 and 7 are deleted by separate statements. A non-numeric entry makes int.Parse
            // throw after the deletes for earlier entries have already run.
            string[] strIDList = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemParameter] ");
            strSql.Append(" where " + KeyField + "=@" + KeyField + " ");
            // One parameter array is reused for every id in the loop, with only its Value replaced
            // each time.
            SqlParameter[] parameters = { 
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
            foreach (string strID in strIDList)
            {
                if (strID.Trim() == "") continue;
                parameters[0].Value = int.Parse(strID.Trim());

                if (myConnectionString!=null && myConnectionString!="")
                                DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                            else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // The result of each ExecuteNonQuery is discarded, so true comes back whenever the
            // list was non-empty and no exception was thrown, even if no row matched.
            return true;
        }
		
        /// <summary>
        /// 删除全部数据
        /// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// No where clause is appended, so every row of the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SystemParameter] ");
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

        #endregion  AddUpdateDelete

        #region  GetModel


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public static Ixmefen.Model.Ixmefen_SystemParameter GetModel(int id, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// top 1 keeps the result to a single row even if the key value occurred more than
			// once.
			strSql.Append("select  top 1  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   from [Ixmefen_SystemParameter] ");
			strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
			parameters[0].Value = id;

			Ixmefen.Model.Ixmefen_SystemParameter model = new Ixmefen.Model.Ixmefen_SystemParameter();
            // The connection string is passed straight to DbHelperSQL.Query without the
            // null-or-empty test that the other by-id readers make.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// A null DataSet, a missing table or an empty table all yield null instead of an empty
			// entity.
			if(ds!=null && ds.Tables.Count>0 &&  ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 得到一个DataTable
        /// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
			strSql.Append(" FROM [Ixmefen_SystemParameter] ");

            // The cleaned condition is appended only when non-empty; an empty condition returns
            // every row of the table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(Utils.StrIsNullOrEmpty(strWhere)==false)
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 得到一个DataTable
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload also forwards SqlParameter values, so the condition may hold
            // placeholders such as "[GroupId]=@GroupId", which the by-GroupId and by-ParentId
            // readers rely on.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(Utils.StrIsNullOrEmpty(strWhere)==false)
	        {
		        strSql.Append(" where "+strWhere);
	        }
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
                        else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 得到一个DataTable
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// Example: strFields "[Name],[Value]", strWhere "[GroupId]=2" and strOrderBy "[Name]"
			// produce select [Name],[Value] FROM [Ixmefen_SystemParameter] where [GroupId]=2 Order
			// by [Name]. strFields replaces the full column list, so the rows may lack columns
			// that ConvertToObj needs.
			StringBuilder strSql=new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_SystemParameter] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where "+strWhere);
			}

			// The order text is given without the order by keywords, which are added here; it is
			// cleaned only when non-empty.
			if(Utils.StrIsNullOrEmpty(strOrderBy)==false)
			{
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
				strSql.Append(" Order by " + strOrderBy);
			}
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 获得数据列表 n:means top n
        /// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is formatted straight into the text; n = 5 gives select top 5 followed by the full
			// column list.
			strSql.Append("select top " + n.ToString()+ "  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
			strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no table or no rows;
            // otherwise one entity per row in result order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no arguments returns every row of the table as an array.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// Query
        /// <summary>
        /// 查询开始行和之后的记录
        /// </summary>
        /// <remarks>limit开始行之后的记录数量</remarks>
        /// <param name="start">开始行,例如  start  为0或小于0时是从第一行开始</param>
        /// <param name="limit">start之后记录数量</param>
        /// <param name="strWhere">条件表达式,例如 id="abc" and id="xxx" and .... </param>
        /// <returns>DataSet</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Negative start values are treated as 0, so they return the first page.
            if (start < 0)
            { start = 0; }

            StringBuilder strSql = new StringBuilder();
            // First page: the first limit rows of the filtered table in ascending Id order.
            if (start == 0) // 获取开始到limit的记录数
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip by key: the inner query finds the largest Id among the first
                // start rows in Id order, and the outer query takes the next limit rows with a
                // larger Id. Example: start = 20, limit = 10, ids 1 to 100 all matching, gives Id
                // > 20 and returns rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                strSql.Append("  where "+KeyField+"> ");

                strSql.Append(" (select max (" +KeyField +") from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" "+KeyField+" from  ");
                // With a filter, the inner top start rows are drawn from the filtered rows under
                // the alias bravovio_cn_table, and the same filter is applied again to the outer
                // query so both sides use one set.
                if (Utils.StrIsNullOrEmpty(strWhere) == false)          
                    strSql.Append(" (select * from [Ixmefen_SystemParameter] where " + strWhere + ") as bravovio_cn_table ");
                else
                    strSql.Append(" [Ixmefen_SystemParameter] ");
                // The inner order is written as [Id] rather than KeyField, so both must name the
                // same column for the skip to line up with OrderByStr.
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }


            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 查询开始行和之后的记录，[sortOrder] asc,[Id] asc
        /// </summary>
        /// <remarks>limit开始行之后的记录数量</remarks>
        /// <param name="start">开始行,例如  start  为0或小于0时是从第一行开始</param>
        /// <param name="limit">start之后记录数量</param>
        /// <param name="strWhere">条件表达式,例如 id="abc" and id="xxx" and .... </param>
        /// <param name="strSort">条件表达式,例如 id="asc,id,desc....</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
        {
            // Both the filter and the sort text are cleaned; a sort such as "[Name] asc" gets the
            // order by prefix, while one already starting with order by, in any letter case, is
            // kept as given.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;
            if (start < 0)
            { start = 0; }

            StringBuilder strSql = new StringBuilder();
            // First page: the top limit rows of the filtered table in the requested order; with an
            // empty sort, the rows come in whatever order the server returns.
            if (start == 0) // 获取开始到limit的记录数
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Later pages exclude the Ids of the first start rows in the same sort and take
                // the next limit rows; example: start = 10, limit = 10 returns rows 11 to 20 of
                // that order. The sort must give a fixed order, or pages can overlap or skip rows.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                strSql.Append("  where "+KeyField+" not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" "+KeyField+" from  ");


                // The filter appears both inside the subquery and in the outer where clause, so
                // the skipped rows and the returned rows come from the same filtered set.
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                    strSql.Append("  [Ixmefen_SystemParameter] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_SystemParameter] ");
                // The sort is repeated inside the subquery because top start there must pick
                // exactly the rows that precede the page in the outer ordering.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere) )
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort );
            }


            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 查询开始行和之后的记录,[Id] desc,按降序
        /// </summary>
        /// <remarks>limit开始行之后的记录数量</remarks>
        /// <param name="start">开始行,例如  start  为0或小于0时是从第一行开始</param>
        /// <param name="limit">start之后记录数量</param>
        /// <param name="strWhere">条件表达式,例如 id="abc" and id="xxx" and .... </param>
        /// <returns>DataSet</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            { start = 0; }

            StringBuilder strSql = new StringBuilder();
            // First page: the limit rows with the highest Ids that pass the filter.
            if (start == 0) // 获取开始到limit的记录数
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  " +KeyField +" desc");
            }
            else
            {
                // Later pages drop the Ids of the first start rows in descending order; for ids 1
                // to 50 with start = 10 and limit = 10, ids 50 to 41 are excluded and 40 to 31 are
                // returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
                strSql.Append(" FROM [Ixmefen_SystemParameter] ");
                strSql.Append("  where "+KeyField+" not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" "+KeyField+" from  ");


                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                    strSql.Append("  [Ixmefen_SystemParameter] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_SystemParameter] ");
                strSql.Append(" order by  " +KeyField +" desc) ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by "+KeyField+" desc");
            }


            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order text are cleaned here; tableTitle is forwarded
            // unchanged, and the paging SQL is left to DbHelperSQL.Query_page, which gets the four
            // ints by ref and so can write values back to the caller.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby =Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle,
                ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                KeyField, 
                " " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4] "
                , TableName,
                sqlCondition, sqlOrderby, myConnectionString);

        }

        #region GetDataRow Odd
        /// <summary>
        /// 得到DataRow
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Returns the row that DbHelperSQL.Query_FirstRow gives for the key; its column list
            // matches ConvertToObj, so the row can be passed to it directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到DataSet
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same parameterised query as GetDataRow, but the whole DataSet is returned, with the
            // matching row in its first table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strSql.Append(" where "+KeyField +"=@"+KeyField);
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns a SqlDataReader over the matching row; the caller reads it and is
            // responsible for closing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strSql.Append(" where "+KeyField +"=@"+KeyField);
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField, SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion GetDataRow Odd


        #region GetDataRow Odd
        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // After cleaning, the condition is tested with Trim; an empty condition reads every
            // row of the table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
                        else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion GetDataRow Odd
        #endregion  GetModel

        #endregion BasicMethod


        #region Tran Two

        #region select


        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byGroupId(int groupId,string myConnectionString)
        {
            // The GroupId parameter is declared as Int without an explicit size; the reader covers
            // every row of that group.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +KeyField +",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strSql.Append(" where [GroupId]=@GroupId");
            SqlParameter[] parameters = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #region GetDataRow

        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public static DataRow[] GetDataRowS_byGroupId(int groupId,string myConnectionString)
        {
            // Built on the parameterised GetList overload; returns null when no DataSet or table
            // comes back, otherwise every row of the result, possibly as an empty array.
            SqlParameter[] parameters = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;
            DataSet ds = GetList("[GroupId]=@GroupId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count >0)
            {
                // Select() with no filter copies all row references of the first table into the
                // array.
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRow

        #region GetDataSet

        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet_byGroupId(int groupId,string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;
            return GetList("[GroupId]=@GroupId", myConnectionString, parameters);
        }
        #endregion GetDataSet


        #region GetModel

        /// <summary>
        /// 一个实体模型的数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetModelList_byGroupId(int groupId, string myConnectionString)
        {
            // Converts the rows of GetDataRowS_byGroupId one entity per row; a group with no rows
            // gives an empty list.
            DataRow[] ds = GetDataRowS_byGroupId(groupId, myConnectionString);

            return ConvertObjToEntityList(ref ds);


        }
        #endregion GetModel


        #region else provider

        #region AddUpdateDelete

        /// <summary>
        /// 删除该组的全部数据
        /// </summary>
        public static bool DeleteAll_byGroupId(int groupId, string myConnectionString)
        {
            // Removes every row of the group in one parameterised statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemParameter] ");
            strSql.Append(" where [GroupId]=@GroupId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;
            if (myConnectionString!=null && myConnectionString!="")
                            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                        else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体:CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byGroupId(int groupId)
        {
            // Unexecuted counterpart of DeleteAll_byGroupId, tagged WhenHaveContine like the other
            // delete CommandInfo builders.
            string strSql = "delete  From [Ixmefen_SystemParameter]  where [GroupId]=@GroupId ";
            SqlParameter[] parameters = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);

        }
        #endregion AddUpdateDelete
        #endregion

        #endregion
        #endregion Tran Two
        #region Tran Three

        #region select


        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
            // Same reader pattern as GetReader_byGroupId, with the filter on ParentId instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + KeyField + ",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   ");
            strSql.Append(" FROM [Ixmefen_SystemParameter] ");
            strSql.Append(" where [ParentId]=@ParentId");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #region GetDataRow

        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // Mirrors GetDataRowS_byGroupId: null when no DataSet or table comes back, otherwise
            // all rows whose ParentId matches.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count >0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion GetDataRow

        #region GetDataSet

        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }
        #endregion GetDataSet


        #region GetModel

        /// <summary>
        /// 一个实体模型的数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // Converts the rows of GetDataRowS_byParentId one entity per row; a parent with no
            // children gives an empty list.
            DataRow[] ds = GetDataRowS_byParentId(parentId, myConnectionString);

            return ConvertObjToEntityList(ref ds);


        }
        #endregion GetModel


        #region else provider

        #region AddUpdateDelete

        /// <summary>
        /// 删除该父项下的全部数据
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
            // Removes every row under the given parent in one parameterised statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemParameter] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体:CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            // Unexecuted counterpart of DeleteAll_byParentId, tagged WhenHaveContine like the
            // other delete CommandInfo builders.
            string strSql = "delete  From [Ixmefen_SystemParameter]  where [ParentId]=@ParentId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);

        }
        #endregion AddUpdateDelete
        #endregion

        #endregion
        #endregion Tran Three
        #region  成员方法
		
		/// <summary>
        /// 获取最大值
        /// </summary>
        public int GetMaxId()
        {
            // Instance wrapper that forwards to the static overload with the ConnectionString
            // field; every wrapper down to DeleteAll_byParentId follows the same pattern.
            return GetMaxId(ConnectionString);
        }
		 /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
		/// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_SystemParameter model)
        {
           return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_SystemParameter model)
        {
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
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
		public  Ixmefen.Model.Ixmefen_SystemParameter GetModel(int id)
		{
			return GetModel(id, ConnectionString);
		}

        /// <summary>
        /// 得到一个DataTable
        /// </summary>
		public DataSet GetList(string strWhere)
		{
            return GetList(strWhere, ConnectionString);
		}

        /// <summary>
        /// 得到一个DataTable
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
		
		/// <summary>
        /// 获得数据列表 n:means top n
        /// </summary>
		public DataSet GetList(int n,string strWhere)
		{
			return GetList(n,strWhere, ConnectionString);
		}
		/// Query
        /// <summary>
        /// 查询开始行和之后的记录
        /// </summary>
        /// <remarks>limit开始行之后的记录数量</remarks>
        /// <param name="start">开始行,例如  start  为0或小于0时是从第一行开始</param>
        /// <param name="limit">start之后记录数量</param>
        /// <param name="strWhere">条件表达式,例如 id="abc" and id="xxx" and .... </param>
        /// <returns>DataSet</returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
		        /// <summary>
        /// 查询开始行和之后的记录,[Id] desc,按降序
        /// </summary>
        /// <remarks>limit开始行之后的记录数量</remarks>
        /// <param name="start">开始行,例如  start  为0或小于0时是从第一行开始</param>
        /// <param name="limit">start之后记录数量</param>
        /// <param name="strWhere">条件表达式,例如 id="abc" and id="xxx" and .... </param>
        /// <returns>DataSet</returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到DataRow
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        /// <summary>
        /// 得到DataSet
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }




        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byGroupId( int groupId)
        {
            return GetReader_byGroupId(groupId, ConnectionString);
        }
        #region GetDataRow

        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byGroupId( int groupId)
        {
            return GetDataRowS_byGroupId(groupId, ConnectionString);
        }
        #endregion GetDataRow

        #region GetDataSet

        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet_byGroupId( int groupId)
        {
            return GetDataSet_byGroupId(groupId, ConnectionString);
        }
        #endregion GetDataSet


        /// <summary>
        /// 一个实体模型的数据列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetModelList_byGroupId( int groupId)
        {
            return GetModelList_byGroupId(groupId, ConnectionString);
        }

        /// <summary>
        /// 删除该组的全部数据
        /// </summary>
        public bool DeleteAll_byGroupId( int groupId)
        {
            return DeleteAll_byGroupId(groupId, ConnectionString);
        }



        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byParentId( int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }
        #region GetDataRow

        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byParentId( int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }
        #endregion GetDataRow

        #region GetDataSet

        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet_byParentId( int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }
        #endregion GetDataSet


        /// <summary>
        /// 一个实体模型的数据列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetModelList_byParentId( int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }

        /// <summary>
        /// 删除该父项下的全部数据
        /// </summary>
        public bool DeleteAll_byParentId( int parentId)
        {
            return DeleteAll_byParentId(parentId, ConnectionString);
        }


		#endregion  成员方法




        #region 缓存处理




        /// <summary>
        /// 获取实体表  自动缓存    Entity
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SystemParameter GetIxmefen_SystemParameterModel(int id)
        {
            // Looks the id up in the cached whole table rather than the database; an id that is
            // not present gives a null row, which ConvertToObj turns into a null entity.
            return ConvertToObj(Get_Ixmefen_SystemParameter_byKeyField(id));
        }


        /// <summary>
        /// 获取数据源(自动缓存)---获取所有的表记录    DataRow
        /// </summary>
        public static DataTable GetAll_Ixmefen_SystemParameter()
        {
            // On a cache miss the whole table is loaded and stored under the key
            // "/Ixmefen_SystemParameter" with 43200 (60 * 12 * 60) as the duration argument; later
            // callers get that cached DataTable. The load uses DbHelperSQL's default connection,
            // and the Add, Update and Delete methods here never refresh this entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_SystemParameter");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  " + KeyField + ",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   FROM [Ixmefen_SystemParameter] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SystemParameter", ds.Tables[0],60 * 12 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取数据源(自动缓存)---一条主键项记录
        /// </summary>
        public static DataRow Get_Ixmefen_SystemParameter_byKeyField(int id)
        {   
            // Repeats the cache-miss load of GetAll_Ixmefen_SystemParameter with the same key and
            // duration, so both methods fill and share one cached table.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_SystemParameter");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  " + KeyField + ",[Name],[Value],[ParentId],[GroupId],[GroupName],[Value2],[Value3],[Value4]   FROM [Ixmefen_SystemParameter] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_SystemParameter", ds.Tables[0],60 * 12 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters the cached table in memory with a DataTable expression; for id 5 the filter
            // is Id='5', and the first matching row is returned, or null when none matches.
            DataRow[] drs = dt.Select(KeyField + "='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length>0 )   return drs[0];
            return null;
        }

        /// <summary>
        /// 获取数据源(自动缓存)---检索满足条件的记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemParameter_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select filter expression evaluated in memory against
            // the cached rows, not SQL sent to the server; for example "[GroupId]=2".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql  (strWhere);
            DataTable dt = GetAll_Ixmefen_SystemParameter();
            if (dt == null)   return null;
            // Select returns the cached table's own rows, so changes made to them alter what later
            // callers of the cache read.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 获取数据源(自动缓存)---获取所有满足条件的记录    Entity
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and then once more inside
            // Get_Ixmefen_SystemParameter_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] dt = Get_Ixmefen_SystemParameter_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref dt);
        }


        /// <summary>
        /// 获取数据源(自动缓存)---获取所有的根据GroupId建立的索引记录    DataRow
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemParameter_byGroupId(int groupId)
        {
            // groupId is formatted into the filter text; 4 gives the expression [GroupId]=4.
            return Get_Ixmefen_SystemParameter_BystrWhere("[GroupId]=" + groupId);
        }



        /// <summary>
        /// 获取数据源(自动缓存)---获取所有满足条件的记录  根据GroupId建立的索引   Entity
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetAllModel_ByGroupId(int groupId)
        {
            DataRow[] dt = Get_Ixmefen_SystemParameter_byGroupId(groupId);
            return ConvertObjToEntityList(ref dt);
        }

        /// <summary>
        /// 转换函数
        ///  DataRow[] To  DataTable
        /// </summary>
        public static DataTable GetDataTable_ByGroupId(int groupId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table, so the returned table is separate from the cached one and can be changed
            // without affecting it.
            DataTable allDt = GetAll_Ixmefen_SystemParameter();
            DataTable targetDt = allDt.Clone();
            DataRow[] drs = allDt.Select("[GroupId]=" + groupId);
            foreach(DataRow dr in drs)
                targetDt.ImportRow(dr);
            return targetDt;
        }
        /// <summary>
        /// 获取数据源(自动缓存)---获取所有的根据ParentId建立的索引记录    DataRow
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemParameter_byParentId(int parentId)
        {
            // parentId is formatted into the filter text; 7 gives the expression [ParentId]=7.
            return Get_Ixmefen_SystemParameter_BystrWhere("[ParentId]=" + parentId);
        }

        /// <summary>
        /// 获取数据源(自动缓存)---获取所有满足条件的记录  根据ParentId建立的索引   Entity
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SystemParameter> GetAllModel_ByParentId(int parentId)
        {
            DataRow[] dt = Get_Ixmefen_SystemParameter_byParentId(parentId);
            return ConvertObjToEntityList(ref dt);
        }

        /// <summary>
        /// 转换函数
        ///  DataRow[] To  DataTable
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Same copy-out pattern as GetDataTable_ByGroupId, filtering the cached table on
            // ParentId instead.
            DataTable allDt = GetAll_Ixmefen_SystemParameter();
            DataTable targetDt = allDt.Clone();
            DataRow[] drs = allDt.Select("[ParentId]=" + parentId);
            foreach(DataRow dr in drs)
                targetDt.ImportRow(dr);
            return targetDt;
        }

        #endregion 缓存处理

	}
}
