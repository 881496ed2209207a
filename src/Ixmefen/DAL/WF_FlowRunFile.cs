/*
 * Reads and writes rows of the WF_FlowRunFile table (file path, name, type, size, creator,
 * creation date and download count, keyed by FileId) and maps them to and from the Model entity of
 * the same name. Most data methods take a connection string and fall back to DbHelperSQL's
 * default-connection overloads when it is null or empty; the instance methods forward the
 * ConnectionString field to those static methods. Writes are either run at once or packaged as
 * CommandInfo objects for a caller to run in a batch, and both paths share the parameter list from
 * GetSqlParameter. The last group reads a cached copy of the whole table and filters it in memory
 * with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
using System.Collections.Generic;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:WF_FlowRunFile
    /// </summary>
    public class WF_FlowRunFile
    {	
    	#region  Method
        /// <summary>
        /// 排序语句
        /// </summary>
        public const string OrderByStr = null;
        /// <summary>
        /// 表主键
        /// </summary>
        public const string KeyField = "FileId";
        /// <summary>
        /// 数据表名
        /// </summary>
        public const string TableName = "WF_FlowRunFile";
        /// <summary>
        /// Only the instance methods read this field. An empty value leads each static method that
        /// tests its string to use DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// The field is left empty, so an object made this way runs every instance call against the
        /// default connection.
        /// </summary>
        public WF_FlowRunFile()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// A null argument acts the same as an empty one, because the static methods test for both
        /// before choosing a connection.
        /// </summary>
        public WF_FlowRunFile(string connectionString)
        {
            ConnectionString = connectionString;
        }

	/// <summary>
	/// 得到最大ID.
	/// </summary>
	public static int GetMaxId(string myConnectionString)
    {
        // The query itself is built inside DbHelperSQL.GetMaxId from KeyField and TableName. The
        // overload is chosen by whether a connection string was given, the pattern repeated
        // throughout the class.
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
        else
		    return DbHelperSQL.GetMaxId(KeyField,TableName); 
	}
    /// <summary> 
	/// 获得记录总数
	/// </summary>
    public static int GetCount(string strWhere, string myConnectionString)
    {
        // The count is taken by loading every column of every matching row and returning
        // Rows.Count of the first table. For example, a filter matching 250 rows loads all 250
        // rows to return 250.
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]  from [WF_FlowRunFile]"); 
        // strWhere is a bare SQL condition without the where keyword, for example "[RunId]=12".
        // The sanitized result is trimmed next, so RemoveUnSafeOfSql must not hand back null.
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        if(strWhere.Trim()!="")
        {
            strSql.Append(" where "+strWhere);
   	    }
        // If the helper returned null or a DataSet without tables, reading ds.Tables[0] would
        // throw. No zero is returned for that case.
        DataSet ds = null;
        if (myConnectionString != null && myConnectionString != "")
            ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        else
            ds=DbHelperSQL.Query(strSql.ToString());
        return ds.Tables[0].Rows.Count;
    } 
        
    /// <summary>
    /// 是否存在该记录
    /// </summary>
    public static bool Exists(int fileId, string myConnectionString)
    {
		// The key is sent as the @FileId parameter rather than concatenated. How the count(1)
		// result becomes a bool is left to DbHelperSQL.Exists.
		StringBuilder strSql=new StringBuilder();
        strSql.Append("select count(1) from [WF_FlowRunFile]");
        strSql.Append(" where [FileId]=@FileId " );
		SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
		parameters[0].Value = fileId;
        if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
        else
		    return DbHelperSQL.Exists(strSql.ToString(), parameters);
    }
	/// <summary>
	/// 判断是否存在某些列。检测用户输入的东西是否有重复的时候用到。例如:帐户名，邮件，昵称，QQ，email等等
	/// </summary>
	/// <param name="isInt">检测的这列参数类型是否为整数</param>
	/// <param name="fieldName">列名</param>
	/// <param name="fieldValue">检测的值，字符型和日期型需要加上单引号，而且值必须是经过处理的，防注入的。</param>
    public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
	{
  		// The column name and the value go through two different sanitizers before
  		// DbHelperSQL.Exists builds the comparison against TableName.
  		fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
  		fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
        if(myConnectionString != null && myConnectionString != "")
		    return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
        else
		    return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
	}
    /// <summary>
    /// This overload has no connection parameter and always reads the connection from
    /// ConnectString.GetConnectionString_ByWebConfig(). It ignores both the instance
    /// ConnectionString and the per-call strings used elsewhere.
    /// </summary>
    public static bool Exists(string strWhere)
    {
        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig ());
    }
    
    /// <summary>
    /// 把一条数据记录转为一个实体对象，如果给定的数据行为空或者不存在，则返回null。
    /// </summary>
    public static Ixmefen.Model.WF_FlowRunFile ConvertToObj(DataRow dr)
    {
        // Columns are read by name, so the row must carry all twelve columns. A row from GetList
        // with a shorter field list makes the DataRow indexer throw.
        if (dr != null)
        {
            Ixmefen.Model.WF_FlowRunFile model = new Ixmefen.Model.WF_FlowRunFile();
            				   // Each value is turned into text, trimmed and parsed.
            				   // DBNull.ToString() yields an empty string, so the value a NULL
            				   // column becomes depends on how TypeConverter.StrToInt treats empty
            				   // input.
            				   model.FileId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim()); 	
				   model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim()); 	
				   model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim()); 	
				   model.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim()); 	
				   model.FilePath = dr["FilePath"].ToString().Trim(); 
				   model.FileName = dr["FileName"].ToString().Trim(); 
				   model.FileTypeId = TypeConverter.StrToInt(dr["FileTypeId"].ToString().Trim()); 	
				   model.FileSize = TypeConverter.StrToInt(dr["FileSize"].ToString().Trim()); 	
				   model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim()); 	
				   model.CreatorName = dr["CreatorName"].ToString().Trim(); 
				   // DateTime.MinValue is the fallback passed to StrToDateTime. GetSqlParameter
				   // and GetSqlCommand_SetParameters send MinValue back as DBNull, so a date that
				   // reads as MinValue is written as NULL.
				   model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);   		
				   model.DownLoadTimes = TypeConverter.StrToInt(dr["DownLoadTimes"].ToString().Trim()); 	
		   			return model;
        }
	    // A null row gives null, not an empty entity. Callers that pass rows straight through can
	    // therefore get null entries.
	    return null;
    } 
    /// <summary>
    /// 把传进来的多行数据集转为实体对象的集合
    /// </summary>
    public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> ConvertObjToEntityList(ref DataRow[] drs)
    {
        // drs.Length is read without a null check, so a null array throws. An empty array gives an
        // empty list, and a null element becomes a null entry through ConvertToObj. The ref array
        // is never reassigned here.
        Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile>();
        Ixmefen.Model.WF_FlowRunFile entity = new Ixmefen.Model.WF_FlowRunFile();

        for (int i = 0; i < drs.Length; i++)
        {
            entity = ConvertToObj(drs[i]);
            entityList.Add(entity);
        }

        return entityList;
    }		
	
		
    #region 参数与命令
        
		/// <summary>
        /// 从实体对象获取SQL参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunFile model) 
		{
            // Each parameter name must match an @ placeholder in the insert and update text. The
            // declared types and sizes (VarChar 500, 300 and 50, SmallInt for FileTypeId) are the
            // same as those in GetSqlCommand_AddParameters.
            SqlParameter[] parameters = new SqlParameter[]{
					       new SqlParameter("@FileId", SqlDbType.Int,4) , 
			               new SqlParameter("@FlowId", SqlDbType.Int,4) , 
			               new SqlParameter("@RunId", SqlDbType.Int,4) , 
			               new SqlParameter("@PrcsId", SqlDbType.Int,4) , 
			               new SqlParameter("@FilePath", SqlDbType.VarChar,500) , 
			               new SqlParameter("@FileName", SqlDbType.VarChar,300) , 
			               new SqlParameter("@FileTypeId", SqlDbType.SmallInt,2) , 
			               new SqlParameter("@FileSize", SqlDbType.Int,4) , 
			               new SqlParameter("@CreatorId", SqlDbType.Int,4) , 
			               new SqlParameter("@CreatorName", SqlDbType.VarChar,50) , 
			               new SqlParameter("@CreateDate", SqlDbType.DateTime) , 
			               new SqlParameter("@DownLoadTimes", SqlDbType.Int,4) };
						   
            parameters[0].Value = model.FileId;
			// A FileId below 1, for example 0, marks @FileId as InputOutput. The default insert
			// text never uses @FileId; Add reads the new key from the trailing select @@IDENTITY
			// instead.
			if (model.FileId < 1)
				parameters[0].Direction = ParameterDirection.InputOutput;
			
            parameters[1].Value = model.FlowId;
						
            parameters[2].Value = model.RunId;
						
            parameters[3].Value = model.PrcsId;
						
            parameters[4].Value = model.FilePath;
						
            parameters[5].Value = model.FileName;
						
            parameters[6].Value = model.FileTypeId;
						
            parameters[7].Value = model.FileSize;
						
            parameters[8].Value = model.CreatorId;
						
            parameters[9].Value = model.CreatorName;
						
            // MinValue means "no date" and is sent as DBNull, so the column gets NULL. SQL
            // Server's datetime type cannot store year 1 anyway, because its range starts in 1753.
            if (model.CreateDate != DateTime.MinValue)
                parameters[10].Value = model.CreateDate;
            else
                parameters[10].Value = DBNull.Value;
						
            parameters[11].Value = model.DownLoadTimes;
			        

            return parameters;
        }
		
        /// <summary>
		/// 根据给定的SQL语句取得用于Insert数据的sql语句
        /// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Custom SQL passes through unchanged; null, empty or whitespace-only input selects
            // the default text. The default leaves FileId out of the column list and ends with
            // ;select @@IDENTITY, so one call both inserts the row and returns the generated key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"
 Insert into WF_FlowRunFile ( 
 [FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes] 
) values (
 @FlowId,@RunId,@PrcsId,@FilePath,@FileName,@FileTypeId,@FileSize,@CreatorId,@CreatorName,@CreateDate,@DownLoadTimes 
) 
 ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据给定的SQL语句取得用于UPDATE数据的sql语句
        /// </summary>
		public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text matches on FileId and sets every other column except CreatorId.
            // GetSqlParameter still supplies @CreatorId, but this statement does not use it, so an
            // update keeps the stored creator.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowRunFile set [FlowId]=@FlowId,[RunId]=@RunId,[PrcsId]=@PrcsId,[FilePath]=@FilePath,[FileName]=@FileName,
[FileTypeId]=@FileTypeId,[FileSize]=@FileSize,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,
[DownLoadTimes]=@DownLoadTimes
 where [FileId]=@FileId";
            
            return new StringBuilder(strSQL);
        }

        /// <summary>
		/// 根据传入的Model对象以及strInsertSQL得到执行Add的Command数据
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunFile modelObj, string strInsertSQL)
        {
            // Puts a single insert CommandInfo into a new one-element list. Unlike the update and
            // delete builders, no EffentNextType is passed.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
		/// 根据传入的Model对象以及strInsertSQL得到执行Update的Command数据
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunFile modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Same shape as the insert list, but with EffentNextType.WhenHaveContine, as every
            // update and delete CommandInfo in this class uses.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }



        /// <summary>
        /// 根据传进来的SqlCommand对象以及model,给此SqlCommand对象的Parameters集合加入Model里面包含的即将要执行的数据，
        /// 注意：此方法只给Parameters添加数据，并不添加获取id值的select查询语句
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunFile model)
        {
            // The order of the two calls matters. AddParameters creates or clears the collection
            // and adds the twelve parameters; SetParameters then fills them by position. Running
            // SetParameters on a command without that layout would fail or fill the wrong
            // parameters. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 根据传进来的SqlCommand对象给此SqlCommand对象添加规定的Parameters,设定其类型，长度
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunFile model)
        {
            // A null cmd is replaced by a new SqlCommand, which the caller sees through ref. An
            // existing command loses all parameters it already had. The model argument is not read
            // here.
            if (cmd == null)
                cmd = new SqlCommand();
            else
                cmd.Parameters.Clear();
            // The order of these Add calls sets the indexes 0 to 11 that
            // GetSqlCommand_SetParameters writes to.
            cmd.Parameters.Add(new SqlParameter("@FileId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new SqlParameter("@FileTypeId", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@DownLoadTimes", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// 根据传进来的SqlCommand对象以及model,给此SqlCommand对象的Parameters集合的参数赋值
        /// 注意：此方法只给Parameters的Value赋值，但是不更改相应的Parameters的长度，类型等属性
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunFile model)
        {
            // Values are set by index, not by name. Unlike GetSqlParameter, this method does not
            // change @FileId's direction when FileId is below 1.
            cmd.Parameters[0].Value = model.FileId;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.RunId;
            cmd.Parameters[3].Value = model.PrcsId;
            cmd.Parameters[4].Value = model.FilePath;
            cmd.Parameters[5].Value = model.FileName;
            cmd.Parameters[6].Value = model.FileTypeId;
            cmd.Parameters[7].Value = model.FileSize;
            cmd.Parameters[8].Value = model.CreatorId;
            cmd.Parameters[9].Value = model.CreatorName;
            // The same MinValue-to-DBNull rule as GetSqlParameter, so both ways of building a
            // command write NULL for an unset date.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[10].Value = model.CreateDate;
            else
                cmd.Parameters[10].Value = DBNull.Value;
            cmd.Parameters[11].Value = model.DownLoadTimes;
            return true;
        }

        /// <summary>
		/// 根据给定的参数得到执行Delete的Command数据
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int fileId)
        {
            // Puts the single delete command from GetCommandInfo_Delete into a new list, so
            // callers that collect lists can mix it with the insert and update lists.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(fileId));
            return sqlList;
        }
        
        /// <summary>
        /// 根据传入的Model对象以及strInsertSQL得到执行Add的Command对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunFile modelObj, string strInsertSQL)
        {
            // Returns the bare CommandInfo instead of a list. Null or blank strInsertSQL again
            // selects the default insert text.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 根据传入的Model对象以及strInsertSQL得到执行Update的Command对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunFile modelObj, string strUpdateSQL)
        {
            // Carries WhenHaveContine like GetSqlCmdList_Update. Null or blank strUpdateSQL
            // selects the default update text.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
		/// 根据给定的参数得到执行Delete的Command对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId)
		{
			// Deletes by key through the @FileId parameter. The command is only built here;
			// nothing runs until a caller executes it.
			string strSql=@"delete  From [WF_FlowRunFile]  where [FileId]=@FileId ";
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
		}
        #endregion



		/// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunFile model, string strAddSQL, string myConnectionString)
		{
			// The batch runs through GetSingle, and the scalar it returns is converted with
			// Convert.ToInt32. With the default text that scalar is @@IDENTITY, a numeric(38,0)
			// value, so 42M becomes int 42.
			StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
			
            SqlParameter[] parameters = GetSqlParameter(model);

			object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters);
			// -1 signals that no scalar came back, for example when a custom strAddSQL selects
			// nothing. Callers should test for it rather than for 0.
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
        public static int Add(Ixmefen.Model.WF_FlowRunFile model, string myConnectionString)
        {
            // Passes null as the SQL, so the default insert text and its @@IDENTITY result are
            // used.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunFile model, string strUpdateSQL, string myConnectionString)
		{
			// Uses the default text when strUpdateSQL is null or blank. The bool returned by
			// DbHelperSQL.ExecuteNonQuery is passed on as it is.
			StringBuilder strSQL=GetSqlString_Update(strUpdateSQL);
						
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunFile model, string myConnectionString)
        {
            // Passes null as the SQL, so the default update text runs and CreatorId is not
            // changed.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
		/// 删除一条数据
        /// </summary>
        public static bool Delete(int fileId, string myConnectionString)
		{
			// Deletes by key through the @FileId parameter. What counts as success is decided by
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunFile] ");
			strSql.Append(" where [FileId]=@FileId " );
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strFileIds, string myConnectionString)
		{
			// A null or empty id list returns false before any SQL is built.
			if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strFileIds))
				return false;
			
			// Ids are comma-separated. For example, "3, 7,,12" splits into four items; the blank
			// one is skipped and the rest are trimmed and parsed, giving three deletes for 3, 7
			// and 12.
			string[] strArr = strFileIds.Split(',');
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunFile] ");
			strSql.Append(" where [FileId]=@FileId " );
			// One parameter array is reused and only its Value changes per item. Each id is a
			// separate ExecuteNonQuery call, so if a later item such as "a" makes int.Parse throw,
			// the earlier ids are already deleted.
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			foreach (string item in strArr)
			{
				if(item.Trim()=="")
				{
					continue;
				}
				parameters[0].Value = int.Parse(item.Trim()) ;
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
				    DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
			}
            // Returns true once the loop ends, whatever the individual calls returned and even
            // when every item was blank.
            return true;
		}
        
        /// <summary>
		/// 删除一整个表的记录
        /// 参数：无
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
			// No where clause, so every row of the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunFile] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

 
   
   
        #region 简单初始化模型
        /// <summary>
		/// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunFile GetModel(int fileId, string myConnectionString)
		{
			
			// top 1 together with the key filter returns at most one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   from [WF_FlowRunFile] ");
			strSql.Append(" where [FileId]=@FileId " );
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;

            Ixmefen.Model.WF_FlowRunFile model = new Ixmefen.Model.WF_FlowRunFile();
            // The connection string goes straight to DbHelperSQL.Query with no empty-string check,
            // unlike the neighbouring methods, so which connection an empty value reaches depends
            // on that overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the DataSet, its table or its rows are missing; otherwise the
            // first row is converted.
            if(ds!=null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count > 0)	{
                DataRow dr =ds.Tables[0].Rows[0];
				model = ConvertToObj(dr);
                return model;
            }else{
	            return null;
            }
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The column list is fixed. A filter that is null or empty after sanitizing leaves out
            // the where clause and returns the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// 根据SQL参数获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // strWhere may hold placeholders such as [RunId]=@RunId, whose values come from
            // cmdParms; all the RunId, PrcsId, CreatorId and FlowId lookups rely on this. The
            // placeholders must come through RemoveUnSafeOfSql unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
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
            // strFields goes right after select. For example, "[FileId],[FileName]" gives select
            // [FileId],[FileName] FROM [WF_FlowRunFile]. Rows from a partial list cannot be passed
            // to ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is the bare list, for example "[CreateDate] desc"; this method adds the
            // Order by keyword itself.
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// n is written into the text, so n = 5 gives select top 5. There is no order by, so this
        /// text does not fix which rows are returned.
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// Returns null, not an empty list, when there is no table or no row. The RunId and FlowId
        /// model lists return an empty list in that case instead.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {              
                // Select() with no filter returns all rows of the table as an array, which is the
                // form ConvertObjToEntityList takes.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        #endregion
     
        #region 分页查询

        /// <summary>
        /// 查询（升序）
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of matching rows to skip; a negative value is clamped to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            // The first page needs no seek, just the first limit matching rows in FileId order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr == null ? "" : "  order by  " + OrderByStr);
                strSql.Append(" order by [FileId]");
            }
            else
            {
                // Later pages seek by key. The subquery takes the first start matching FileIds in
                // ascending order, and the outer query returns limit rows above their maximum. For
                // example, with keys 1–100 all matching, start 20 and limit 10 give max 20 and
                // rows 21–30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                strSql.Append("  where [FileId]> ");
                strSql.Append(" (select max ([FileId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter goes inside a derived table so that top start counts only
                    // matching rows; it is appended again below so the rows after the seek point
                    // also match.
                    strSql.Append(" (select * from [WF_FlowRunFile] where " + strWhere + ") as filtered_table ");
                }
                else strSql.Append(" [WF_FlowRunFile] ");
                strSql.Append(OrderByStr == null ? "" : " order by [" + KeyField + "] desc");
                // This order by inside the subquery makes top start pick the lowest keys, which
                // the max() seek depends on.
                strSql.Append(" order by [FileId] ");
                strSql.Append(") as T ");
                strSql.Append(OrderByStr == null ? "" : " order by " + OrderByStr);
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr == null ? "" : "  order by " + OrderByStr);
                strSql.Append(" order by [FileId]");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询（自定义排序）
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended after a space, so it must carry the keyword itself, for example
            // "order by [CreateDate] desc". An empty sort leaves the row order unspecified.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                // The first page is just the top limit matching rows in strSort order.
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
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                // Later pages drop the first start FileIds of the same filtered, sorted set and
                // then take the next limit. For example, start 20 and limit 10 give rows 21–30. If
                // strSort leaves ties, the two sorts may order tied rows differently.
                strSql.Append("  where [FileId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner filter decides which rows are skipped.
                    strSql.Append("  [WF_FlowRunFile] where " + strWhere);
                }
                else strSql.Append(" [WF_FlowRunFile] ");
                strSql.Append(" " + strSort+ ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter keeps the returned rows inside the filtered set.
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
        /// 查询（降序）
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same skip-by-exclusion approach as the custom-sort Query, but ordered by KeyField
            // descending.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page holds the highest keys, newest first when keys grow as rows are
                // inserted.
                strSql.Append("  order by  [" + KeyField + "] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
                strSql.Append(" FROM [WF_FlowRunFile] ");
                strSql.Append("  where [FileId] not in ");
                // The skipped set is the first start keys in descending order. For example, with
                // keys 1–100, start 20 and limit 10 exclude 100–81 and return 80–71.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowRunFile] where " + strWhere);
                }
                else strSql.Append(" [WF_FlowRunFile] ");
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [" + KeyField + "] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 按页查询数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments are sanitized here; the paging itself happens inside
            // DbHelperSQL.Query_page, which gets KeyField, the column list and TableName from this
            // class. The ref ints let the helper write values back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int fileId, string myConnectionString)
        {

            // Returns whatever Query_FirstRow gives for the key; the result when no row matches is
            // up to that helper.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
			strSql.Append(" where [FileId]=@FileId " );
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int fileId, string myConnectionString)
        {

            // Returns the full DataSet for one key, so callers can reach the table and its schema
            // as well as the row.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
			strSql.Append(" where [FileId]=@FileId" );
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 通过主键，拿到一个数据集SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int fileId, string myConnectionString)
        {
            // Returns an open SqlDataReader; the caller must read and dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = { new SqlParameter("@FileId", SqlDbType.Int, 4)};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 2014/2/13 Add ,增加一个根据where条件,拿到一个数据集SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The sanitized filter is trimmed, so it must not come back null. An empty filter
            // reads the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
            
            

        #region 查询所有.GetList_byRunId
        #region 2011-11-2增加runId为外键的查询方式,直查方式
        /// <summary>
        /// 通过runId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, string myConnectionString)
        {
            // Reader over all rows with this RunId, which can be many. The caller must dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过runId查询方式得到对应数据集DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, string myConnectionString)
        {
            // The filter text uses a placeholder and runId travels in cmdParms through the
            // parameterized GetList. The result is null when there is no DataSet or table, and an
            // empty array when nothing matches.
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            DataSet ds = GetList("[RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 通过runId查询方式得到对应数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, string myConnectionString)
        {
            // Same query as GetDataRowS_byRunId, but returns the DataSet instead of copying the
            // rows into an array.
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            return GetList("[RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// 通过runId查询方式得到对应实体Model对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byRunId(int runId, string myConnectionString)
        {
            // The array goes straight to ConvertObjToEntityList, so a null from
            // GetDataRowS_byRunId throws there. No matching row gives an empty list.
            DataRow[] drs = GetDataRowS_byRunId(runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过runId删除方式删除对应数据项
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, string myConnectionString)
        {
            // Deletes every row of the run in one statement; the bool comes from the helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunFile] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过runId查询方式删除方式得到对应事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId)
        {
            // Builds the run-wide delete for a batch without running it.
            string strSql = @"delete  From [WF_FlowRunFile]  where [RunId]=@RunId ";
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion


        /// <summary>
        /// 2011-11-2增加prcsId为外键的查询方式,直查方式
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId,  int prcsId, string myConnectionString)
        {
            // Adds PrcsId to the RunId filter. It shares the GetReader_byRunId name and differs
            // only in the extra parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int),new SqlParameter("@PrcsId", SqlDbType.Int) };
            parameters[0].Value = runId;            parameters[1].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应数据集DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Same null-or-array rule as the one-key version, with both values bound as
            // parameters.
            SqlParameter[] parameters = {new SqlParameter("@RunId", SqlDbType.Int),new SqlParameter("@PrcsId", SqlDbType.Int) };
            parameters[0].Value = runId;            parameters[1].Value = prcsId;
            DataSet ds = GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Returns the DataSet for the same two-key filter.
            SqlParameter[] parameters = {new SqlParameter("@RunId", SqlDbType.Int),new SqlParameter("@PrcsId", SqlDbType.Int) };
            parameters[0].Value = runId;            parameters[1].Value = prcsId;
            return GetList("[RunId]=@RunId and [PrcsId]=@PrcsId", myConnectionString, parameters);
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应实体Model对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Throws in ConvertObjToEntityList if the row array is null; gives an empty list when
            // nothing matches.
            DataRow[] drs = GetDataRowS_byRunId(runId, prcsId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过runId,prcsId删除方式删除对应数据项
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int prcsId, string myConnectionString)
        {
            // Deletes only rows matching both RunId and PrcsId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunFile] ");
            strSql.Append(" where [RunId]=@RunId and [PrcsId]=@PrcsId ");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int),new SqlParameter("@PrcsId", SqlDbType.Int) };
            parameters[0].Value = runId;            parameters[1].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过runId,prcsId查询方式删除方式得到对应事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId, int prcsId)
        {
            // The two-key delete packaged as a CommandInfo with WhenHaveContine.
            string strSql = @"delete  From [WF_FlowRunFile]  where [RunId]=@RunId and [PrcsId]=@PrcsId ";
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int),new SqlParameter("@PrcsId", SqlDbType.Int) };
            parameters[0].Value = runId;            parameters[1].Value = prcsId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion

        #region 2011-11-2增加creatorId为外键的查询方式,直查方式
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reader over all rows created by this creatorId; the caller disposes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // The parameterized GetList returns the rows, or null when there is no DataSet or
            // table.
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns the DataSet for the creator filter.
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应实体Model对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // No match gives an empty list; a null array throws.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过creatorId删除方式删除对应数据项
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row with this CreatorId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过creatorId查询方式删除方式得到对应事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Creator-wide delete packaged for a batch.
            string strSql = @"delete  From [WF_FlowRunFile]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        #region 根据流程设计ID的查询方式.
        #region 2011-11-2增加flowId为外键的查询方式,直查方式
        /// <summary>
        /// 通过flowId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            // Reader over all rows with this FlowId; the caller disposes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过flowId查询方式得到对应数据集DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // The rows come back as an array, or null when there is no DataSet or table.
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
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
        /// 通过flowId查询方式得到对应数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // Returns the DataSet for the flow filter.
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 通过flowId查询方式得到对应实体Model对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // No match gives an empty list; a null array throws.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过flowId删除方式删除对应数据项
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            // Removes every row of the flow in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunFile] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过flowId查询方式删除方式得到对应事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // Flow-wide delete packaged for a batch.
            string strSql = @"delete  From [WF_FlowRunFile]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion


        /// <summary>
        /// 2011-11-2增加flowId,runId为外键的查询方式,直查方式
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId,  int runId, string myConnectionString)
        {
            // Narrows the flow filter to one run with both values bound as parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   ");
            strSql.Append(" FROM [WF_FlowRunFile] ");
            strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int),new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = flowId;            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应数据集DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // Same null-or-array rule for the FlowId and RunId pair.
            SqlParameter[] parameters = {new SqlParameter("@FlowId", SqlDbType.Int),new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = flowId;            parameters[1].Value = runId;
            DataSet ds = GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // Returns the DataSet for the FlowId and RunId pair.
            SqlParameter[] parameters = {new SqlParameter("@FlowId", SqlDbType.Int),new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = flowId;            parameters[1].Value = runId;
            return GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应实体Model对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // No match gives an empty list; a null array throws.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过flowId,runId删除方式删除对应数据项
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // Deletes only the rows of that flow and run.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunFile] ");
            strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId ");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int),new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = flowId;            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 通过flowId,runId查询方式删除方式得到对应事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int runId)
        {
            string strSql = @"delete  From [WF_FlowRunFile]  where [FlowId]=@FlowId and [RunId]=@RunId ";
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int),new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = flowId;            parameters[1].Value = runId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion 根据流程设计ID的查询方式.



		#endregion  Method
        #region  Method Add
        /// <summary>
        /// 得到最大ID.
        /// </summary>
        public int GetMaxId()
        {
            // Instance form: uses the ConnectionString field, so an empty field means the default
            // connection.
            return GetMaxId(ConnectionString);
        }
        /// <summary> 
        /// 获得记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Forwards the field; the count still loads every matching row.
            return GetCount(strWhere, ConnectionString);
        }


        #region  命令、参数与事务集合
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowRunFile model)
        {
            // Goes through Add(model, conn), so the default insert runs and -1 means no key was
            // returned.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowRunFile model)
        {
            // Uses the default update text, which leaves CreatorId unchanged.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int fileId)
        {
            // Deletes by key on the instance connection.
            return Delete(fileId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strFileIds)
        {
            // Same comma-separated id rules as the static DeleteS, including the false result for
            // an empty string.
            return DeleteS(strFileIds, ConnectionString);
        }

        /// <summary>
        /// 删除一整个表的记录
        /// 参数：无
        /// </summary>
        public bool DeleteAll()
        {
            // Empties the whole table on the instance connection.
            return DeleteAll(ConnectionString);
        }
        #endregion

        #region 简单Model初始化.
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowRunFile GetModel(int fileId)
        {
            // Returns null when the key is absent.
            return GetModel(fileId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Fixed columns with an optional where, on the instance connection.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strFields and strOrderBy follow the static overload's rules.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            // Top n with no ordering clause.
            return GetList(n, strWhere, ConnectionString);
        }
        #endregion

        #endregion  Method


        #region  分页查询
        /// <summary>
        /// 查询（一般查询）
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Key-seek ascending paging on the instance connection.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询（降序）
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending paging that excludes the first start keys.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion

        #region 根据表的主键返回相应的数据集或实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int fileId)
        {
            // Single row by key.
            return GetDataRow(fileId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(int fileId)
        {
            // DataSet for one key.
            return GetDataSet(fileId, ConnectionString);
        }

        /// <summary>
        /// 通过主键，拿到一个数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int fileId)
        {
            // The caller must dispose the returned reader.
            return GetReader(fileId, ConnectionString);
        }
        /// <summary>
        /// 2014/2/13 Add ,增加一个根据where条件,拿到一个数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The filter is sanitized and trimmed by the static overload.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #endregion

        #region 根据不同字段查找多个部分数据集,或实体对象集..

        #region 2011-11-2增加runId为外键的查询方式.
        /// <summary>
        /// 通过runId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId)
        {
            // Reader over all rows of the run.
            return GetReader_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 通过runId查询方式得到对应数据集DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId)
        {
            // Returns null or an array, as in the static form.
            return GetDataRowS_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 通过runId查询方式得到对应数据集DataSet
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId)
        {
            // DataSet for the run.
            return GetDataSet_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 通过runId查询方式得到对应实体Model对象集合
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byRunId(int runId)
        {
            // Entity list for the run; a null row array throws.
            return GetModelList_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 通过runId删除方式删除对应数据项
        /// </summary>
        public bool DeleteAll_byRunId(int runId)
        {
            // Deletes all rows of the run.
            return DeleteAll_byRunId(runId, ConnectionString);
        }
        #endregion


        #region 2011-11-2增加prcsId为外键的查询方式.
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId, int prcsId)
        {
            // Reader narrowed to one PrcsId within the run.
            return GetReader_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应数据集DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId, int prcsId)
        {
            // Rows for the RunId and PrcsId pair.
            return GetDataRowS_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应数据集DataSet
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId, int prcsId)
        {
            // DataSet for the pair.
            return GetDataSet_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// 通过runId,prcsId查询方式得到对应实体Model对象集合
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byRunId(int runId, int prcsId)
        {
            // Entity list for the pair.
            return GetModelList_byRunId(runId, prcsId, ConnectionString);
        }
        /// <summary>
        /// 通过runId,prcsId删除方式删除对应数据项
        /// </summary>
        public bool DeleteAll_byRunId(int runId, int prcsId)
        {
            // Deletes the rows of the pair.
            return DeleteAll_byRunId(runId, prcsId, ConnectionString);
        }
        #endregion 根据2011-11-2增加prcsId为外键的查询方式.

        #region 根据2011-11-2增加创建者的Id 方式查询.

        #region 2011-11-2增加creatorId为外键的查询方式.
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // Reader over the creator's rows.
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            // Rows for the creator.
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应数据集DataSet
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // DataSet for the creator.
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 通过creatorId查询方式得到对应实体Model对象集合
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byCreatorId(int creatorId)
        {
            // Entity list for the creator.
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 通过creatorId删除方式删除对应数据项
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            // Deletes the creator's rows.
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }
        #endregion

        #endregion 根据2011-11-2增加创建者的Id 方式查询.

        #region 根据流程设计ID的查询方式.
        #region 2011-11-2增加flowId为外键的查询方式.
        /// <summary>
        /// 通过flowId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            // Reader over the flow's rows.
            return GetReader_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId查询方式得到对应数据集DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            // Rows for the flow.
            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId查询方式得到对应数据集DataSet
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            // DataSet for the flow.
            return GetDataSet_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId查询方式得到对应实体Model对象集合
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byFlowId(int flowId)
        {
            // Entity list for the flow.
            return GetModelList_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId删除方式删除对应数据项
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            // Deletes the flow's rows.
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }
        #endregion


        #region 2011-11-2增加runId为外键的查询方式.
        /// <summary>
        /// 通过flowId,runId查询方式得到对应数据集SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int runId)
        {
            // Reader for the FlowId and RunId pair.
            return GetReader_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应数据集DataRow
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int runId)
        {
            // Rows for the pair.
            return GetDataRowS_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应数据集DataSet
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId, int runId)
        {
            // DataSet for the pair.
            return GetDataSet_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId,runId查询方式得到对应实体Model对象集合
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetModelList_byFlowId(int flowId, int runId)
        {
            // Entity list for the pair.
            return GetModelList_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 通过flowId,runId删除方式删除对应数据项
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int runId)
        {
            // Deletes the rows of the pair.
            return DeleteAll_byFlowId(flowId, runId, ConnectionString);
        }
        #endregion

        #endregion 根据流程设计ID的查询方式.
        
        #endregion

        #region 方便获取数据方式.
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunFile GetWF_FlowRunFileModel(int fileId)
        {
            // Looks the key up in the cached table, not in the database, and returns null when no
            // row has it, since ConvertToObj(null) is null. No write method in this class clears
            // that cache entry.
            DataRow Row = Get_WF_FlowRunFile_byKeyField(fileId);
            return ConvertToObj(Row);
        }

        /// <summary>
        /// 得到缓存的数据表
        /// </summary>
        public static DataTable GetAll_WF_FlowRunFile()
        {
            // The cache entry is keyed "/WF_FlowRunFile". On a miss, every row is loaded through
            // the default-connection DbHelperSQL.Query, because this method has no connection
            // parameter, and the first table is stored with 43200 passed to Caches.AddIntoCache.
            DataTable dataTable = Caches.GetCache("/WF_FlowRunFile");
            if (dataTable == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   FROM [WF_FlowRunFile] ");
                Caches.AddIntoCache("/WF_FlowRunFile", ds.Tables[0], 43200);
                dataTable = ds.Tables[0];
            }
            return dataTable;
        }

        /// <summary>
        /// 根据主键获取某一行数据
        /// </summary>
        public static DataRow Get_WF_FlowRunFile_byKeyField(int fileId)
        {
            // Repeats GetAll_WF_FlowRunFile's loading code with the same key, so either method can
            // fill the cache for the other.
            DataTable dataTable = Caches.GetCache("/WF_FlowRunFile");
            if (dataTable == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FlowId],[RunId],[PrcsId],[FilePath],[FileName],[FileTypeId],[FileSize],[CreatorId],[CreatorName],[CreateDate],[DownLoadTimes]   FROM [WF_FlowRunFile] ");
                Caches.AddIntoCache("/WF_FlowRunFile", ds.Tables[0], 43200);
                dataTable = ds.Tables[0];
            }
            
            // After the load above, dataTable is only null if the cache or query produced a null
            // table.
            if (dataTable == null)
                return null;
            else
            {
                // The key is written into a DataTable filter expression, not SQL. For example,
                // fileId 42 gives FileId='42', and the expression engine converts the quoted
                // literal to the column's type to compare it. Only the first match is returned.
                DataRow[] drs = dataTable.Select("FileId='" + fileId.ToString().Trim() + "' ");
                if(drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
    
    
        /// <summary>
        /// 根据i自定义where语句条件,拿到一个数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_BystrWhere(string strWhere)
        {
            // The filter is a DataTable.Select expression run on the cached rows, for example
            // "[RunId]=12". It does not go to the database.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dataTable = GetAll_WF_FlowRunFile();
            // Returns null when the cached table is null; otherwise returns the matching rows,
            // possibly none.
            if (dataTable == null)
                return null;
            else
                return dataTable.Select(strWhere);
        }
        /// <summary>
        /// 按照自定义SQL 查询条件返回实体对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is sanitized here and again inside Get_WF_FlowRunFile_BystrWhere. A null
            // row array from there makes ConvertObjToEntityList throw.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowRunFile_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

    
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回其数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_byRunId(int runId)
        {
            // runId is an int concatenated into the filter, so 12 gives "[RunId]=12"; the lookup
            // runs on the cache.
            return Get_WF_FlowRunFile_BystrWhere("[RunId]=" + runId);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回实体对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByRunId(int runId)
        {
            // Entities built from cached rows, so they can predate recent writes to the table.
            DataRow[] drs = Get_WF_FlowRunFile_byRunId(runId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回数据集表DataTable.
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId)
        {
            // Clone copies only the column schema, and ImportRow copies each matching row, so the
            // returned table is separate from the cached one; changes to it do not reach the
            // cache.
            DataTable dataTable = GetAll_WF_FlowRunFile();
            DataTable dataTableChild = dataTable.Clone();
            DataRow[] drs = dataTable.Select("[RunId]=" + runId);
            foreach (DataRow dr in drs)
            {
                dataTableChild.ImportRow(dr);
            }
            return dataTableChild;
        }
    
    
        /// <summary>
        /// 根据2个自己需要的字段，作为外键进行查询，返回其数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_byRunId(int runId,  int prcsId)
        {
            // Both ints are concatenated, so runId 12 and prcsId 3 give "[RunId]=12 and
            // [PrcsId]=3".
            return Get_WF_FlowRunFile_BystrWhere("[RunId]=" + runId +" and [PrcsId]=" + prcsId);
        }
        /// <summary>
        /// 根据2个自己需要的字段，作为外键进行查询，返回实体对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByRunId(int runId,int prcsId)
        {
            // Entity list for the pair, read from the cache.
            DataRow[] drs = Get_WF_FlowRunFile_byRunId(runId,prcsId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回数据集表DataTable.
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId,int prcsId)
        {
            // Same clone-and-import copy, filtered on both columns.
            DataTable dataTable = GetAll_WF_FlowRunFile();
            DataTable dataTableChild = dataTable.Clone();
            DataRow[] drs = dataTable.Select("[RunId]=" + runId +" and [PrcsId]=" + prcsId);
            foreach (DataRow dr in drs)
            {
                dataTableChild.ImportRow(dr);
            }
            return dataTableChild;
        }

    
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回其数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_byCreatorId(int creatorId)
        {
            // creatorId 7 gives "[CreatorId]=7", evaluated on the cached table.
            return Get_WF_FlowRunFile_BystrWhere("[CreatorId]=" + creatorId);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回实体对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByCreatorId(int creatorId)
        {
            // Entity list for the creator, read from the cache.
            DataRow[] drs = Get_WF_FlowRunFile_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回数据集表DataTable.
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Copy of the creator's cached rows in a new table.
            DataTable dataTable = GetAll_WF_FlowRunFile();
            DataTable dataTableChild = dataTable.Clone();
            DataRow[] drs = dataTable.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
            {
                dataTableChild.ImportRow(dr);
            }
            return dataTableChild;
        }
    
    
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回其数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_byFlowId(int flowId)
        {
            // flowId 5 gives "[FlowId]=5", evaluated on the cached table.
            return Get_WF_FlowRunFile_BystrWhere("[FlowId]=" + flowId);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回实体对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByFlowId(int flowId)
        {
            // Entity list for the flow, read from the cache.
            DataRow[] drs = Get_WF_FlowRunFile_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回数据集表DataTable.
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Copy of the flow's cached rows in a new table.
            DataTable dataTable = GetAll_WF_FlowRunFile();
            DataTable dataTableChild = dataTable.Clone();
            DataRow[] drs = dataTable.Select("[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                dataTableChild.ImportRow(dr);
            }
            return dataTableChild;
        }
    
    
        /// <summary>
        /// 根据2个自己需要的字段，作为外键进行查询，返回其数据集.
        /// </summary>
        public static DataRow[] Get_WF_FlowRunFile_byFlowId(int flowId,  int runId)
        {
            // flowId 5 and runId 12 give "[FlowId]=5 and [RunId]=12".
            return Get_WF_FlowRunFile_BystrWhere("[FlowId]=" + flowId +" and [RunId]=" + runId);
        }
        /// <summary>
        /// 根据2个自己需要的字段，作为外键进行查询，返回实体对象.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunFile> GetAllModel_ByFlowId(int flowId,int runId)
        {
            // Entity list for the flow and run pair, read from the cache.
            DataRow[] drs = Get_WF_FlowRunFile_byFlowId(flowId,runId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据自己需要的字段，作为外键进行查询，返回数据集表DataTable.
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId,int runId)
        {
            // Copy of the pair's cached rows in a new table.
            DataTable dataTable = GetAll_WF_FlowRunFile();
            DataTable dataTableChild = dataTable.Clone();
            DataRow[] drs = dataTable.Select("[FlowId]=" + flowId +" and [RunId]=" + runId);
            foreach (DataRow dr in drs)
            {
                dataTableChild.ImportRow(dr);
            }
            return dataTableChild;
        }


        #endregion 方便获取数据方式.
    }
}
