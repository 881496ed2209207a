/*
 * Reads and writes rows of the WF_NodeCondition SQL Server table, whose rows carry an integer Id
 * key plus node, flow, field, comparison and prompt columns, and are also looked up by NodeId and
 * FlowId. Static methods build SQL text or SqlParameter arrays and hand them to DbHelperSQL; most
 * take a connection string and switch to the helper overload without one when it is null or empty.
 * Instance methods pass the object's ConnectionString field to those static overloads. Results
 * come back as DataSet, DataRow, SqlDataReader or, through ConvertToObj, as Model.WF_NodeCondition
 * entities. A separate group of static methods keeps the whole table as a DataTable in Caches
 * under "/WF_NodeCondition" and filters it in memory instead of querying.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 类WF_NodeCondition 调用数据库封装类
	/// 创建时间:2017/7/13 13:51:04
	/// 排序为：order by FlowId asc ,NodeId asc (FlowId,NodeId)
	/// </summary>	
	public class WF_NodeCondition
	{
        #region 默认排序和 主键字段名常量 , 连接字符串和数据库表名属性
		/// <summary>
		/// 排序字段如果包含多个，用“,COL1 ASC,COL2 ASC... ...”格式给。
		/// </summary>
		public const string OrderByStr = "  order by  FlowId asc ,NodeId asc ";

		/// <summary>
		/// 表WF_NodeCondition的主键名称常量
		/// </summary>
		public const string KeyField = "Id";

		/// <summary>
		/// 表WF_NodeCondition的数据库表名常量
		/// </summary>
		public const string TableName = "WF_NodeCondition";
        
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString = "";
        public WF_NodeCondition()
		{
            // Leaves the field empty, so instance methods whose static counterpart checks for null
            // or "" use DbHelperSQL's default connection.
            this.ConnectionString = "";
		}

        public WF_NodeCondition(string connectionString)
        {
            // The string is stored as given and passed unchanged by every instance method, so
            // passing null or "" here gives the same fallback as the parameterless constructor
            // wherever the static method checks for it.
            this.ConnectionString = connectionString;
        }
        #endregion

		#region 实现类接口方法，返回数据集的方法处理 Exists 、GetModel 、 GetList 、 Query、GetReader
        /// <summary>
		/// 得到WF_NodeCondition数据库表的最大编号
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // Delegates to DbHelperSQL.GetMaxId on the Id column of this table. The null-or-empty
            // test that picks between the two helper overloads is the same pattern used by most
            // methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        
        /// <summary>
        /// 按条件统计记录数，如果条件中的值是字符，传入的时候必须加单引号
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts rows by running a full select of all thirteen columns with the optional
			// filter and returning the row count of the first result table. Example: strWhere
			// "FlowId=3" produces "select ... from [WF_NodeCondition] where FlowId=3" and returns
			// how many rows that yields.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]  from [WF_NodeCondition]");
			// strWhere is raw SQL text; it passes through RemoveUnSafeOfSql first, and only a
			// non-blank result is appended after " where ", so an empty filter counts the whole
			// table.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] directly, so this relies on the helper returning a DataSet with at
            // least one table.
            return ds.Tables[0].Rows.Count;
		}
        

		/// <summary>
        /// 是否存在该记录 判断主键 该表只有一个主键
		/// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			// Builds a parameterised count(1) on the primary key; turning that count into true or
			// false is left to DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_NodeCondition]");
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
        /// 是否存在该记录, isInt是表示是否为整型判断条件, fieldName字段名称,fieldValue值
        /// </summary>
        /// <param name="isInt"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different sanitising helpers before
            // DbHelperSQL.Exists builds its own test against TableName; isInt is passed through
            // untouched for the helper to use.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录，该方法使用Web.Config中的默认连接字符串
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The filter text is sanitised and then handed over as is.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Always uses the connection string from
            // ConnectString.GetConnectionString_ByWebConfig; unlike the other overloads there is
            // no connection-string parameter to choose a different database.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        
		/// <summary>
        /// 对象实体绑定数据，把数据表的第一行记录，转成一个实体类
		/// </summary>
		public static Model.WF_NodeCondition ConvertToObj(DataRow dr)
		{
			// Maps one row to a new entity, returning null when the row is null. Columns are read
			// by name, so the row must come from a query selecting all thirteen columns; a row
			// from the field-list GetList overload that lacks one of them makes the DataRow
			// indexer throw.
			if(dr !=null)
			{
				Model.WF_NodeCondition model=new Model.WF_NodeCondition();
				 // Integer columns go through TypeConverter.StrToInt on their trimmed text; string
				 // columns use ToString().Trim(), so a database NULL, which arrives as DBNull,
				 // becomes "" rather than null, and a stored value "  Start " becomes "Start".
				 model.Id=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				 model.NodeId=TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
				 model.NodeName=dr["NodeName"].ToString().Trim();
				 model.FlowId=TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
				 model.FlowName=dr["FlowName"].ToString().Trim();
				 model.InOutType=dr["InOutType"].ToString().Trim();
				 model.FieldName=dr["FieldName"].ToString().Trim();
				 model.ConditionRelation=dr["ConditionRelation"].ToString().Trim();
				 model.CompareType=dr["CompareType"].ToString().Trim();
				 model.DataType=dr["DataType"].ToString().Trim();
				 model.CompareValue=dr["CompareValue"].ToString().Trim();
				 model.SQLExpression=dr["SQLExpression"].ToString().Trim();
				 model.PromptContent=dr["PromptContent"].ToString().Trim();
				return model;
			}
			else{
				return null;
			}
		}

        /// <summary>
        /// 把数据表的每一行记录，全部转换成实体类存到泛型List中 。使用方法：ConvertObjToEntityList(ref drs);
        /// </summary>
        public static List<Model.WF_NodeCondition> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order through ConvertToObj and appends the result; an
            // empty array gives an empty list. The ref modifier is not used to reassign drs.
            List<Model.WF_NodeCondition> lst = new List<Model.WF_NodeCondition>();
            Model.WF_NodeCondition model = new Model.WF_NodeCondition();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                lst.Add(model);
            }
            return lst;
        }
        
        #endregion
        #region 实现类接口方法，返回SQLString or  List<CommandInfo>的 插入、更新、删除 语句

        /// <summary>
        /// 返回一个完整的参数列表,数量是13个字段数量
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.WF_NodeCondition model)
        {
            // Creates the thirteen parameters in column order, Id first and then the twelve data
            // columns. This order is the same as in GetSqlCommand_AddParameters; VarChar sizes are
            // 100, 500 and 1000 as listed, and size -1 on PromptContent is SqlClient's marker for
            // varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),						
					new SqlParameter("@NodeId", SqlDbType.Int,4),						
					new SqlParameter("@NodeName", SqlDbType.VarChar,100),						
					new SqlParameter("@FlowId", SqlDbType.Int,4),						
					new SqlParameter("@FlowName", SqlDbType.VarChar,100),						
					new SqlParameter("@InOutType", SqlDbType.VarChar,100),						
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),						
					new SqlParameter("@ConditionRelation", SqlDbType.VarChar,100),						
					new SqlParameter("@CompareType", SqlDbType.VarChar,100),						
					new SqlParameter("@DataType", SqlDbType.VarChar,100),						
					new SqlParameter("@CompareValue", SqlDbType.VarChar,500),						
					new SqlParameter("@SQLExpression", SqlDbType.VarChar,1000),						
					new SqlParameter("@PromptContent", SqlDbType.VarChar,-1)};
            parameters[0].Value = model.Id;
            // A model with Id below 1, such as a new entity whose Id is 0, gets an InputOutput @Id
            // so that a statement assigning @Id can write a value back into the parameter. The
            // default insert text never references @Id and returns the new key through its select
            // @@IDENTITY instead.
            if (model.Id < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			// String properties are assigned as they are; a null property leaves Value null, which
			// SqlClient treats as a parameter not supplied rather than as a database NULL.
			parameters[1].Value = model.NodeId;
			parameters[2].Value = model.NodeName;
			parameters[3].Value = model.FlowId;
			parameters[4].Value = model.FlowName;
			parameters[5].Value = model.InOutType;
			parameters[6].Value = model.FieldName;
			parameters[7].Value = model.ConditionRelation;
			parameters[8].Value = model.CompareType;
			parameters[9].Value = model.DataType;
			parameters[10].Value = model.CompareValue;
			parameters[11].Value = model.SQLExpression;
			parameters[12].Value = model.PromptContent;
            return parameters;
        }

        /// <summary>
        /// 返回一个完整的SQL插入语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default insert of the twelve non-key columns
            // followed by select @@IDENTITY, which makes the statement's scalar result the
            // identity value just generated; Add reads that value through GetSingle. Any other
            // text is used verbatim and can use any of the thirteen parameter names that
            // GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into WF_NodeCondition ( \n [NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent] \n) values (\n @NodeId,@NodeName,@FlowId,@FlowName,@InOutType,@FieldName,@ConditionRelation,@CompareType,@DataType,@CompareValue,@SQLExpression,@PromptContent \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 返回一个完整的SQL更新语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text rewrites all twelve data columns of the single row whose Id equals
            // @Id, so the model's Id must hold the existing key; a non-blank strSQL replaces this
            // text verbatim.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "update WF_NodeCondition set [NodeId]=@NodeId,[NodeName]=@NodeName,[FlowId]=@FlowId,[FlowName]=@FlowName,[InOutType]=@InOutType,\n[FieldName]=@FieldName,[ConditionRelation]=@ConditionRelation,[CompareType]=@CompareType,[DataType]=@DataType,[CompareValue]=@CompareValue,\n[SQLExpression]=@SQLExpression,[PromptContent]=@PromptContent\n where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 返回插入记录的SQL语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.WF_NodeCondition modelObj, string strInsertSQL)
        {
            // Wraps the one insert command in a new list so the caller can merge it with other
            // CommandInfo lists before handing them on together.
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();            
                sqlCmdLst.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdLst;
        }
        /// <summary>
        /// 返回更新记录的SQL语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.WF_NodeCondition modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();   
                // Unlike the insert command, the update command is built with
                // EffentNextType.WhenHaveContine, as are the delete commands further down.
                sqlCmdLst.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                    GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlCmdLst;
        }
        /// <summary>
        /// 给cmd添加参数 SqlCommand cmd 
        /// SqlCommand cmd=new SqlCommand(strSQL.ToString());//SQL语句可以应用模板
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.WF_NodeCondition model)
        {
            // Adds the thirteen parameters and then assigns their values. The order of the two
            // calls matters because GetSqlCommand_SetParameters writes by index into the
            // collection that GetSqlCommand_AddParameters has just filled. Always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);

            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }
        /// <summary>
        /// 给cmd添加参数 SqlCommand cmd 
        /// SqlCommand cmd=new SqlCommand(strSQL.ToString());//SQL语句可以应用模板
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.WF_NodeCondition model)
        {
            // A null cmd is replaced by a new SqlCommand, which reaches the caller through ref.
            // Clearing first means calling this twice on one command still leaves exactly thirteen
            // parameters rather than twenty-six.
            if (cmd == null) cmd = new SqlCommand();
			cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@NodeName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@InOutType", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@ConditionRelation", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompareType", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@DataType", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompareValue", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@SQLExpression", SqlDbType.VarChar,1000));
			cmd.Parameters.Add(new SqlParameter("@PromptContent", SqlDbType.VarChar,-1));
			return true;
        }
        /// <summary>
        /// 给cmd的参数赋值 SqlCommand cmd 
        /// SqlCommand cmd=new SqlCommand(strSQL.ToString());//SQL语句可以应用模板
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.WF_NodeCondition model)
        {            
			// Assigns by position 0 to 12, so the command must already hold the same thirteen
			// parameters in the same order; with fewer, the collection indexer throws. Unlike
			// GetSqlParameter, no InputOutput direction is set for a small Id.
			cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.NodeId;
			cmd.Parameters[2].Value = model.NodeName;
			cmd.Parameters[3].Value = model.FlowId;
			cmd.Parameters[4].Value = model.FlowName;
			cmd.Parameters[5].Value = model.InOutType;
			cmd.Parameters[6].Value = model.FieldName;
			cmd.Parameters[7].Value = model.ConditionRelation;
			cmd.Parameters[8].Value = model.CompareType;
			cmd.Parameters[9].Value = model.DataType;
			cmd.Parameters[10].Value = model.CompareValue;
			cmd.Parameters[11].Value = model.SQLExpression;
			cmd.Parameters[12].Value = model.PromptContent;
            return true;
        }
        /// <summary>
        /// 返回删除记录的SQL语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Returns a one-entry list holding the same command that GetCommandInfo_Delete builds,
            // for callers that combine command lists.
            System.Collections.Generic.List<CommandInfo> sqlCmdLst = new System.Collections.Generic.List<CommandInfo>();
            sqlCmdLst.Add(GetCommandInfo_Delete(id));
            return sqlCmdLst;
        }
        /// <summary>
        /// 返回插入记录的SQL语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.WF_NodeCondition modelObj, string strInsertSQL)
        {
                // Pairs the chosen insert text with a fresh parameter array; nothing is executed
                // here, and the two-argument CommandInfo constructor is used.
                return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 返回更新记录的SQL语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.WF_NodeCondition modelObj, string strUpdateSQL)
        {
                return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                    GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 返回删除记录的SQL语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by primary key only; an Id with no row makes the command affect nothing.
            string strDeleteSQL = "delete  From [WF_NodeCondition]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        #region 实现类接口方法，返回数据集的方法实现方法
        /// <summary>
		/// 增加一条数组记录，并返回增加记录的编号
		/// </summary>
		public static int Add(Model.WF_NodeCondition model,string strAddSQL , string myConnectionString)
		{			
            // Runs the insert through GetSingle and converts the scalar it returns to int. With
            // the default text that scalar is the identity value, so a new row given key 42
            // returns 42.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
			object obj =null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
            // A null scalar from GetSingle is reported as -1, which is the only value this method
            // uses to mark that no key came back.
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
        public static int Add(Model.WF_NodeCondition model,  string myConnectionString)
        {
            // Passes null as the SQL text so GetSqlString_Insert picks its default statement.
            return Add(model,null,myConnectionString);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Model.WF_NodeCondition model,string strUpdateSQL, string myConnectionString)
		{
            // Runs the update through ExecuteNonQuery; how the returned bool follows from the
            // number of affected rows is decided inside DbHelperSQL.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.WF_NodeCondition model,  string myConnectionString)
        {
            // Passes null as the SQL text so GetSqlString_Update picks its default statement.
            return Update(model,null,myConnectionString);
        }
        
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id , string myConnectionString)
		{
			
			// Deletes the single row with this Id, using the same connection-string fallback as
			// the other methods.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_NodeCondition] ");
			strSql.Append(" where [Id]=@Id ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
		{
            // Deletes the Ids in a comma-separated list one at a time, reusing one parameter
            // object for each call. Example: "3, 7,,9" runs three deletes for 3, 7 and 9, and the
            // empty piece between the commas is skipped by the trim check. A piece that is not an
            // integer, such as "x", makes int.Parse throw after the deletes for the earlier pieces
            // have already run. A null or empty strIds returns false without touching the
            // database.
            if (Utils.StrIsNullOrEmpty(strIds)) return false;
            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [WF_NodeCondition] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string id in ids)
            {
                if (id.Trim() == "" ) continue;
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
            }
            // Returns true once the loop finishes, whatever the individual ExecuteNonQuery calls
            // returned.
            return true;
		}
		/// <summary>
		/// Removes every row of the table, since the statement has no where clause.
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_NodeCondition] ");
			
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}


		/// <summary>
        /// 读取一个model实体对象
		/// </summary>
		public static Model.WF_NodeCondition GetModel(int id, string myConnectionString)
		{
			
			// Reads at most one row by Id through a parameterised top 1 query and maps it with
			// ConvertToObj; null is returned when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   from [WF_NodeCondition] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			Model.WF_NodeCondition model=new Model.WF_NodeCondition();
			// Unlike most methods here, no null-or-empty test chooses between helper overloads;
			// myConnectionString goes to DbHelperSQL.Query as given.
			DataSet ds= DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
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
        /// 按条件返回数据集方法,一般需要二次过滤
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			
			// Selects all thirteen columns, appends the sanitised filter after " where " when it
			// is not empty, and ends with OrderByStr, so rows are ordered by FlowId and then
			// NodeId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+ strWhere );
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 按条件返回数据集方法,cmdParms是需要匹配的参数
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same text as the two-argument GetList but calls a DbHelperSQL.Query
            // overload that binds cmdParms, so strWhere can refer to parameters; the NodeId and
            // FlowId lookups below pass "[NodeId]=@NodeId" or "[FlowId]=@FlowId" this way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		/// <summary>
        /// GetList 按字段返回数据集方法,提供个性化查询 GetList("Id,NodeId", "1>0", "[Id] desc", "MyConnstr");
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere, string strOrderBy, string myConnectionString)
		{			
			// strFields, strWhere and strOrderBy are each sanitised and spliced into the
			// statement, and this method supplies the "Order by" keyword itself. For inputs the
			// sanitiser leaves unchanged, ("Id,NodeId", "1>0", "[Id] desc") gives "select
			// Id,NodeId FROM [WF_NodeCondition] where 1>0 Order by [Id] desc". Rows from a
			// narrowed field list cannot be passed to ConvertToObj.
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_NodeCondition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+ strWhere );
			}
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by "+ strOrderBy );
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
        /// 取前n条数据【TOP n * FROM table】方法,提供个性化查询 GetList(3,"1>0") / GetList(3)
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// Writes n into the text as "top n" and appends no ORDER BY, so which n rows come back
			// is left to SQL Server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+ strWhere );
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}

        
        /// <summary>
        /// 获取数据记录列表
        /// </summary>
        public static List<Model.WF_NodeCondition> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the ordered GetList and returns null, not an empty list, when there is no table
            // or no row, so callers have to check for null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

		/// <summary>
        /// 取前N条数据 有输入的排序字段则按输入的排序，没有排序字段只能取[Id]字段
		/// </summary>
        public static DataSet Query(int start, int limit,string strWhere,  string myConnectionString)
        {
            // Returns up to limit rows after skipping start rows, both counted in the FlowId,
            // NodeId order. This is done with TOP and NOT IN on Id rather than a row-number query.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which means no rows are skipped.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // With nothing to skip, the query is a plain top-limit select with the filter and the
            // fixed order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
                // For start greater than 0, the rows to skip are the first start Ids under the
                // same FlowId, NodeId order taken from the filtered rows, so only matching rows
                // count toward the skip; the outer query excludes those Ids and applies the filter
                // again. Example: start 20 and limit 10 return the 21st to 30th matching rows.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // strWhere is used twice, here inside the derived table and again in the outer
                    // where, so its column references have to work in both places.
                    strSql.Append(" (select * from [WF_NodeCondition] where " + strWhere + ") as filtered_table ");
                }
                else strSql.Append(" [WF_NodeCondition] ");
                // This order must stay the same as OrderByStr; otherwise the skipped rows and the
                // returned page would follow different orders.
                strSql.Append("  order by  FlowId asc ,NodeId asc ) as T ");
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
        /// 取前N条数据,以非id字段排序,strSort格式如 order by Id asc
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim after a space and must carry its own "order by"
            // keyword, for example "order by Id asc". It is used once when start is 0 and twice
            // otherwise, inside the skip subquery and for the outer rows, so both parts follow the
            // same order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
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
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
                strSql.Append("  where [Id] not in ");
                // Example: start 10, limit 5, strWhere "FlowId=2" and strSort "order by NodeId
                // desc" give "select top 5 ... where [Id] not in (select top 10 [Id] from
                // [WF_NodeCondition] where FlowId=2 order by NodeId desc) and (FlowId=2) order by
                // NodeId desc".
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_NodeCondition] where " + strWhere);
                }
                else strSql.Append(" [WF_NodeCondition] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
        /// 取前N条数据,降序排序,与Query(start,limit,condition)是一致的
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {			            
            // Pages by Id descending instead of by OrderByStr. When start is 0 it returns the
            // limit highest matching Ids; otherwise it first skips the start highest matching Ids.
            // Example: with matching Ids 1 to 30, start 10 and limit 5 skip 30 to 21 and return 20
            // down to 16.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
                strSql.Append(" FROM [WF_NodeCondition] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_NodeCondition] where " + strWhere);
                }
                else strSql.Append(" [WF_NodeCondition] ");
                // The skip subquery and the outer query both order by [Id] desc, which keeps the
                // skipped set and the returned rows in one order.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表sqlCondition 输入参数格式举例： 如果是字符类型.ToString() 则必须要加单引号-- strWhere=" RoomCode='"+ strWhere+"' " 如果是数字类型.ToString() 不用加单引号-- strWhere=" CardNum="+ cardNum 
        /// strSortstring = "order by id asc";
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Sanitises the filter and the order text, then hands paging to DbHelperSQL.Query_page
            // together with the key field, the thirteen-column list and TableName. The four ints
            // are passed by ref so that values set by the helper reach the caller, and
            // myConnectionString is passed as given, with no fallback branch in this method.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                " [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent] ",
                TableName, sqlCondition, sqlOrderby, myConnectionString
                );
        }
		/// <summary>
		/// 返回一行数据记录集
		/// </summary>
		public static DataRow GetDataRow(int id,string myConnectionString)
		{
			
			// Runs the parameterised Id query through Query_FirstRow; what comes back when no row
			// matches is decided by that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
                        strSql.Append(" where [Id]=@Id ");
						SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 返回一个DataSet实体
		/// </summary>
		public static DataSet GetDataSet(int id ,string myConnectionString)
		{
			
			// Same Id query as GetDataRow, but the whole DataSet is returned, so callers read
			// Tables[0] themselves.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 返回实体的DataReader
		/// </summary>
		public static SqlDataReader GetReader(int id ,string myConnectionString)
		{
			
			// Returns an open SqlDataReader for the Id; the caller has to read and close it,
			// because a reader keeps its connection busy until it is closed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 按条件查询返回DataReader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere ,string myConnectionString)
		{
			
			// Runs an unparameterised filter query with no ORDER BY through a reader; a blank
			// filter after sanitising returns every row, and the caller closes the reader.
			StringBuilder strSql=new StringBuilder();
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
        #endregion

        #region  根据NodeId处理实体对象

		/// <summary>
        /// 返回DataReader 输入参数为[nodeId]模式
		/// </summary>
        public static SqlDataReader GetReader_byNodeId(int nodeId, string myConnectionString)
		{
			
			// Binds nodeId as @NodeId and returns a reader over every row of that node, with no
			// ordering clause.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
			strSql.Append(" where [NodeId]=@NodeId");
						SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 获取实体记录列表
        /// </summary>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, string myConnectionString)
        {
            // Runs the parameterised GetList, so the rows follow OrderByStr, and copies them out
            // with Select(). Returns null when the DataSet is null or has no table, and an empty
            // array when the table has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            DataSet ds = GetList("[NodeId]=@NodeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 返回指定条件的数据集方法 输入参数为[nodeId]模式
        /// </summary>
        public static DataSet GetDataSet_byNodeId(int nodeId, string myConnectionString)
        {
            // Same NodeId filter as GetDataRowS_byNodeId, but the DataSet is returned as it is.
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            return GetList("[NodeId]=@NodeId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取数据记录列表
        /// </summary>
        public static List<Model.WF_NodeCondition> GetModelList_byNodeId(int nodeId, string myConnectionString)
        {
            // Builds entities for one node from a fresh database query rather than from the cached
            // table that GetAllModel_ByNodeId reads.
            DataRow[] drs = GetDataRowS_byNodeId(nodeId,  myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        
		/// <summary>
        /// 删除实体集合 输入参数为[nodeId]模式
		/// </summary>
        public static bool DeleteAll_byNodeId(int nodeId, string myConnectionString)
		{
			// Deletes every row with this NodeId in one statement; with no match, ExecuteNonQuery
			// still runs but changes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_NodeCondition] ");
			strSql.Append(" where [NodeId]=@NodeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 返回删除记录的SQL语句 输入参数为[nodeId]模式
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId)
        {

             // Builds the NodeId delete without running it, so it can sit in a caller's
             // CommandInfo list next to other inserts, updates or deletes.
             string strDeleteSQL = "delete  From [WF_NodeCondition]  where [NodeId]=@NodeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            return new CommandInfo(strDeleteSQL, parameters,EffentNextType.WhenHaveContine);
        }
        #endregion

        #region  根据FlowId处理实体对象

		/// <summary>
        /// 返回DataReader 输入参数为[flowId]模式
		/// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
		{
			
			// Same as GetReader_byNodeId but filtered on FlowId, so one reader covers every node
			// of that flow.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   ");
            strSql.Append(" FROM [WF_NodeCondition] ");
			strSql.Append(" where [FlowId]=@FlowId");
						SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 获取实体记录列表
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Runs the parameterised GetList on FlowId, so the rows come ordered by FlowId and
            // then NodeId; null when no table comes back, an empty array when no rows do.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 返回指定条件的数据集方法 输入参数为[flowId]模式
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // Same FlowId filter as GetDataRowS_byFlowId, but returns the DataSet instead of the
            // row array.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取数据记录列表
        /// </summary>
        public static List<Model.WF_NodeCondition> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Builds entities for one flow from a fresh database query rather than from the cache.
            DataRow[] drs = GetDataRowS_byFlowId(flowId,  myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        
		/// <summary>
        /// 删除实体集合 输入参数为[flowId]模式
		/// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
		{
			// Deletes every row with this FlowId in one statement, which covers all nodes of that
			// flow.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_NodeCondition] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 返回删除记录的SQL语句 输入参数为[flowId]模式
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {

             // Builds the FlowId delete without running it, for callers that collect CommandInfo
             // objects and execute them together.
             string strDeleteSQL = "delete  From [WF_NodeCondition]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            return new CommandInfo(strDeleteSQL, parameters,EffentNextType.WhenHaveContine);
        }
        #endregion



        #region 实现类接口方法 -- 使用本实例连接字符串的处理函数段。

        /// <summary>
        /// 获取数据库最大的编号
        /// </summary>
        public int GetMaxId()
        {
            // From here on, instance methods pass this.ConnectionString to the matching static
            // overload, so an empty field selects the helper default wherever that static method
            // checks for it.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 条件判断 count
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }
        
        /// <summary>
        /// 增加一条记录,返回添加的记录编号
        /// </summary>
        public int Add(Model.WF_NodeCondition model)
        {
            return Add(model,this.ConnectionString);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(Model.WF_NodeCondition model)
        {
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, this.ConnectionString);
        }
        /// <summary>
        /// DeleteS(strIds)
        /// </summary>
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, this.ConnectionString);
        }

        /// <summary>
        /// DeleteAll()
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }
        
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public Model.WF_NodeCondition GetModel(int id)
        {			
			return GetModel(id, this.ConnectionString);
        }
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

		/// <summary>
        /// 获得前几行数据,该方法通过TOP来限制查询到的记录数，不是分页算法。
		/// </summary>
        public DataSet Query(int start, int limit,string strWhere)
		{
            // Delegates to the static Query, ordered by FlowId and then NodeId.
            return Query(start, limit, strWhere, ConnectionString);
		}
		/// <summary>
        /// 获得前几行数据,该方法通过TOP来限制查询到的记录数，不是分页算法。
		/// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
		{
          // Delegates to the static Query_desc, ordered by Id descending.
          return Query_desc(start, limit,strWhere, ConnectionString);
		}
        /// <summary>
        /// 得到一个DataRow对象
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id,this.ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, this.ConnectionString);
        }
        /// <summary>
        /// 得到一个SqlDataReader实体
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, this.ConnectionString);
        }
        /// <summary>
        /// 返回指定条件的SqlDataReader实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader实体[nodeId]
        /// </summary>
        public SqlDataReader GetReader_byNodeId(int nodeId)
        {
            return GetReader_byNodeId(nodeId, this.ConnectionString);
        }
        /// <summary>
        /// 得到实体记录[nodeId]
        /// </summary>
        public DataRow[] GetDataRowS_byNodeId(int nodeId)
        {
            return GetDataRowS_byNodeId(nodeId,  this.ConnectionString);
        }

        /// <summary>
        /// 得到一个实体记录[nodeId]
        /// </summary>
        public DataSet GetDataSet_byNodeId(int nodeId)
        {
            return GetDataSet_byNodeId(nodeId, this.ConnectionString);
        }
        /// <summary>
        /// 获取实体对象列表
        /// </summary>
        public List<Model.WF_NodeCondition> GetModelList_byNodeId(int nodeId)
        {
            return GetModelList_byNodeId(nodeId, this.ConnectionString);
        }


        
		/// <summary>
        /// 删除实体集合  [nodeId]
		/// </summary>
        public bool DeleteAll_byNodeId(int nodeId)
		{
            return DeleteAll_byNodeId(nodeId, this.ConnectionString);
		}


        /// <summary>
        /// 得到一个SqlDataReader实体[flowId]
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, this.ConnectionString);
        }
        /// <summary>
        /// 得到实体记录[flowId]
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId,  this.ConnectionString);
        }

        /// <summary>
        /// 得到一个实体记录[flowId]
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
        }
        /// <summary>
        /// 获取实体对象列表
        /// </summary>
        public List<Model.WF_NodeCondition> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, this.ConnectionString);
        }


        
		/// <summary>
        /// 删除实体集合  [flowId]
		/// </summary>
        public bool DeleteAll_byFlowId(int flowId)
		{
            return DeleteAll_byFlowId(flowId, this.ConnectionString);
		}


        #endregion
#region  ===== ===== 缓存函数段."/WF_NodeCondition"================================

        /// <summary>
        /// 根据主键从缓存得到一个实体
        /// </summary>
        public static Model.WF_NodeCondition GetWF_NodeConditionModel(int id)
        {            
            // Finds the cached row by Id and maps it; an Id that is not in the cached table gives
            // null, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_WF_NodeCondition_byKeyField(id));
        }

        
        /// <summary>
        /// 获取最新的数据集对象DataTable，获取“所有”数据记录["扩展方法:DataTable related = GetAll_WF_NodeCondition();"]
        /// </summary>
        public static DataTable GetAll_WF_NodeCondition()
        {
            // On a cache miss, loads the whole table ordered by FlowId and then NodeId through the
            // DbHelperSQL.Query overload that takes no connection string, then stores the first
            // result table under "/WF_NodeCondition" with 43200 passed to AddIntoCache.
            DataTable dt = Caches.GetCache("/WF_NodeCondition");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   FROM [WF_NodeCondition]   order by  FlowId asc ,NodeId asc ");
                // None of the write methods in this class touch this entry, so after Add, Update
                // or Delete the cached table can differ from the database until Caches replaces or
                // drops it.
                Caches.AddIntoCache("/WF_NodeCondition", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 获取实体数据记录
        /// </summary>
        public static DataRow Get_WF_NodeCondition_byKeyField(int id)
        {
            // Repeats the load-on-miss of GetAll_WF_NodeCondition with the same key, query and
            // 43200 argument. The two copies must be kept identical, or the shape of the cached
            // table would depend on which method ran first.
            DataTable dt = Caches.GetCache("/WF_NodeCondition");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[NodeId],[NodeName],[FlowId],[FlowName],[InOutType],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression],[PromptContent]   FROM [WF_NodeCondition]   order by  FlowId asc ,NodeId asc ");
                Caches.AddIntoCache("/WF_NodeCondition", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters in memory with a DataTable expression; for example, id 5 builds "Id='5' ".
            // Only the first matching row is returned, and null when none matches.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }
        
        /// <summary>
        /// 获取数据记录
        /// </summary>
        public static DataRow[] Get_WF_NodeCondition_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable filter expression evaluated by DataTable.Select on the
            // cached rows, not SQL sent to the server. An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_NodeCondition();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 获取实体对象列表
        /// </summary>
        public static List<Model.WF_NodeCondition> GetAllModel_ByWhere(string strWhere)
        {
            // Builds entities from the cached rows that match the filter, so no database query
            // runs when the cache entry is present.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_NodeCondition_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取数据记录 索引字段:[nodeId]
        /// </summary>
        public static DataRow[] Get_WF_NodeCondition_byNodeId(int nodeId)
        {
            // Builds an expression such as "[NodeId]=7" for nodeId 7; the integer is concatenated
            // directly, so no quoting is needed.
            return Get_WF_NodeCondition_BystrWhere("[NodeId]=" + nodeId);
        }

        /// <summary>
        /// 获取实体对象列表 索引字段:[nodeId]
        /// </summary>
        public static List<Model.WF_NodeCondition> GetAllModel_ByNodeId(int nodeId)
        {
            // Cached counterpart of GetModelList_byNodeId; the rows come from the cached table
            // loaded by GetAll_WF_NodeCondition.
            DataRow[] drs = Get_WF_NodeCondition_byNodeId(nodeId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取数据表 索引字段:[nodeId]
        /// </summary>
        public static DataTable GetDataTable_ByNodeId(int nodeId)
        {
            // Clone copies only the schema of the cached table, and ImportRow copies each matching
            // row into that clone, so the returned table can be changed without altering the
            // cache. When nothing matches, it is an empty table with the same columns.
            DataTable related = GetAll_WF_NodeCondition();
            DataTable dt2 = related.Clone();
            DataRow[] dr = related.Select("[NodeId]=" + nodeId);
            foreach (DataRow dr2 in dr)
            {
                dt2.ImportRow(dr2);
            }
            return dt2;
        }


        /// <summary>
        /// 获取数据记录 索引字段:[flowId]
        /// </summary>
        public static DataRow[] Get_WF_NodeCondition_byFlowId(int flowId)
        {
            // Builds an expression such as "[FlowId]=4" for flowId 4 and filters the cached table
            // with it.
            return Get_WF_NodeCondition_BystrWhere("[FlowId]=" + flowId);
        }

        /// <summary>
        /// 获取实体对象列表 索引字段:[flowId]
        /// </summary>
        public static List<Model.WF_NodeCondition> GetAllModel_ByFlowId(int flowId)
        {
            // Cached counterpart of GetModelList_byFlowId, built from the rows of one flow.
            DataRow[] drs = Get_WF_NodeCondition_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取数据表 索引字段:[flowId]
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Same copy-out as GetDataTable_ByNodeId but filtered on FlowId, so the result holds
            // every cached row of that flow in a separate table.
            DataTable related = GetAll_WF_NodeCondition();
            DataTable dt2 = related.Clone();
            DataRow[] dr = related.Select("[FlowId]=" + flowId);
            foreach (DataRow dr2 in dr)
            {
                dt2.ImportRow(dr2);
            }
            return dt2;
        }
#endregion ===== 缓存函数段 ================
    }
}
