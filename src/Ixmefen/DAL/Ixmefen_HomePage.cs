/*
 * Reads and writes rows of the SQL Server table Ixmefen_HomePage, whose columns are Id, EntId,
 * EntName, SortOrder, Width, Height and UserId, through DbHelperSQL. Static methods take a
 * connection string per call, and the instance wrappers forward the ConnectionString field to
 * them. Most static methods pick the helper overload from that string: a non-null, non-empty value
 * is used explicitly, and otherwise the overload without a connection string runs. Results come
 * back as DataSet, DataRow or SqlDataReader, and ConvertToObj and ConvertObjToEntityList turn rows
 * into Ixmefen.Model.Ixmefen_HomePage objects. GetSqlParameter maps a model back to seven
 * positional parameters that the insert and update statements share. A separate group of methods
 * loads the whole table into Caches under one key and answers lookups by filtering that in-memory
 * copy.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Web;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;


namespace Ixmefen.DAL
{
    ///<summary>
    ///首页D_HomePage:DAL		
	///</summary>
    public class Ixmefen_HomePage
    {

        public const string OrderByStr = null;
        /// <summary>
        /// Name of the primary-key column, read by GetMaxId, ConvertToObj and Query_page. The SQL
        /// strings in this class write [Id] literally, so this value must stay in step with them.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// Table name passed to the Exists overloads and Query_page. Most SQL strings here spell
        /// the table out literally, so renaming the table means changing both this constant and
        /// those strings.
        /// </summary>
        public const string TableName = "Ixmefen_HomePage";

        /// <summary>
        /// Connection string that every instance wrapper passes to the static method of the same
        /// name. An empty value sends the methods that test for null or empty to the DbHelperSQL
        /// overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so wrappers on this instance take the default-connection
        /// path wherever the static method checks for an empty string.
        /// </summary>
        public Ixmefen_HomePage()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the given string for all instance wrappers. Null or "" then behaves like the
        /// parameterless constructor in every method that tests for both.
        /// </summary>
        public Ixmefen_HomePage(string connectionString)
        {
            ConnectionString = connectionString;
        }


        #region  BasicMethod
        ///<summary>
		///得到最大ID
		///</summary>
		public static int GetMaxId(string myConnectionString)
        {
            // A non-empty string selects the helper overload with an explicit connection, and null
            // or "" selects the one without. The same two-way test recurs throughout the class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(Ixmefen_HomePage.KeyField, "Ixmefen_HomePage", myConnectionString);
            else
                return DbHelperSQL.GetMaxId(Ixmefen_HomePage.KeyField, "Ixmefen_HomePage");
        }

        ///<summary>
        ///得到数量
        ///</summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts by fetching every matching row with the full column list and returning the
            // row count of the first table. The count is therefore taken on the client, and the
            // work grows with the number of matching rows.
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]  from [Ixmefen_HomePage]");
            // strWhere is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended
            // verbatim after "where". It must therefore be a complete T-SQL condition, such as
            // "[UserId]=3 and [Width]>100".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A condition that is blank after trimming adds no where clause, so every row in the
            // table is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet dsTmp =null;
            if (myConnectionString != null && myConnectionString != "")
                dsTmp = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                dsTmp = DbHelperSQL.Query(strSql.ToString());
            return dsTmp.Tables[0].Rows.Count;
        }

        ///<summary>
		///根据主键判断是否存在记录
		///</summary>
        public static Boolean Exists(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Binds id as an Int parameter, runs the count(1) query through DbHelperSQL.Exists and
            // returns the helper's boolean unchanged.
            strSql.Append("select count(1) from [Ixmefen_HomePage]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        ////<summary>
        ///根据字段名和值判断是否存在记录
        ///</summary>
        public static Boolean Exists(Boolean isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through separate GalroliaHelper functions, one for
            // names and one for values. isInt and TableName are then handed to DbHelperSQL.Exists,
            // which builds the query.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_HomePage.TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_HomePage.TableName);
        }

        /// <summary>
        /// 判断是否存在某表的某个字段的一条数据
        /// </summary>
        public static Boolean Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection argument. It always uses the string from
            // ConnectString.GetConnectionString_ByWebConfig, even when the rest of the caller's
            // work uses another connection.
            return DbHelperSQL.Exists(strWhere, Ixmefen_HomePage.TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        ///<summary>
		///数据行转换对象
		///</summary>
        public static Ixmefen.Model.Ixmefen_HomePage ConvertToObj(System.Data.DataRow dr)
        {
            Ixmefen.Model.Ixmefen_HomePage model = new Ixmefen.Model.Ixmefen_HomePage();
            // A null row yields null. The model created above is returned only when dr is
            // non-null.
            if (dr != null)
            {
                // Every column is read by name, so dr must carry all seven columns; a missing one
                // makes the DataRow indexer throw. Each integer field is turned into text, trimmed
                // and parsed by TypeConverter.StrToInt. A DBNull field becomes "" through
                // ToString, and the stored number is whatever StrToInt returns for an empty
                // string.
                model.Id = TypeConverter.StrToInt(dr[Ixmefen_HomePage.KeyField].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                // EntName is only trimmed and not converted, so a DBNull name arrives in the model
                // as an empty string.
                model.EntName = dr["EntName"].ToString().Trim();
                model.SortOrder = TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
                model.Width = TypeConverter.StrToInt(dr["Width"].ToString().Trim());
                model.Height = TypeConverter.StrToInt(dr["Height"].ToString().Trim());
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        ///<summary>
		///数据行转换对象集合
		///</summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage>();
            Ixmefen.Model.Ixmefen_HomePage model = new Ixmefen.Model.Ixmefen_HomePage();
            // Produces one model per row, in the order of the array, by calling ConvertToObj. The
            // model allocated before the loop is replaced on the first pass. An empty array gives
            // an empty list. drs is taken by ref but never reassigned here.
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);//将DataRow转换为Model
                list.Add(model);
            }
            return list;
        }

        ///<summary>
        ///通过表对象得到参数数组
        ///</summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_HomePage model)
        {
            // The order is fixed: Id, EntId, EntName, SortOrder, Width, Height, UserId at indices
            // 0 to 6. GetSqlCommand_AddParameters builds the same sequence. EntName is declared as
            // VarChar of size 150.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,150),
					new SqlParameter("@SortOrder", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4)};
            parameters[0].Value = model.Id;
            // An Id of 0 or less switches the Id parameter to InputOutput, and an Id such as 42
            // stays a plain input. The default insert text never mentions @Id, so with that text
            // the parameter is only carried along.
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.EntId;
            parameters[2].Value = model.EntName;
            parameters[3].Value = model.SortOrder;
            parameters[4].Value = model.Width;
            parameters[5].Value = model.Height;
            parameters[6].Value = model.UserId;

            return parameters;
        }

        ///<summary>
		///得到执行 插入sql语句
		///</summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only strSQL selects the built-in insert. Any other text is used
            // unchanged but is still paired with GetSqlParameter's seven parameters, so it must
            // use those names. The default text ends with "select @@IdENTITY", which returns the
            // identity value that Add converts into the new Id.
            if (strSQL==null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_HomePage ( \n [EntId],[EntName],[SortOrder],[Width],[Height],[UserId] \n" +
				") values (\n" + " @EntId,@EntName,@SortOrder,@Width,@Height,@UserId \n" + ") \n ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }

        ///<summary>
		///得到执行 更新sql语句
		///</summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as the insert: blank or null picks the built-in statement. That statement
            // rewrites the six data columns of the row whose [Id] equals @Id, so the model's Id
            // chooses the row to change.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_HomePage set " +
						"[EntId]=@EntId,[EntName]=@EntName,[SortOrder]=@SortOrder,[Width]=@Width,[Height]=@Height,\n[UserId]=@UserId\n"+
						" where [Id]=@Id";

            return new StringBuilder(strSQL);
        }

        ///<summary>
		///得到执行 插入sql语句列表
		///</summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_HomePage modelObj, string strInsertSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // The insert command is built without an EffentNextType argument. The update command
            // and the delete commands in this class pass EffentNextType.WhenHaveContine.
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return list;
        }

        ///<summary>
		///得到执行 更新sql语句列表
		///</summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_HomePage modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return list;
        }

        /// <summary>
        /// 初始化Cmd,填入参数
        /// </summary>
        public static Boolean GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_HomePage model)
        {
            // Rebuilds the parameter collection and then fills it. The order matters because
            // GetSqlCommand_SetParameters writes to indices that exist only after
            // GetSqlCommand_AddParameters has run. It returns true on every path.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 初始化Cmd,添加cmd Parameter的类型等信息
        /// </summary>
        public static Boolean GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_HomePage model)
        {
            // A null cmd is replaced by a new SqlCommand, and the caller receives that object
            // through the ref argument. Existing parameters are cleared first, so a command reused
            // for several rows never ends up with duplicate names.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // The Add calls below fix the indices 0 to 6 that GetSqlCommand_SetParameters assigns
            // by position. Inserting or reordering a parameter here shifts all later indices.
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));


            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));


            cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar, 150));


            cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int, 4));


            cmd.Parameters.Add(new SqlParameter("@Width", SqlDbType.Int, 4));


            cmd.Parameters.Add(new SqlParameter("@Height", SqlDbType.Int, 4));


            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));

            
            return true;
        }

            /// <summary>
            /// 初始化Cmd,填入参数值
            /// </summary>
        public static Boolean GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_HomePage model)
        {
            // Values are assigned by index, not by name, so cmd must already hold the seven
            // parameters in the order GetSqlCommand_AddParameters adds them; a shorter collection
            // throws on the first missing index. Unlike GetSqlParameter, this method never
            // switches Id to InputOutput.
            cmd.Parameters[0].Value = model.Id;

            
            cmd.Parameters[1].Value = model.EntId;

            
            cmd.Parameters[2].Value = model.EntName;

            
            cmd.Parameters[3].Value = model.SortOrder;

            
            cmd.Parameters[4].Value = model.Width;

            
            cmd.Parameters[5].Value = model.Height;

            
            cmd.Parameters[6].Value = model.UserId;
 
            return true;
        }

        ///<summary>
		///得到执行 删除sql语句
		///</summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // Delegates to GetCommandInfo_Delete, so the list form and the single-command form
            // share one statement and parameter layout.
            list.Add(Ixmefen_HomePage.GetCommandInfo_Delete(id));
            return list;
        }

        ///<summary>
        ///设置执行 插入sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_HomePage modelObj, string strInsertSQL)
        {
            // Builds the same statement and parameters as GetSqlCmdList_Insert but returns the
            // bare CommandInfo without a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        ///<summary>
        ///设置执行 更新sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_HomePage modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        ///<summary>
        ///设置执行 删除sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by primary key. Like the update command, it is tagged
            // EffentNextType.WhenHaveContine.
            string strSQL = "delete  From [Ixmefen_HomePage]  where [Id]=@Id ";

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }


        ///<summary>
		///增加一条数据
		///</summary>
        public static int Add(Ixmefen.Model.Ixmefen_HomePage model, string strAddSQL, string myConnectionString)
        {
            // Runs the insert text and its parameters as a scalar query and converts the single
            // value with Convert.ToInt32. With the default text, the new row's identity comes
            // back, for example 57. If the helper returns null, the method returns -1.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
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
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.Ixmefen_HomePage model, string myConnectionString)
        {
            // Passing null as the SQL text selects the built-in insert statement.
            return Add(model, null, myConnectionString);
        }

        ///<summary>
		///更新一条数据
		///</summary>
        public static Boolean Update(Ixmefen.Model.Ixmefen_HomePage model, string strUpdateSQL, string myConnectionString)
        {
            // Returns whatever DbHelperSQL.ExecuteNonQuery reports. The row changed is the one
            // whose Id equals model.Id.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
                    
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static Boolean Update(Ixmefen.Model.Ixmefen_HomePage model, string myConnectionString)
        {
            // Passing null as the SQL text selects the built-in update statement.
            return Update(model, null, myConnectionString);
        }

        ///<summary>
		///删除一条数据
		///</summary>
        public static Boolean Delete(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes at most the one row with this key. The result is the helper's boolean.
            strSql.Append("delete  From [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        ///<summary>
        ///批量删除
        ///</summary>
        public static Boolean DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty list returns false before any statement runs.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            // strIds is a comma-separated list. For example, "3, 7,,12" is trimmed entry by entry,
            // the empty entry is skipped, and rows 3, 7 and 12 are deleted one after another.
            string[] idList = strIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id ");

            // One parameter array is reused for every delete, and only its Value changes between
            // statements. Each id is sent as a separate command rather than as a single IN list.
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string s in idList)
            {
                if (s.Trim() == "")
                    continue;
                // int.Parse throws on an entry such as "7a". Ids earlier in the list have already
                // been deleted by then, because each delete runs on its own.
                parameters[0].Value = int.Parse(s.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            // Returns true once the loop ends, whatever each ExecuteNonQuery call returned.
            return true;
        }

        ///<summary>
        ///删除所有数据
        ///</summary>
        public static Boolean DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no where clause and no parameter, so every row in the table is removed.
            strSql.Append("delete  From [Ixmefen_HomePage] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }



        ///<summary>
		///得到实体
		///</summary>
        public static Ixmefen.Model.Ixmefen_HomePage GetModel(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to one row for the given Id.
            strSql.Append("select  top 1  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   from [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            Ixmefen.Model.Ixmefen_HomePage model = new Ixmefen.Model.Ixmefen_HomePage();
            DataSet ds =DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
            // Returns null when the helper yields no DataSet, no table or no row, so callers must
            // test the result. Otherwise the first row is mapped by ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }

        ///<summary>
		///获得数据列表
		///</summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            // The cleaned filter is spliced in after "where", and an empty one returns the whole
            // table. No ORDER BY is added, so row order is left to the server.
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


        public static DataSet GetList(string strWhere, string myConnectionString
            , params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // This overload sends cmdParms through DbHelperSQL.Query. The filter-only overloads
            // use Query_MyConnString instead.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        ///<summary>
        ///获得数据列表
        ///</summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is spliced directly after "select", so it must be a column list such as
            // "[Id],[EntName]" or "*".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // strOrderBy is appended after "Order by" and must hold only columns and directions,
            // such as "[SortOrder] asc". When empty, no ORDER BY is written.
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

        ///<summary>
		///获得前几行数据
		///</summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into TOP as digits: n = 5 gives "select top 5 ..." and n = 0 returns no
            // rows. Without an ORDER BY, which n rows come back is not fixed.
            strSql.Append("select top " + n.ToString() + "  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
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

        ///<summary>
		///获得数据列表
		///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // An empty result comes back as null, not as an empty list, so callers must test for
            // null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter copies every row of the table into an array for
                // ConvertObjToEntityList.
                System.Data.DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        ///<summary>
        ///获取指定页数据
        ///</summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // start is a row offset, not a page number. A negative value is treated as 0.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no offset: it is the first limit matching rows in ascending Id
            // order. For example, start 0 and limit 10 give the ten lowest matching Ids.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                // Later pages page by key. The subquery takes the first start matching Ids in
                // ascending order, and its max becomes the lower bound. For example, with start
                // 20, limit 10 and a 20th matching Id of 57, the result is the next 10 matching
                // rows with Id above 57.
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append(" (select * from [Ixmefen_HomePage] where " + strWhere + ") as bravovio_cn_table ");
                else
                    strSql.Append(" [Ixmefen_HomePage] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // If fewer than start rows match, the max is the last matching Id, so the page
                // comes back empty. With no match at all, the max is NULL and the comparison
                // selects nothing.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, in parentheses, so an OR
                    // inside strWhere stays grouped under the and.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [Id]");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        ///<summary>
        ///获取指定页数据
        ///</summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is raw SQL appended after the where clause, so it must contain the whole
                // clause, such as "order by [SortOrder] desc". An empty value leaves the rows
                // unordered.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                // Later pages use NOT IN to exclude the Ids of the first start rows under the same
                // sort, then take the next limit. For example, start 20 and limit 10 return rows
                // 21 to 30 of the sorted, filtered set.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [Ixmefen_HomePage] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_HomePage] ");
                // strSort also goes inside the NOT IN subquery, where SQL Server accepts ORDER BY
                // because that subquery uses TOP.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query repeats the filter in parentheses after the NOT IN
                    // condition, so skipped and returned rows come from the same filtered set.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        ///<summary>
        ///获取指定页数据  desc
        ///</summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Descending first page: the limit highest matching Ids.
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
                strSql.Append(" FROM [Ixmefen_HomePage] ");
                // Later pages skip the start highest matching Ids with NOT IN. For example, start
                // 20 and limit 10 return the 21st to 30th highest matching Ids.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                    strSql.Append("  [Ixmefen_HomePage] where " + strWhere);
                else
                    strSql.Append(" [Ixmefen_HomePage] ");
                // The subquery's descending order has to match the outer one so that the excluded
                // Ids are exactly those the earlier pages returned.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Id] desc");

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        ///<summary>
		///分页
		///</summary>
        public static DataSet Query_page(string tableTitle
            , ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount
            , string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text are cleaned. tableTitle and myConnectionString
            // reach DbHelperSQL.Query_page as given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The page values are passed by ref, so any values DbHelperSQL.Query_page assigns to
            // them reach the caller. KeyField, the column list and TableName go with them to the
            // helper.
            return DbHelperSQL.Query_page(
                tableTitle
                , ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount
                , KeyField
                , " [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId] "
                , TableName
                , sqlCondition, sqlOrderby, myConnectionString);
        }

        ///<summary>
        ///从DataSet中,索引数据行
        ///</summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Queries the database for the row with this Id through DbHelperSQL.Query_FirstRow,
            // not the cached table that Get_Ixmefen_HomePage_byKeyField reads.
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id ");

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same where-by-Id query as GetDataRow, but returns the DataSet from the helper.
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id");

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The caller owns the returned SqlDataReader and must close it. A reader keeps its
            // connection in use until it is closed.
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            strSql.Append(" where [Id]=@Id");

            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Reader form of GetList(strWhere, ...): the filter is cleaned and spliced in the same
            // way, and the same ownership rule for the reader applies.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        #endregion  BasicMethod

        #region  ExtensionMethod

        ///<summary>
		///得到一个对象实体
		///</summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            // The query has no TOP, so every row with this UserId is returned, not only one.
            strSql.Append(" where [UserId]=@UserId");

            // Int is a fixed-size type, so SqlParameter needs no size argument here.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
		///获得数据列表
		///</summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            // Uses the placeholder form of GetList with the bound UserId.
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when no DataSet or table comes back. Otherwise Select() copies all rows
            // into an array, which is empty, not null, when the user has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            // Same query as GetDataRowS_byUserId, returned as the DataSet itself.
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        ///<summary>
		///获得数据实体列表
		///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byUserId(int userId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            // The array goes straight to ConvertObjToEntityList, so a user with no rows yields an
            // empty list.
            return ConvertObjToEntityList(ref drs);
        }
        ///<summary>
		///删除一条或批量数据
		///</summary>
        public static Boolean DeleteAll_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePage] ");
            // Removes every row for the user in a single statement.
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        ///<summary>
        ///设置执行 删除sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Queued form of DeleteAll_byUserId, tagged EffentNextType.WhenHaveContine like the
            // other delete commands.
            string strSQL = "delete  From [Ixmefen_HomePage]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }


        ///<summary>
		///得到一个对象实体
		///</summary>
        public static SqlDataReader GetReader_byUserId(int userId,int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            // Both conditions must hold. With no TOP, every row with that user and EntId pair is
            // returned.
            strSql.Append(" where [UserId]=@UserId and [EntId]=@EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = userId;
		parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
		///获得数据列表
		///</summary>
        public static DataRow[] GetDataRowS_byUserId(int userId,int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = userId;
		parameters[1].Value = entId;
            // The empty literal adds nothing, so the filter sent to GetList is "[UserId]=@UserId
            // and [EntId]=@EntId" with both values bound.
            DataSet ds = GetList("[UserId]=@UserId"+ "" + " and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        public static DataSet GetDataSet_byUserId(int userId,int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = userId;
		parameters[1].Value = entId;
            return GetList("[UserId]=@UserId"+ "" + " and [EntId]=@EntId", myConnectionString, parameters);
        }
        ///<summary>
		///获得数据实体列表
		///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byUserId(int userId,int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        ///<summary>
		///删除一条或批量数据
		///</summary>
        public static Boolean DeleteAll_byUserId(int userId,int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePage] ");
            // Deletes every row that matches both the user and the EntId. Other rows for the same
            // user remain.
            strSql.Append(" where [UserId]=@UserId and [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        ///<summary>
        ///设置执行 删除sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int entId)
        {
            string strSQL = "delete  From [Ixmefen_HomePage]  where [UserId]=@UserId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = entId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }


        ///<summary>
		///得到一个对象实体
		///</summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   ");
            strSql.Append(" FROM [Ixmefen_HomePage] ");
            // Rows are matched on EntId alone, across all users.
            strSql.Append(" where [EntId]=@EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        ///<summary>
		///获得数据列表
		///</summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Same null-or-array rule as GetDataRowS_byUserId: null when no table comes back,
            // otherwise every matching row.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        ///<summary>
		///获得数据实体列表
		///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        ///<summary>
		///删除一条或批量数据
		///</summary>
        public static Boolean DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePage] ");
            // Deletes rows for this EntId across every user.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        ///<summary>
        ///设置执行 删除sql语句CommandInfo对象
        ///</summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            string strSQL = "delete  From [Ixmefen_HomePage]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }





        #endregion  ExtensionMethod

        #region  MethodEx

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance wrapper from here on passes this.ConnectionString to the static
            // overload of the same name and returns its result unchanged.
            return Ixmefen_HomePage.GetMaxId(this.ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return Ixmefen_HomePage.GetCount(strWhere, this.ConnectionString);
        }
        public int Add(Ixmefen.Model.Ixmefen_HomePage model)
        {
            // Uses the default insert text. Like the static Add, it returns the new Id or -1.
            return Ixmefen_HomePage.Add(model, this.ConnectionString);
        }
        public Boolean Update(Ixmefen.Model.Ixmefen_HomePage model)
        {
            return Ixmefen_HomePage.Update(model, this.ConnectionString);
        }

        public Boolean Delete(int id)
        {
            return Ixmefen_HomePage.Delete(id, this.ConnectionString);
        }

        public Boolean DeleteS(string strIds)
        {
            // Same comma-separated id format and the same return rule as the static DeleteS.
            return Ixmefen_HomePage.DeleteS(strIds, this.ConnectionString);
        }

        public Boolean DeleteAll()
        {
            // Removes every row in the table.
            return Ixmefen_HomePage.DeleteAll(this.ConnectionString);
        }
        public Ixmefen.Model.Ixmefen_HomePage GetModel(int id)
        {
            // Returns null when no row has this Id.
            return Ixmefen_HomePage.GetModel(id, this.ConnectionString);
        }
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_HomePage.GetList(strWhere, this.ConnectionString);
        }


        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return Ixmefen_HomePage.GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            return Ixmefen_HomePage.GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// start is a row offset, as in the static Query.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Ixmefen_HomePage.Query(start, limit, strWhere, this.ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Ixmefen_HomePage.Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        public DataRow GetDataRow(int id)
        {
            return Ixmefen_HomePage.GetDataRow(id, this.ConnectionString);
        }
        public DataSet GetDataSet(int id)
        {
            return Ixmefen_HomePage.GetDataSet(id, this.ConnectionString);
        }
        public SqlDataReader GetReader(int id)
        {
            // The caller must close the returned reader.
            return Ixmefen_HomePage.GetReader(id, this.ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_HomePage.GetReaderByWhere(strWhere, this.ConnectionString);
        }

        public SqlDataReader GetReader_byUserId(int userId)
        {
            // Returns every row for the user, and the reader must be closed by the caller.
            return Ixmefen_HomePage.GetReader_byUserId(userId, this.ConnectionString);
        }

        public  DataRow[] GetDataRowS_byUserId(int userId)
        {
            return Ixmefen_HomePage.GetDataRowS_byUserId(userId, this.ConnectionString);
        }
        public  DataSet GetDataSet_byUserId(int userId)
        {
            return Ixmefen_HomePage.GetDataSet_byUserId(userId, this.ConnectionString);
        }
        public  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byUserId(int userId)
        {
            return Ixmefen_HomePage.GetModelList_byUserId(userId, this.ConnectionString);
        }

        public bool DeleteAll_byUserId(int userId)
        {
            // Deletes all of the user's rows.
            return Ixmefen_HomePage.DeleteAll_byUserId(userId, this.ConnectionString);
        }



		public SqlDataReader GetReader_byUserId(int userId,int entId)
        {
            return Ixmefen_HomePage.GetReader_byUserId(userId, entId, this.ConnectionString);
        }

        public  DataRow[] GetDataRowS_byUserId(int userId,int entId)
        {
            return Ixmefen_HomePage.GetDataRowS_byUserId(userId, entId, this.ConnectionString);
        }
        public  DataSet GetDataSet_byUserId(int userId,int entId)
        {
            return Ixmefen_HomePage.GetDataSet_byUserId(userId, entId, this.ConnectionString);
        }
        public  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byUserId(int userId,int entId)
        {
            return Ixmefen_HomePage.GetModelList_byUserId(userId, entId, this.ConnectionString);
        }

        public bool DeleteAll_byUserId(int userId,int entId)
        {
            // Deletes only the rows that match both the user and the EntId.
            return Ixmefen_HomePage.DeleteAll_byUserId(userId, entId, this.ConnectionString);
        }



		public SqlDataReader GetReader_byEntId(int entId)
        {
            return Ixmefen_HomePage.GetReader_byEntId(entId, this.ConnectionString);
        }

        public  DataRow[] GetDataRowS_byEntId(int entId)
        {
            return Ixmefen_HomePage.GetDataRowS_byEntId(entId, this.ConnectionString);
        }
        public  DataSet GetDataSet_byEntId(int entId)
        {
            return Ixmefen_HomePage.GetDataSet_byEntId(entId, this.ConnectionString);
        }
        public  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetModelList_byEntId(int entId)
        {
            return Ixmefen_HomePage.GetModelList_byEntId(entId, this.ConnectionString);
        }

        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes this EntId's rows for all users.
            return Ixmefen_HomePage.DeleteAll_byEntId(entId, this.ConnectionString);
        }




        #endregion  MethodEx

        #region SpecialMethod
        /// <summary>
        /// 得到一个实体 from Cache
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_HomePage GetIxmefen_HomePageModel(int id)
        {
            // Looks the row up in the cached table rather than the database and converts it. An Id
            // missing from the cache yields null through ConvertToObj.
            return ConvertToObj(Get_Ixmefen_HomePage_byKeyField(id));
        }

        ///<summary>
        ///得到Cache中缓存数据Dcx_HomePage
        ///</summary>
        public static DataTable GetAll_Ixmefen_HomePage()
        {
            // The key "/Ixmefen_HomePage" is shared with Get_Ixmefen_HomePage_byKeyField, so
            // whichever runs first fills the cache for both.
            string strWhere = "/Ixmefen_HomePage";
            DataTable cacheTable = Caches.GetCache(strWhere);
            if (cacheTable == null)
            {
                // On a miss, the whole table is read with the default connection, regardless of
                // any instance ConnectionString. It is then stored with 43200 as the third
                // argument to Caches.AddIntoCache. None of the write methods in this class call
                // Caches.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   FROM [Ixmefen_HomePage] ");
                Caches.AddIntoCache(strWhere, ds.Tables[0], 43200);
                cacheTable = ds.Tables[0];
            }
            return cacheTable;
        }

        ///<summary>
        ///根据主键得到一行数据
        ///</summary>
        public static DataRow Get_Ixmefen_HomePage_byKeyField(int id)
        {
            // Repeats GetAll_Ixmefen_HomePage's fill-on-miss logic with the same key, query and
            // 43200 argument, so changes to one must be made to the other as well.
            DataTable cacheTable = Caches.GetCache("/Ixmefen_HomePage");
            if (cacheTable == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[EntId],[EntName],[SortOrder],[Width],[Height],[UserId]   FROM [Ixmefen_HomePage] ");
                Caches.AddIntoCache("/Ixmefen_HomePage", ds.Tables[0], 43200);//缓存
                cacheTable = ds.Tables[0];
            }
            if (cacheTable == null)
                return null;
            // @id is C#'s verbatim form of the id variable, not a SQL parameter. The number is
            // written into a DataTable filter such as "Id='42' ", and only the first match is
            // returned, or null when there is none.
            DataRow[] foundRows = cacheTable.Select("Id='" + @id.ToString().Trim() + "' ");
            if (foundRows != null && foundRows.Length > 0)
                return foundRows[0];
            else
                return null;
        }

        ///<summary>
        ///根据指定条件得到数据表 Get_Ixmefen_HomePage_ByWhere
        ///</summary>
        ///<param name="strWhere"></param>
        public static DataRow[] Get_Ixmefen_HomePage_BystrWhere(string strWhere)
        {
            // strWhere is evaluated by DataTable.Select on the cached table, so it must use
            // DataTable filter syntax, not T-SQL, for example "[UserId]=3 and [Width]>100". An
            // empty filter returns all cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable cacheTable = GetAll_Ixmefen_HomePage();
            if (cacheTable == null)
                return null;
            return cacheTable.Select(strWhere);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_HomePage_BystrWhere before
            // it reaches DataTable.Select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_HomePage_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        ///<summary>
        ///根据指定条件得到数据表 byUserId
        ///</summary>
        public static DataRow[] Get_Ixmefen_HomePage_byUserId(int userId)
        {
            // userId is concatenated into the filter, giving "[UserId]=3" for user 3, and the
            // trailing empty literal adds nothing.
            return Get_Ixmefen_HomePage_BystrWhere("[UserId]=" + @userId + "");
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_HomePage_byUserId(userId);
      return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable cacheTable = GetAll_Ixmefen_HomePage();
            // Clone copies only the columns, and ImportRow copies each matching row into the new
            // table. The result can therefore be changed without touching the cached table. A user
            // with no rows yields an empty table with the same columns.
            DataTable newTable = cacheTable.Clone();

            DataRow[] drs = cacheTable.Select("[UserId]=" + @userId + "");
            foreach (DataRow row in drs)
            {
                newTable.ImportRow(row);
            }
            return newTable;
        }

        ///<summary>
        ///根据指定条件得到数据表 byUserId,EntId
        ///</summary>
        public static DataRow[] Get_Ixmefen_HomePage_byUserId(int userId,int entId)
        {
            // For user 3 and EntId 8 the filter reads "[UserId]=3 and [EntId]=8".
            return Get_Ixmefen_HomePage_BystrWhere("[UserId]=" + @userId + "" + " and [EntId]=" + @entId + "");
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetAllModel_ByUserId(int userId,int entId)
        {
            DataRow[] drs = Get_Ixmefen_HomePage_byUserId(userId, entId);
      return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByUserId(int userId,int entId)
        {
            DataTable cacheTable = GetAll_Ixmefen_HomePage();
            // Same clone-and-import copy as the single-argument GetDataTable_ByUserId, filtered on
            // both columns.
            DataTable newTable = cacheTable.Clone();

            DataRow[] drs = cacheTable.Select("[UserId]=" + @userId + "" + " and [EntId]=" + @entId + "");
            foreach (DataRow row in drs)
            {
                newTable.ImportRow(row);
            }
            return newTable;
        }

        ///<summary>
        ///根据指定条件得到数据表 byEntId
        ///</summary>
        public static DataRow[] Get_Ixmefen_HomePage_byEntId(int entId)
        {
            // For EntId 8 the filter reads "[EntId]=8", matching rows of all users.
            return Get_Ixmefen_HomePage_BystrWhere("[EntId]=" + @entId + "");
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePage> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_HomePage_byEntId(entId);
      return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable cacheTable = GetAll_Ixmefen_HomePage();
            // Returns a detached copy of the cached rows for this EntId, built the same way as
            // GetDataTable_ByUserId.
            DataTable newTable = cacheTable.Clone();

            DataRow[] drs = cacheTable.Select("[EntId]=" + @entId + "");
            foreach (DataRow row in drs)
            {
                newTable.ImportRow(row);
            }
            return newTable;
        }

        #endregion  SpecialMethod

        #region 自定义方法

        /// <summary>
        /// 用户首页绑定 默认添加user信息表和最近访问，批量加载table参数为0
        /// </summary>
        /// <param name="UserId">用户Id</param>
        /// <param name="DeptId">部门列表</param>
        /// <param name="MyConnectionString">连接数据库的字符串</param>
        /// <returns></returns>
        public static DataSet GetHomePageLoadingMsg(int UserId,int DeptId, string MyConnectionString)
        {
            // The UserId argument is overwritten with the value from
            // GalroliaHelper.GetUserId_FromSession, so the caller's value never reaches the
            // procedure.
            UserId = GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@UserId",SqlDbType.Int,4),
                new SqlParameter("@DeptId",SqlDbType.Int,4)
            };
            parms[0].Value = UserId;
            parms[1].Value = DeptId;

            // Runs the stored procedure IxmefenRun_HomePage_Loading with @UserId and @DeptId. The
            // session user's Id also goes to RunProcedure as text in the third argument, and the
            // helper's DataSet is returned directly.
            return DbHelperSQL.RunProcedure("IxmefenRun_HomePage_Loading", parms,UserId.ToString(), MyConnectionString);
        }
        #endregion
    }
}
