/*
 * Reads and writes rows of the Ixmefen_TreeCell_Run table through DbHelperSQL, and maps each row
 * to an Ixmefen.Model.Ixmefen_TreeCell_Run with seven columns. Most static methods take a
 * connection string; when it is null or empty they call the helper overload that takes none. The
 * instance methods pass the object's ConnectionString to those statics. Writes use positional
 * SqlParameter arrays from GetSqlParameter, whose @ names must match the SQL from
 * GetSqlString_Insert and GetSqlString_Update, or they are packed as CommandInfo objects for a
 * caller to run together. A separate group loads the whole table once into a cache entry keyed by
 * the table name and filters it in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_TreeCell_Run
	/// </summary>
	public class Ixmefen_TreeCell_Run
	{
				///<summary> 
        /// 查询记录时的用于排序的主表字段名(注意：这是默认的排序方式，也可以通过传参来规定排序方)
        ///</summary>
        public const string OrderByStr = " order by [CellId] ";

        ///<summary> 
        /// 获取查询对象的键字段(主表的首字段)
        /// 用作唯一键名 
        ///</summary>
		public const string KeyField = "CellId";
		
        ///<summary> 
        /// 哪一个表
        ///</summary>
		public const string TableName = "Ixmefen_TreeCell_Run";

		//是否要针对连接的服务器中的数据库快速装载数据
		public string ConnectionString = "";


        ///<summary>
        /// 构造函数
        ///</summary>
		public Ixmefen_TreeCell_Run()
		{
			// An empty string sends every static call made through the instance methods down its
			// no-connection-string branch, except GetModel, which passes the string on unchanged.
			this.ConnectionString = "";
		}
        /// <param name="connectionString">连接字符串</param>
		public Ixmefen_TreeCell_Run(string connectionString)
		{
			// A null or empty value here behaves the same as the parameterless constructor,
			// because every branch tests for both.
			this.ConnectionString = connectionString;
		}


		#region  BasicMethod

        /// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // Both branches hand KeyField and TableName to the helper; only the connection used
            // differs.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
			    return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField,TableName);
		}
        /// <summary>
        /// 查询的记录条数
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // The count is taken on the client: the query returns every matching row with all
            // seven columns, and the method returns the row count of the first table.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]  from [Ixmefen_TreeCell_Run]"); 
			//加保险，除去非法的sql
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strWhere is appended after " where ", so it must be a bare condition such as
			// [TreeId]=3 with no leading where keyword; Trim() is called on it here, so it must
			// not be null at this point.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
 			DataSet ds=null;
		    if(myConnectionString!=null && myConnectionString!="") 
                ds=Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                ds =Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int cellId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // cellId travels as an int parameter, not as text inside the SQL.
            strSql.Append("select count(1) from [Ixmefen_TreeCell_Run]");
			strSql.Append(" where [CellId]=@CellId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;
			
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 是否存在满足特定条件的记录。(判断列值是否重复)
        /// </summary>
        /// <param name="isInt">列值(字符型)是否是整数</param>
        /// <param name="fieldName">列名</param>
        /// <param name="fieldValue">列值</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue,string myConnectionString)
	    {
            //加保险，除去非法的sql
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The column name and the value go through separate filtering routines before reaching
            // the helper, which receives isInt, fieldName, fieldValue and TableName.
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);        

            if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
        }
        /// <summary>
        /// 是否存在满足特定条件的记录。
        /// </summary>
        /// <param name="strWhere">不包含‘Where’的条件</param>
        public static bool Exists(string strWhere)
        {
            //加保险，除去非法的sql
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Unlike the other Exists overloads, this one takes no connection string and reads it
            // from ConnectString.GetConnectionString_ByWebConfig().
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 将DataRow对象转换为指定对象
        /// </summary>
        /// <param name="dr">dr行</param>    
        public static Ixmefen.Model.Ixmefen_TreeCell_Run ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_TreeCell_Run model_ixmefen_TreeCell_Run = new Ixmefen.Model.Ixmefen_TreeCell_Run();
            // A null row returns null rather than an empty model. The row must contain all seven
            // named columns, or the DataRow indexer throws.
            if (dr != null)
            {
                // CellId is read through KeyField, so changing that constant changes which column
                // fills CellId.
                model_ixmefen_TreeCell_Run.CellId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
            
           	 // Each integer column is read as text, trimmed and converted by
           	 // TypeConverter.StrToInt, so the column only has to hold something whose text form
           	 // converts.
           	 model_ixmefen_TreeCell_Run.SystemId=TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
           	 model_ixmefen_TreeCell_Run.TreeId=TypeConverter.StrToInt(dr["TreeId"].ToString().Trim());
           	 model_ixmefen_TreeCell_Run.CellTypeId=TypeConverter.StrToInt(dr["CellTypeId"].ToString().Trim());
           	 // The two HTML columns stay strings. A database NULL becomes an empty string, because
           	 // DBNull.ToString() returns an empty string, and the text is then trimmed.
           	 model_ixmefen_TreeCell_Run.BeforeHtml=dr["BeforeHtml"].ToString().Trim();
           	 model_ixmefen_TreeCell_Run.LastHtml=dr["LastHtml"].ToString().Trim();
           	 model_ixmefen_TreeCell_Run.CellNo=TypeConverter.StrToInt(dr["CellNo"].ToString().Trim());
				 return model_ixmefen_TreeCell_Run;
           	    }
            else
            {
               return null;
            }
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one entry per row, in array order. An empty array gives an empty list; the
            // loop reads drs.Length, so the array itself must not be null.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> lsd= new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run>();
            Ixmefen.Model.Ixmefen_TreeCell_Run model_ixmefen_TreeCell_Run = new Ixmefen.Model.Ixmefen_TreeCell_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                model_ixmefen_TreeCell_Run = ConvertToObj(drs[i]);
                lsd.Add(model_ixmefen_TreeCell_Run);
            }
            return lsd;
        }

        /// <summary>
        /// 得到指定对象的SqlParameter数组
        /// </summary>
        /// <param name="model">模型类对象</param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_TreeCell_Run model)
        {
             // The values are assigned by index just below, so the order of these seven entries
             // and those assignments must change together. VarChar with size -1 declares
             // varchar(max) for the two HTML values.
             SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@TreeId", SqlDbType.Int,4),
					new SqlParameter("@CellTypeId", SqlDbType.Int,4),
					new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LastHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@CellNo", SqlDbType.Int,4)};
			parameters[0].Value = model.CellId;
			parameters[1].Value = model.SystemId;
			parameters[2].Value = model.TreeId;
			parameters[3].Value = model.CellTypeId;
			parameters[4].Value = model.BeforeHtml;
			parameters[5].Value = model.LastHtml;
			parameters[6].Value = model.CellNo;
           
             return parameters;
        }
        /// <summary>
        /// A null or blank strSQL selects the default insert of all seven columns, CellId included,
        /// so the caller supplies the key value. Any other strSQL is used as given and must use the
        /// same @ names that GetSqlParameter supplies.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            //和GetSqlString_Update调用同一个接口
            if (strSQL == null || strSQL.Trim() == "")
				strSQL="\n Insert into Ixmefen_TreeCell_Run ( \n"
+" [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo] \n"
+") values (\n"
				+" @CellId,@SystemId,@TreeId,@CellTypeId,@BeforeHtml,@LastHtml,@CellNo \n"
+") \n  "
				;
			return new StringBuilder(strSQL);
        }
       public static StringBuilder GetSqlString_Update(string strSQL)
        {
           //和GetSqlString_Insert，调用同一个接口
            if (strSQL == null || strSQL.Trim() == "")
                strSQL= "update Ixmefen_TreeCell_Run set [SystemId]=@SystemId,[TreeId]=@TreeId,[CellTypeId]=@CellTypeId,[BeforeHtml]=@BeforeHtml,\n"
+"[LastHtml]=@LastHtml,[CellNo]=@CellNo\n"
 +" where [CellId]=@CellId";

            return new StringBuilder(strSQL);
        }
       /// <summary>
       /// 增，改 执行的命令参数数组3
       /// </summary>
       public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_TreeCell_Run modelObj, String strInsertSQL)
       {
           // Wraps one insert command in a list so callers can join it with other command lists.
           // This CommandInfo is built without an EffentNextType, unlike the update and delete
           // builders.
           List<CommandInfo> cmdList = new List<CommandInfo>() ;
           //1,1,不加条件
           cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
           return cmdList;
       }
       public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_TreeCell_Run modelObj, String strUpdateSQL)
       {
           List<CommandInfo> cmdList = new List<CommandInfo>();
           // Uses the same SQL and parameters as Update, but the command is returned with the
           // EffentNextType.WhenHaveContine flag instead of being run here.
           cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
           return cmdList;
       }
       /// <summary>
       /// 增，改 执行的命令
       /// </summary>
       public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_TreeCell_Run model)
       {
            // Adding must come before setting, because the setter writes by index 0 to 6 into the
            // parameters the adder has just created. The result is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
       }
       public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_TreeCell_Run model)
       {
           // A null command is replaced by a new SqlCommand, which reaches the caller through ref.
           // Existing parameters are cleared so that repeated calls on the same command do not
           // stack duplicate names.
           if (cmd == null) cmd = new SqlCommand();
           cmd.Parameters.Clear();

           cmd.Parameters.Add(new SqlParameter("@CellId", SqlDbType.Int,4));
           cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
           cmd.Parameters.Add(new SqlParameter("@TreeId", SqlDbType.Int,4));
           cmd.Parameters.Add(new SqlParameter("@CellTypeId", SqlDbType.Int,4));
           cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1));
           cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar,-1));
           cmd.Parameters.Add(new SqlParameter("@CellNo", SqlDbType.Int,4));
           return true;
       }
       public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_TreeCell_Run model)
       {
           // Indexes 0 to 6 follow the order used in GetSqlCommand_AddParameters; a command
           // without those seven parameters throws here.
           cmd.Parameters[0].Value =model.CellId;
           cmd.Parameters[1].Value =model.SystemId;
           cmd.Parameters[2].Value =model.TreeId;
           cmd.Parameters[3].Value =model.CellTypeId;
           cmd.Parameters[4].Value =model.BeforeHtml;
           cmd.Parameters[5].Value =model.LastHtml;
           cmd.Parameters[6].Value =model.CellNo;
          return true;
       }
 
     public static List<CommandInfo> GetSqlCmdList_Delete(int cellId)
       {
            List<CommandInfo> cmdList = new List<CommandInfo>();

            // The list holds exactly one element: the command built by GetCommandInfo_Delete.
            cmdList.Add(GetCommandInfo_Delete(cellId));
           return cmdList;
       }

      




          //实体增，改 执行的类
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_TreeCell_Run modelObj, String strInsertSQL)
        {
			//1,1,不加条件
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		 }
		/// <summary>
		/// GetCommandInfo_Insert and this method return the single CommandInfo that the matching
		/// GetSqlCmdList_ method puts in its list, for callers that assemble their own lists.
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_TreeCell_Run modelObj, String strUpdateSQL)
       {
           return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
       }
       //删除执行的类
       public static CommandInfo GetCommandInfo_Delete(int cellId)
        {
            // Deletes by key through a parameter; a CellId with no row simply matches nothing.
            string m_strSQL = "delete  From [Ixmefen_TreeCell_Run]  where [CellId]=@CellId ";
            SqlParameter[] m_paras = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			m_paras[0].Value = cellId;

			return  new CommandInfo(m_strSQL, m_paras, EffentNextType.WhenHaveContine);
		 }



        /// <summary>
        /// 增加一条数据返回影响的行数。
        /// </summary>
        /// <param name="model">实体类</param>
        public static int Add(Ixmefen.Model.Ixmefen_TreeCell_Run model,string strAddSQL,string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The select @CellId tail is added only for the default insert, so GetSingle returns
            // the CellId that was just inserted; for example, a model with CellId 42 gives 42. A
            // custom strAddSQL gets no tail, and the result depends on what that SQL selects.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @CellId ");
			SqlParameter[] parameters = GetSqlParameter(model); 
            //这句返回影响的行数

			object obj;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);

			// When GetSingle yields null, the method returns -1. Any other value goes through
			// Convert.ToInt32, which throws if the value is not numeric.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}

        }
        public static int Add(Ixmefen.Model.Ixmefen_TreeCell_Run model,string myConnectionString)
        {
            return Add(model,null,myConnectionString);
        }
        
     
		/// <summary>
		/// 更新一条数据返回影响的行数。参数化修正
		/// </summary>
        /// <param name="model">实体类</param>
        public static bool Update(Ixmefen.Model.Ixmefen_TreeCell_Run model, string strUpdateSQL, string myConnectionString)
		{
            // Returns the bool that the helper's ExecuteNonQuery gives. With the default SQL, only
            // the row whose CellId equals model.CellId can change.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model); 
			//这句返回受影响的行数
			if(myConnectionString!=null && myConnectionString!="") 
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
        }
        public static bool Update(Ixmefen.Model.Ixmefen_TreeCell_Run model, string myConnectionString)
        {
            // Passing null selects the default update text from GetSqlString_Update.
            return Update(model,null, myConnectionString);       
        }
		
      
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int cellId,string myConnectionString)
		{
			
			// Builds the same delete text as GetCommandInfo_Delete but runs it at once instead of
			// returning a CommandInfo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;
			//这句返回受影响的行数
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
            else
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
        }
        /// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strCellIds, string myConnectionString)
		{
            // Null or empty input returns false without touching the database.
            if (Utils.StrIsNullOrEmpty(strCellIds)) return false;

            // Ids are comma separated. For example, "3, 7,,9" splits into "3", " 7", "" and "9";
            // the blank entry is skipped, and rows 3, 7 and 9 are deleted one statement at a time.
            string[] strIds = strCellIds.Split(',');
            
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId ");
			// One parameter array is reused for every id; only its value changes between
			// executions.
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
            foreach (string id in strIds)
            {
                if (id.Trim() == "") continue;

                // int.Parse throws on a non-numeric entry. Deletes already run for earlier ids
                // stay done, because each id is executed as its own statement.
                parameters[0].Value =  int.Parse( id.Trim());
                //这句返回受影响的行数
                if(myConnectionString!=null && myConnectionString!="") 
                  Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
                else
                  Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
            }
            // Returns true whenever the loop finishes, whether or not any row matched; the
            // helper's results are not checked.
            return true;
        }
         /// <summary>
		/// 删除多数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			// There is no where clause, so this removes every row of the table.
			strSql.Append("delete  From [Ixmefen_TreeCell_Run] ");
			//这句返回受影响的行数
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
            else
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_TreeCell_Run GetModel(int cellId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   from [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;
			
			Ixmefen.Model.Ixmefen_TreeCell_Run model_ixmefen_TreeCell_Run=new Ixmefen.Model.Ixmefen_TreeCell_Run();
			// Unlike most methods here, the connection string is passed straight to the helper's
			// Query overload with no null-or-empty check.
			DataSet ds=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			// A null DataSet, a missing table or an empty result returns null; otherwise the first
			// row is mapped through ConvertToObj.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
				//这里转换返回
				model_ixmefen_TreeCell_Run=ConvertToObj(dr);
				return model_ixmefen_TreeCell_Run;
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
			// Selects all seven columns with an optional condition and no order by, so the row
			// order is left to the database. An empty condition lists the whole table.
			strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			//加保险，除去非法的sql
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="") 
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

		}
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			//加保险，除去非法的sql
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="") 
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere, string strOrderBy,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			// strFields is placed right after select, so it must be a non-empty column list such
			// as "[CellId],[TreeId]".
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			//加保险，除去非法的sql
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			//加保险，除去非法的sql,主要是排序时传参数的防止sql注入的 
			strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);   
			// strOrderBy is appended after the words Order by, so it holds only the column part,
			// for example "[CellNo] desc". This differs from the strSort argument of Query, which
			// carries its own keyword.
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}

			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}
       
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n,string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is written into the SQL as text; for example, n 5 yields select top 5, and with no
			// order by the five rows are in no set order.
			strSql.Append("select top " + n.ToString() + "  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			//加保险，除去非法的sql
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="") 
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> GetModelList(string strWhere,string myConnectionString)
		{
			DataSet ds = GetList(strWhere,myConnectionString);

			// An empty result returns null rather than an empty list, so callers must test for
			// null.
			if( ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1) 
				return null;
				
			// Select() with no filter copies every row of the table into an array for
			// ConvertObjToEntityList.
			DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}
        
		/// <summary>
		/// 分页获取数据列表（不推荐,采用?page形式）
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
		{
		 	//加保险，除去非法的sql
		 	strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// start counts rows to skip, not pages. Negative values are treated as 0.
			if(start<0)
				start = 0;

          
		    StringBuilder strSql=new StringBuilder();
			// The first page is the first limit rows by CellId; for example, limit 10 gives the
			// ten smallest matching CellIds.
			if(start==0)   //需要构造初始查询，获取记录总数
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
               
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
               
				strSql.Append(OrderByStr==null?"":OrderByStr);  //加String.Empty影响效率
				
			}
			else   //已经记录下了总的记录数,主要是为了效率，使Sql的速度更快
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
				// Later pages skip by key. The inner select takes the first start matching CellIds
				// in key order, and the outer query returns limit rows above the largest of them.
				// For example, with start 20 and limit 10, if the 20th matching CellId is 57, the
				// ten smallest matching CellIds above 57 are returned. This relies on CellId being
				// unique and on OrderByStr sorting by CellId.
				strSql.Append("  where [CellId]> ");
				strSql.Append(" (select max ([CellId]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [CellId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The condition is applied inside a derived table so that top start counts
					// only rows that match.
					strSql.Append(" (select * from [Ixmefen_TreeCell_Run] where "+strWhere+") as sub_table ");
				}
                else
					strSql.Append(" [Ixmefen_TreeCell_Run] ");
				strSql.Append(" order by [CellId]) as T ");
				strSql.Append(" ) "); 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// strWhere is applied again in the outer query, because the key bound alone
					// would also admit rows that fail the condition.
					strSql.Append(" and ("+strWhere+")");
				}
                strSql.Append(OrderByStr==null?"":OrderByStr); //加String.Empty效率不高
			}

			
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());      
        }
        /// <summary>
		/// 分页获取数据列表（不推荐,采用?page形式） 带排序条件
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string strSort,string myConnectionString)       
        {
		 	//加保险，除去非法的sql
		 	strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended exactly as written, both in the outer query and inside the
            // subquery, so it must carry its own order by keyword, for example " order by [CellNo]
            // desc".
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            
			if(start<0)
				start = 0;
		    StringBuilder strSql=new StringBuilder();
			if(start==0)   //需要构造初始查询，获取记录总数
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
				
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			
			}
			else   //已经记录下了总的记录数,主要是为了效率，使Sql的速度更快
			{
                strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
				// Later pages use not in to exclude the CellIds of the first start rows under the
				// same sort, then take the next limit rows. For example, start 20 with limit 10
				// returns rows 21 to 30 of that order, provided strSort gives a stable order.
				strSql.Append("  where [CellId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [CellId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_TreeCell_Run] where "+strWhere);
				}
                else
					strSql.Append(" [Ixmefen_TreeCell_Run] ");
				strSql.Append(" "+strSort+") "); 
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
                strSql.Append(" "+strSort); 
			}
			
			
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 反向器（简化查询）
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //加保险，除去非法的sql
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Uses the same scheme as the sorted Query, with the order fixed to [CellId]
            // descending. The first page holds the limit highest matching CellIds, and later pages
            // skip the start highest.
            if (start < 0)
                start = 0;

          
		    StringBuilder strSql=new StringBuilder();
			if(start==0)   //需要构造初始查询，获取记录总数
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
               
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  [CellId] desc"); //OrderByStrName  就是主键
				
			
			}
			else   //已经记录下了总的记录数,主要是为了效率，使Sql的速度更快
			{
                strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
				strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
				// For example, start 10 with limit 5 returns the 11th to 15th matching rows,
				// counted from the largest CellId down.
				strSql.Append("  where [CellId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [CellId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_TreeCell_Run] where "+strWhere);
				}
                else
					strSql.Append(" [Ixmefen_TreeCell_Run] ");
				strSql.Append(" order by  [CellId] desc) "); //OrderByStrName  就是主键
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" order by  [CellId] desc"); //OrderByStrName  就是主键
			}
			
			
			if(myConnectionString!=null && myConnectionString!="") 
              return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
		/// 分页获取数据列表（推荐采用?page形式）
		/// </summary>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,string sqlCondition, string sqlOrderby,string myConnectionString)
        {  
            //加保险，除去非法的sql
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);

            //加保险，除去非法的sql
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);       
            

           
		    // Filters the two caller strings and hands KeyField, the column list and TableName to
		    // DbHelperSQL.Query_page. The ref arguments are passed on by reference, so any values
		    // the helper assigns to them reach the caller.
		    return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
   
        
        /// <summary>
        /// 根据指定查询条件，获得Dcx_TreeCell_Run数据实体
        /// </summary>
        public static DataRow GetDataRow(int cellId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;

            // Returns whatever row DbHelperSQL.Query_FirstRow yields for this key.
            if (myConnectionString != null && myConnectionString != "")
              return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
        }
          /// <summary>
        /// 根据指定查询条件，获得DataSet数据，续1
        /// </summary>
        public static DataSet GetDataSet(int cellId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;

            // Same key lookup as GetDataRow, but the whole DataSet is returned for callers that
            // need the table form.
            if (myConnectionString != null && myConnectionString != "")
              return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
              return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据指定查询条件，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续2
        /// </summary>
        public static SqlDataReader GetReader(int cellId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			strSql.Append(" where [CellId]=@CellId");
			SqlParameter[] parameters = {
					new SqlParameter("@CellId", SqlDbType.Int,4)			};
			parameters[0].Value = cellId;

            // The caller owns the returned SqlDataReader and should close or dispose it when done.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据指定【where条件】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			// The condition follows where exactly as given after filtering; an empty one reads the
			// whole table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3
        /// </summary>
        public static SqlDataReader GetReader_byTreeId(int treeId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   ");
			strSql.Append(" FROM [Ixmefen_TreeCell_Run] ");
			// Filters by TreeId rather than by the key, so the reader can yield many rows.
			strSql.Append(" where [TreeId]=@TreeId");
			SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int)			};
			parameters[0].Value = treeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3.2
        /// </summary>
        public static DataRow[] GetDataRowS_byTreeId(int treeId,string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int)			};
            parameters[0].Value = treeId;

            DataSet ds = GetList("[TreeId]=@TreeId", myConnectionString, parameters) ;
            DataRow[] drs = null;
            // Returns null when the helper gives no DataSet or no table; otherwise it returns an
            // array that may be empty. GetModelList_byTreeId hands this array straight to
            // ConvertObjToEntityList.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3.3
        /// </summary>
        public static DataSet GetDataSet_byTreeId(int treeId,string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int)			};
            parameters[0].Value = treeId;

            // Returns the same query as GetDataRowS_byTreeId, kept in DataSet form.
            return GetList("[TreeId]=@TreeId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据【treeId】，获得Dcx_TreeCell_Run数据实体列表，续4
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> GetModelList_byTreeId(int treeId,string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byTreeId(treeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据【treeId】，删除多数据，续5
        /// </summary>
        public static bool DeleteAll_byTreeId(int treeId,string myConnectionString)
        {
            //按条件删除多条数据
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TreeCell_Run] ");
			// Removes every row of the given tree in a single statement.
			strSql.Append(" where [TreeId]=@TreeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int)			};
			parameters[0].Value = treeId;
			//这句返回受影响的行数
            if (myConnectionString != null && myConnectionString != "")
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
              return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
       }
        //删除执行的类
        public static CommandInfo GetCommandInfo_Delete_byTreeId(int treeId)
        {
            // The CommandInfo form of DeleteAll_byTreeId, flagged like the other update and delete
            // commands.
            string m_strSQL = "delete  From [Ixmefen_TreeCell_Run]  where [TreeId]=@TreeId ";
            SqlParameter[] m_paras = {
					new SqlParameter("@TreeId", SqlDbType.Int)			};
			m_paras[0].Value = treeId;

			return  new CommandInfo(m_strSQL, m_paras, EffentNextType.WhenHaveContine);
        }

		#endregion  BasicMethod

        #region  ExtensionMethod

         #region  实例方法


        /// <summary>
        /// This method and every instance method below add no logic; each forwards to the static
        /// overload with this.ConnectionString.
        /// </summary>
        public int GetMaxId() { return GetMaxId(this.ConnectionString); }

        ////伪实例方法
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }       

        //伪实例方法
        public int Add(Ixmefen.Model.Ixmefen_TreeCell_Run model)
        {
            return Add(model, this.ConnectionString);
        }
        public bool Update(Ixmefen.Model.Ixmefen_TreeCell_Run model)
        {
            return Update(model, this.ConnectionString);
        }
        public bool Delete(int cellId)
        {
            return Delete(cellId, this.ConnectionString);        
		}
        public bool DeleteS(string strCellIds)
        {
            return DeleteS(strCellIds, this.ConnectionString);
        }
         public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);        
		}
        public Ixmefen.Model.Ixmefen_TreeCell_Run GetModel(int cellId)
        {
            return GetModel(cellId, this.ConnectionString);
        }
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
         public DataSet GetList(int n,string strWhere)
        {
            return GetList(n,strWhere, ConnectionString);        
		}
        public DataSet Query(int start ,int limit,string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);        
		}

        //获得实体
        public DataRow GetDataRow(int cellId)
        {
            return GetDataRow(cellId, this.ConnectionString); 
        }
        //续1
        public DataSet GetDataSet(int cellId)
        {
            return GetDataSet(cellId, this.ConnectionString); 
        }
        //续2
        public SqlDataReader GetReader(int cellId)
        {
            return GetReader(cellId, this.ConnectionString); 
        }
        //续3 根据指定查询条件，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3
        /// </summary>
        public SqlDataReader GetReader_byTreeId(int treeId)
        {
            return GetReader_byTreeId(treeId, ConnectionString);
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3.2
        /// </summary>
        public DataRow[] GetDataRowS_byTreeId(int treeId)
        {
            return GetDataRowS_byTreeId(treeId, ConnectionString);
        }
        /// <summary>
        /// 根据【treeId】，获得Executed有效，Ixmefen_TreeCell_Run数据实体reader，续3.3
        /// </summary>
        public DataSet GetDataSet_byTreeId(int treeId)
        {
            return GetDataSet_byTreeId(treeId, ConnectionString);
        }
        /// <summary>
        /// 根据【treeId】，获得Dcx_TreeCell_Run数据实体列表，续4
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> GetModelList_byTreeId(int treeId)
        {
            return GetModelList_byTreeId(treeId, ConnectionString);
        }
        /// <summary>
        /// 根据【treeId】，删除多数据，续5
        /// </summary>
        public bool DeleteAll_byTreeId(int treeId)
        {
            return DeleteAll_byTreeId(treeId, ConnectionString);        
		}
        #endregion  实例方法

       
        #region  静态方法，通过Cache 获取缓存(注意KeyField)



        /// <summary>
        /// 获取Dcx_TreeCell_Run对象，通过Cache获取Dcx_TreeCell_Run列表的某个行 
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TreeCell_Run GetIxmefen_TreeCell_RunModel(int cellId)
        {         
           
            // Looks the key up in the cached table, not in the database. A missing key gives a
            // null row, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_TreeCell_Run_byKeyField(cellId));
        } 




          /// <summary>
        /// 获取列表的表（会缓存到内存中）(从数据库)
        /// </summary>
        public static DataTable GetAll_Ixmefen_TreeCell_Run()
        {	

            // The cache key is "/" plus TableName. Every caller of this class shares it, whatever
            // connection string they use, and a miss loads the table through DbHelperSQL.Query's
            // default connection.
            string strCacheName = "/" + TableName  ;
            DataTable cacheDt = (DataTable)Ixmefen.Cache.Caches.GetCache(strCacheName);
            // On a miss, the full table is read and stored with the lifetime value 43200. No
            // method in this class removes or refreshes this entry, so writes made through Add,
            // Update or Delete do not show in the cached methods while the entry stays.
            if(cacheDt ==null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   FROM [Ixmefen_TreeCell_Run] ");
                Ixmefen.Cache.Caches.AddIntoCache(strCacheName, ds.Tables[0], 43200);
                cacheDt = ds.Tables[0];
            }
            return cacheDt;
        }  
        public static DataRow Get_Ixmefen_TreeCell_Run_byKeyField(int cellId)
        {
            string strCacheName = "/" + TableName ;
            DataTable cacheDt = (DataTable)Ixmefen.Cache.Caches.GetCache(strCacheName);
            // Repeats the load of GetAll_Ixmefen_TreeCell_Run under the same key, so both methods
            // fill and read one shared entry.
            if (cacheDt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [CellId],[SystemId],[TreeId],[CellTypeId],[BeforeHtml],[LastHtml],[CellNo]   FROM [Ixmefen_TreeCell_Run] ");
                Ixmefen.Cache.Caches.AddIntoCache(strCacheName, ds.Tables[0], 43200);
                cacheDt = ds.Tables[0];
            }

            if (cacheDt == null) return null;
            // This is a DataTable.Select filter; for example, cellId 5 gives CellId='5'. Only the
            // first match is returned, and null when none match.
            DataRow[] drs = cacheDt.Select("CellId='" + cellId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }  
        //通过本地cacheDt，做过滤
        public static DataRow[] Get_Ixmefen_TreeCell_Run_BystrWhere(string strWhere)
        {            
            //加保险，除去非法的sql
		    strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Filtering runs in memory with DataTable.Select syntax, not SQL, so strWhere must be
            // a DataColumn expression such as "TreeId=3".
            DataTable cacheDt = (DataTable)GetAll_Ixmefen_TreeCell_Run();
            if (cacheDt == null) return null;
            // An empty filter expression selects every cached row.
            DataRow[] drs = cacheDt.Select(strWhere);
            return drs;
        }
        /// <summary>
        /// 通过条件查询返回 ( 适合数据量多：初步计划 300条以上)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> GetAllModel_ByWhere(string strWhere)
        {
            //加保险，除去非法的sql
		    strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            // strWhere is filtered here and again inside Get_Ixmefen_TreeCell_Run_BystrWhere.
            DataRow[] drs = Ixmefen.DAL.Ixmefen_TreeCell_Run.Get_Ixmefen_TreeCell_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }   
        public static DataRow[] Get_Ixmefen_TreeCell_Run_byTreeId(int treeId)
        {            
             // The tree id is joined in as an int; for example, treeId 3 gives [TreeId]=3, and
             // DataTable expressions accept the bracketed column name.
             return Ixmefen.DAL.Ixmefen_TreeCell_Run.Get_Ixmefen_TreeCell_Run_BystrWhere("[TreeId]="+treeId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TreeCell_Run> GetAllModel_ByTreeId(int treeId)
        {
            
             // Reads from the cache, unlike GetModelList_byTreeId, which queries the database.
             DataRow[] drs = Ixmefen_TreeCell_Run.Get_Ixmefen_TreeCell_Run_byTreeId(treeId);
            return ConvertObjToEntityList(ref drs);
        }
        //代替SqlDataReader
        public static DataTable GetDataTable_ByTreeId(int treeId) {
            DataTable dt = GetAll_Ixmefen_TreeCell_Run();
            // Clone copies only the columns, and ImportRow copies each matching row, so the
            // returned table is separate from the cached one and can be changed without altering
            // the cache.
            DataTable reval = dt.Clone();
            DataRow[] drs = dt.Select("[TreeId]=" + treeId);
            foreach (DataRow dr in drs) {
                reval.ImportRow(dr);
            }
            return reval;
        }

        #endregion 静态方法

        #endregion ExtensionMethod
    }
}
