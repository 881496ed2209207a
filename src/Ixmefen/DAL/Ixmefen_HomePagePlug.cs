/*
 * Provides data access for the Ixmefen_HomePagePlug table, with the columns PlugId, PlugName,
 * PlugUrl, Width, Height, SortOrder and Remark, mostly through static methods that build SQL text
 * and pass it to DbHelperSQL. Nearly every static method takes a connection string and uses the
 * DbHelperSQL overload that accepts one when the string is non-null and non-empty, and otherwise
 * the overload without it. The instance methods forward the ConnectionString field into those
 * static methods. Reads return a DataSet, DataRow, SqlDataReader or model objects built by
 * ConvertToObj, and writes take their parameters from GetSqlParameter; free-text where, field and
 * order fragments are passed through GalroliaHelper before they are concatenated. A cached section
 * keeps the whole table as one DataTable under a fixed cache key and filters it in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Common;


namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_HomePagePlug

	/// </summary>
	public class Ixmefen_HomePagePlug
	{

        // 定义默认排序SQL语句
        public const string OrderByStr = null;
        // 定义KeyField的常量,注意通常指的是主键字段如ID
        public const string KeyField = "PlugId";
        // 定义表名的参数
        public const string TableName = "Ixmefen_HomePagePlug";
		/// <summary>
		/// Empty by default; when it is empty, the static methods the instance wrappers call fall
		/// back to DbHelperSQL's overloads without a connection string, except GetModel, which
		/// hands it to DbHelperSQL.Query unchanged.
		/// </summary>
		public string ConnectionString = "";

		/// <summary>
		/// Leaves ConnectionString empty, so instance calls use DbHelperSQL's default-connection
		/// overloads.
		/// </summary>
		public Ixmefen_HomePagePlug()
		{
			ConnectionString="";
		}
		
		/// <summary>
		/// Stores the connection string that every instance wrapper below forwards.
		/// </summary>
		public Ixmefen_HomePagePlug(string connectionString )
		{
			ConnectionString = connectionString;
		}
  
        #region  为了兼容老的版本（重裁的方法） 
        
		/// <summary>
		/// Delegates to DbHelperSQL.GetMaxId with the PlugId key column and this table's name,
		/// adding the connection string only when it is non-empty.
		/// </summary>
		public static int GetMaxId(string myConnectionString)
        {
            // 取得最大记录ID号
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

		/// <summary>
		/// Counts by fetching every matching row with all seven columns and returning the row count
		/// of the first table, not with a SQL count; strWhere is concatenated after where, so it
		/// must be a bare condition such as "[Width]&gt;100".
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]  from [Ixmefen_HomePagePlug]");
			 //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);    
			// Trim is called on the value RemoveUnSafeOfSql returns; a blank value leaves out the
			// where clause, so the whole table is counted.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            DataSet userSetInfo = null;
            if (myConnectionString != null && myConnectionString != "")
                userSetInfo = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                userSetInfo = DbHelperSQL.Query(strSql.ToString());

            // Tables[0] is read without a check, so this depends on the query returning a DataSet
            // with at least one table.
            return userSetInfo.Tables[0].Rows.Count;
		}

	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int plugId,string myConnectionString)
		{
			// Builds a parameterized count(1) query on PlugId and leaves the conversion to bool to
			// DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_HomePagePlug]");
			strSql.Append(" where [PlugId]=@PlugId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
			parameters[0].Value = plugId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);

		}

        /// <summary>
        /// Tests for a row whose fieldName equals fieldValue; the name and the value go through
        /// separate GalroliaHelper filters, and isInt is forwarded with TableName to
        /// DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
           fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
           fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_HomePagePlug.TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_HomePagePlug.TableName);
        }

        public static bool Exists(string strWhere)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other overloads, takes no connection string and always uses the one
            // ConnectString.GetConnectionString_ByWebConfig returns.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());

        }

        /// <summary>
        /// Maps one row to a model by reading columns by name, trimming each value's string form
        /// and converting the four integer columns with TypeConverter.StrToInt; a null row yields
        /// null, not an empty model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_HomePagePlug ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_HomePagePlug model = new Ixmefen.Model.Ixmefen_HomePagePlug();
            if (dr != null)
            {
                // Indexing a DataRow by a column name it lacks throws, so the row must carry all
                // seven columns, as the fixed select lists in this class do.
                model.PlugId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.PlugName = dr["PlugName"].ToString().Trim();
                model.PlugUrl = dr["PlugUrl"].ToString().Trim();
                model.Width = TypeConverter.StrToInt(dr["Width"].ToString().Trim());
                model.Height = TypeConverter.StrToInt(dr["Height"].ToString().Trim());
                model.SortOrder = TypeConverter.StrToInt(dr["SortOrder"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Converts each row in array order with ConvertToObj and appends it to a new list; the
        /// array itself is not reassigned, and an empty array gives an empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePagePlug> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePagePlug> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePagePlug>();
            Ixmefen.Model.Ixmefen_HomePagePlug entityObj = new Ixmefen.Model.Ixmefen_HomePagePlug();
            for (int i = 0; i < drs.Length; i++)
            {
                entityObj = Ixmefen_HomePagePlug.ConvertToObj(drs[i]);
                entityList.Add(entityObj);
            }

            return entityList;
        }
        /// <summary>
        /// 取得参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            // Seven parameters in a fixed order, PlugId first and then the six data columns, with
            // the varchar ones sized 150; the default update text uses all seven names and the
            // default insert text all but @PlugId.
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4),
					new SqlParameter("@PlugName", SqlDbType.VarChar,150),
					new SqlParameter("@PlugUrl", SqlDbType.VarChar,150),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@SortOrder", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,150)};
            parameters[0].Value = model.PlugId;
            // A PlugId below 1, for example 0 on a new model, marks the id parameter InputOutput,
            // so a custom statement that sets @PlugId can hand a value back through it; the
            // default insert returns the new id through select @@IdENTITY instead.
            if (model.PlugId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;

            parameters[1].Value = model.PlugName;
            parameters[2].Value = model.PlugUrl;
            parameters[3].Value = model.Width;
            parameters[4].Value = model.Height;
            parameters[5].Value = model.SortOrder;
            parameters[6].Value = model.Remark;

            return parameters;
        }

        /// <summary>
        /// 取得SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL picks the default insert, which lists the six non-key columns
            // and ends with select @@IdENTITY so that executing it returns the identity generated
            // for the new row; any other text is used as given.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_HomePagePlug ( \n [PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark] \n) values (\n @PlugName,@PlugUrl,@Width,@Height,@SortOrder,@Remark \n) \n ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }




        /// <summary>
        /// 取得SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // A null or blank strSQL picks the default update, which rewrites all six data columns
            // of the row whose PlugId equals @PlugId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_HomePagePlug set [PlugName]=@PlugName,[PlugUrl]=@PlugUrl,[Width]=@Width,[Height]=@Height,[SortOrder]=@SortOrder,\n[Remark]=@Remark\n where [PlugId]=@PlugId";
            return new StringBuilder(strSQL);
        }



        //获取参数
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_HomePagePlug modelObj, string strInsertSQL)
        {
            // Wraps the insert, built the same way as GetCommandInfo_Insert, in a list of one
            // CommandInfo.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdList;
        }


        //得到SQL和参数
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_HomePagePlug modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Unlike the insert, update commands carry EffentNextType.SolicitationEvent, as do the
            // delete commands below.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));

            return cmdList;
        }



        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            // Parameters must be added before they are set: the first call creates the command
            // when it is null and rebuilds its parameter collection, and the second fills that
            // collection by position; both calls return true.
            Ixmefen_HomePagePlug.GetSqlCommand_AddParameters(ref cmd, ref model);
            Ixmefen_HomePagePlug.GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first lets the same command be prepared again, and the seven Add calls then
            // fix positions 0 to 6 in the order GetSqlCommand_SetParameters writes to them.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@PlugId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PlugName", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@PlugUrl", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@Width", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Height", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SortOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, 150));

            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            // Writes by index, not by name, so the command must already hold the seven parameters
            // in the order GetSqlCommand_AddParameters adds them; a null cmd makes this line
            // throw.
            cmd.Parameters[0].Value = model.PlugId;
            cmd.Parameters[1].Value = model.PlugName;
            cmd.Parameters[2].Value = model.PlugUrl;
            cmd.Parameters[3].Value = model.Width;
            cmd.Parameters[4].Value = model.Height;
            cmd.Parameters[5].Value = model.SortOrder;
            cmd.Parameters[6].Value = model.Remark;
            return true;
        }



        //得到SQL和参数
        public static List<CommandInfo> GetSqlCmdList_Delete(int plugId)
        {
            // List form of GetCommandInfo_Delete, holding just that one command.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(plugId));

            return cmdList;
        }


        //得到SQL和参数
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_HomePagePlug modelObj, string strInsertSQL)
        {
            // Gives the same SQL and parameters Add would execute, returned as a CommandInfo
            // instead of being run.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        //得到SQL和参数
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_HomePagePlug modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }


        //得到SQL和参数
        public static CommandInfo GetCommandInfo_Delete(int plugId)
        {
            // Parameterized delete of the single row with this PlugId, flagged
            // EffentNextType.SolicitationEvent like the update command.
            string strSQL = "delete  From [Ixmefen_HomePagePlug]  where [PlugId]=@PlugId ";
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;

            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }


        /// <summary>
        /// 增加一条数据

        /// </summary>
        /// <param name="strAddSQL">语句,若为null,则自动生成语句</param>
        /// <returns>增加后的id，若为-1则表示此次添加失败</returns>
        public static int Add(Ixmefen.Model.Ixmefen_HomePagePlug model, string strAddSQL, string myConnectionString)
        {
            // A null PlugName, PlugUrl or Remark returns -1 before any SQL runs; empty strings
            // pass these checks.
            if (model.PlugName == null)
                return -1;
            if (model.PlugUrl == null)
                return -1;
            if (model.Remark == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            Object objMaxValue = null;
            if (myConnectionString != null && myConnectionString != "")
                objMaxValue = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                objMaxValue = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // The single value the statement returns, which for the default text is the select
            // @@IdENTITY result, becomes the id; a null result maps to -1.
            if (objMaxValue == null)
            {
                return -1;
            }
            else
            {
                // Example: if the insert generates identity 42, the scalar comes back as a numeric
                // object and Convert.ToInt32 yields 42.
                return Convert.ToInt32(objMaxValue);
            }
        }


        /// <summary>
        /// 增加一条数据

        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_HomePagePlug model, string myConnectionString)
        {
            // Passes null so that the default insert text is used.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_HomePagePlug model, string strUpdateSQL, string myConnectionString)
        {
            // Every data column is overwritten from the model, so the model should carry the
            // current values of fields that are not meant to change; @PlugId selects the row.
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
        public static bool Update(Ixmefen.Model.Ixmefen_HomePagePlug model, string myConnectionString)
        {
            // Passes null so that the default update text is used.
            return Update(model, null, myConnectionString);
        }


        public static bool Delete(int plugId, string myConnectionString)
        {

            // Deletes the one row with the given PlugId through a parameterized statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        /// Takes a comma-separated id list and runs one delete per id; for example "3, 7,,12"
        /// deletes 3, 7 and 12, and the blank piece between the two commas is skipped.
        /// </summary>
        public static bool DeleteS(string strPlugIds, string myConnectionString)
        {
            //判断字符串是否为空或null
            if (Utils.StrIsNullOrEmpty(strPlugIds))
                return false;

            string[] arrStrPlugId = strPlugIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId ");

            // One parameter object is reused, and only its Value changes for each id.
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
   
            foreach (string strPlugIdTemp in arrStrPlugId)
            {
                if (strPlugIdTemp.Trim() == "")
                    continue;

                // int.Parse throws on a non-numeric piece, and by then the ids earlier in the list
                // are already deleted, since each delete is a separate ExecuteNonQuery call.
                parameters[0].Value = int.Parse(strPlugIdTemp.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true whenever the list is non-empty, without looking at the results of the
            // individual deletes.
            return true;
        }




        public static bool DeleteAll(string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Deletes every row of the table, with no where clause and no parameters.
            strSql.Append("delete  From [Ixmefen_HomePagePlug] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_HomePagePlug GetModel(int plugId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 on the key returns at most one row.
            strSql.Append("select  top 1  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   from [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;

            Ixmefen.Model.Ixmefen_HomePagePlug model = new Ixmefen.Model.Ixmefen_HomePagePlug();
            // Unlike the other reads, the connection string goes to DbHelperSQL.Query as given,
            // without the empty-string fallback.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // When no row matches the id, null is returned, so callers must check for it before
            // using the model.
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
        /// Returns all seven columns of the rows matching strWhere, in no specified order; when
        /// Utils.StrIsNullOrEmpty reports the filtered strWhere empty, the whole table is returned.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            //根据查询条件过滤关键词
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


        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);      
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
        /// Lets the caller choose the select list and the order; strFields must not be empty,
        /// because it is the whole select list, e.g. "[PlugId],[PlugName]".
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            //根据字段列表过滤关键词
            if (!Utils.StrIsNullOrEmpty(strFields))
                strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);      
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            //根据排序条件过滤关键词

            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);

            // The order text is placed after "Order by", so pass only the column part, for example
            // "[SortOrder] desc".
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }

        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into "select top n" as text; for example n = 5 returns at most five
            // matching rows, in no specified order.
            strSql.Append("select top " + n.ToString() + "  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            //根据查询条件过滤关键词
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
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePagePlug> GetModelList(string strWhere,string myConnectionString)
		{
			DataSet ds = GetList(strWhere,myConnectionString);
			 // Returns null, not an empty list, when the DataSet is missing or nothing matches.
			 if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
                // Select() with no filter returns all rows of the table as an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return Ixmefen_HomePagePlug.ConvertObjToEntityList(ref drs);

		}




        /// <summary>
        /// Returns one page of up to limit matching rows in PlugId order, skipping the first start
        /// matching rows; a negative start is treated as 0.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);  
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no offset, so it is a plain top-limit query ordered by PlugId.
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append(" order by [PlugId]");
            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
                // Later pages take the top start matching ids in PlugId order, find their maximum
                // and return the next limit matching rows above it; start = 20 and limit = 10 give
                // rows 21 to 30 of the filtered order, whatever gaps the ids have.
                strSql.Append("  where [PlugId]> ");
                strSql.Append(" (select max ([PlugId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PlugId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery through a derived table, so that
                    // only matching rows are counted toward start, and again on the outer query,
                    // so that the page holds only matching rows.
                    strSql.Append(" (select * from [Ixmefen_HomePagePlug] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_HomePagePlug] ");
                // When no rows match, max returns NULL, the comparison is never true and the page
                // comes back empty; the same happens when start reaches the number of matching
                // rows.
                strSql.Append(" order by [PlugId]) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [PlugId]");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// Sorted variant that pages with not in instead of max, so the skipped rows follow strSort
        /// rather than PlugId; strSort is appended as is and must include the keywords, e.g. "order
        /// by [SortOrder] desc".
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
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
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
                // Excludes the PlugIds of the first start rows in strSort order and takes the next
                // limit rows in that same order; start = 20 and limit = 10 give rows 21 to 30.
                strSql.Append("  where [PlugId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PlugId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_HomePagePlug] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_HomePagePlug] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query applies the filter as well, because not in only removes the
                    // skipped ids and would otherwise let non-matching rows into the page.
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
        /// Same not-in paging, fixed to PlugId descending: start = 0 with limit = 10 gives the ten
        /// highest matching ids, and start = 10 gives the next ten.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);  

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");

                if (strWhere.Trim() != "")
                {


                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [PlugId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
                strSql.Append("  where [PlugId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PlugId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_HomePagePlug] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_HomePagePlug] ");
                // The skipped ids are the top start by PlugId desc, matching the outer order, so
                // that consecutive pages line up without overlap.
                strSql.Append(" order by  [PlugId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [PlugId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// Filters sqlCondition and sqlOrderby, then hands the paging to DbHelperSQL.Query_page
        /// with this table's key field, column list and name; the page values are passed by
        /// reference, so any values the helper writes reach the caller.
        /// </summary>
        public static DataSet Query_page(
            string tableTitle,
            ref int pageSize,
            ref int pageIndex,
            ref int pageCount,
            ref int recCount,
            string sqlCondition,
            string sqlOrderby,
            string myConnectionString)
        {
            //根据查询条件过滤关键词
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            //根据排序条件过滤关键词
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(
                                                                        tableTitle,
                                                                        ref pageSize,
                                                                        ref pageIndex,
                                                                        ref pageCount,
                                                                        ref recCount,
                                                                        KeyField,
                                                                        " [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark] ",
                                                                        TableName,
                                                                        sqlCondition,
                                                                        sqlOrderby,
                                                                        myConnectionString
                                                                        );

        }


      

        /// <summary>
        /// Runs the same parameterized single-id query as GetDataSet and GetReader, but hands it to
        /// DbHelperSQL.Query_FirstRow.
        /// </summary>
        public static DataRow GetDataRow(int plugId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);

        }


        /// <summary>
        /// Returns the whole DataSet for the id and leaves the empty-result checks to the caller.
        /// </summary>
        public static DataSet GetDataSet(int plugId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId");
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 使用Sql DataReader对象
        /// </summary>  
        public static SqlDataReader GetReader(int plugId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            strSql.Append(" where [PlugId]=@PlugId");
            SqlParameter[] parameters = {
					new SqlParameter("@PlugId", SqlDbType.Int,4)			};
            parameters[0].Value = plugId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

        }

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_HomePagePlug] ");
            // A blank filter gives a reader over the whole table.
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


        #region 使用实例连接字符串的方法

        /// <summary>
        /// Each of these instance wrappers forwards to the static overload of the same name with
        /// this object's ConnectionString.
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
        /// Uses the default insert text, as the two-argument static Add does.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_HomePagePlug model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int plugId)
        {
            return Delete(plugId, ConnectionString);
        }

        public bool DeleteS(string strPlugIds)
        {
            return DeleteS(strPlugIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_HomePagePlug GetModel(int plugId)
        {
            return GetModel(plugId, ConnectionString);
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

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(int plugId)
        {
            return GetDataRow(plugId, ConnectionString);
        }

        public DataSet GetDataSet(int plugId)
        {
            return GetDataSet(plugId, ConnectionString);
        }

        public SqlDataReader GetReader(int plugId)
        {
            return GetReader(plugId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #endregion


        #region 对于缓存的支持


        /// <summary>
        /// Builds a model from the cached table; an id missing from the cache gives a null row,
        /// which ConvertToObj turns into null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_HomePagePlug GetIxmefen_HomePagePlugModel(int plugId)
        {
            return ConvertToObj(Get_Ixmefen_HomePagePlug_byKeyField(plugId));
        }


        /// <summary>
        /// 取得所有Dcx_HomePagePlug的表的记录(从缓存中取)
        /// </summary>
        public static DataTable GetAll_Ixmefen_HomePagePlug()
        {
            // The whole table is cached as one DataTable under the key "/Ixmefen_HomePagePlug"; on
            // a miss it is loaded through DbHelperSQL.Query's default connection and stored with
            // AddIntoCache. No write method in this class touches this entry, so cached reads can
            // lag behind those writes.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_HomePagePlug");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   FROM [Ixmefen_HomePagePlug] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_HomePagePlug", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }


        /// <summary>
        /// 通过关键字段的值得到的datarow
        /// </summary>
        public static DataRow Get_Ixmefen_HomePagePlug_byKeyField(int plugId)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_HomePagePlug with the same key.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_HomePagePlug");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PlugId],[PlugName],[PlugUrl],[Width],[Height],[SortOrder],[Remark]   FROM [Ixmefen_HomePagePlug] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_HomePagePlug", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;

            // Filters the cached table in memory with a DataTable expression, so plugId 5 gives
            // PlugId='5'; the first match is returned, or null when none matches.
            DataRow[] drs = dt.Select("PlugId='" + plugId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;

        }

        /// <summary>
        /// 返回缓存中指定条件的记录集
        /// </summary>
        public static DataRow[] Get_Ixmefen_HomePagePlug_BystrWhere(string strWhere)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);  

            DataTable dt = GetAll_Ixmefen_HomePagePlug();
            if (dt == null)
                return null;

            // strWhere here is a DataTable.Select expression evaluated in memory, not SQL sent to
            // the server, and an empty expression selects every row.
            return dt.Select(strWhere);

        }

        /// <summary>
        /// 返回缓存中指定条件的实体集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_HomePagePlug> GetAllModel_ByWhere(string strWhere)
        {
            //根据查询条件过滤关键词
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);  

            // The where text is filtered again inside Get_Ixmefen_HomePagePlug_BystrWhere, so it
            // passes through RemoveUnSafeOfSql twice.
            DataRow[] drs = Get_Ixmefen_HomePagePlug_BystrWhere(strWhere);
            return Ixmefen_HomePagePlug.ConvertObjToEntityList(ref drs);
        }

        #endregion//对于缓存的支持
    }
}
