/*
 * Reads and writes folder rows (FoldId, FoldName, ParentId, ParentName) in the SQL Server table
 * Ixmefen_Analysis_Folder. The static methods build SQL text and pass it to DbHelperSQL: key and
 * ParentId lookups use SqlParameter, while caller filter, field and sort strings first go through
 * GalroliaHelper and are then joined into the text. Most statics take a connection string and
 * switch to DbHelperSQL's overloads without one when it is null or empty. The instance methods
 * only forward to the statics with the ConnectionString field. Other statics build parameters and
 * CommandInfo objects for callers that run commands together, and a last group loads the whole
 * table once into Ixmefen.Cache and filters it in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Entity = Ixmefen.Model.Ixmefen_Analysis_Folder;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据层:Ixmefen_Analysis_Folder
    /// </summary>
    public partial class Ixmefen_Analysis_Folder
    {
        #region ## 构造函数 ##

        //排序语句,可自定义修改
        public const string OrderByStr = "  order by  FoldId ";
        /// <summary>
        /// Key column name used by GetMaxId, ConvertToObj and Query_page. The hand-written SQL
        /// strings in this class spell FoldId out literally, so renaming the column means editing
        /// those strings as well.
        /// </summary>
        public const string KeyField = "FoldId";
        /// <summary>
        /// Table name passed to the DbHelperSQL helpers (GetMaxId, the field-based Exists, the
        /// string-filter Exists and Query_page). Like KeyField, the SQL text elsewhere repeats the
        /// name literally.
        /// </summary>
        public const string TableName = "Ixmefen_Analysis_Folder";

        /// <summary>
        /// Public, writable connection string. Every instance method reads it at call time, so a
        /// change takes effect on the next call. An empty value makes the static methods use
        /// DbHelperSQL's overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so calls made through this instance use DbHelperSQL's
        /// default connection.
        /// </summary>
        public Ixmefen_Analysis_Folder()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the given string as is; null or "" behaves the same as the parameterless
        /// constructor.
        /// </summary>
        public Ixmefen_Analysis_Folder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion ## 构造函数 ##
        #region  ExtensionMethod



        /// <summary>
        /// 得到TableName = "Ixmefen_Analysis_Folder"; 表中KeyField = "FoldId"; 字段的最大值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Null and "" are treated alike: both take the two-argument overload, which has no
            // connection string.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// Counts on the client. It selects all four columns of the matching rows and returns how
        /// many rows came back, so every matching row is transferred to get the number.
        /// </summary>
        public static Int32 GetCount(string strWhere,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]  from [Ixmefen_Analysis_Folder]");
            //где условие...
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // After cleaning, a blank filter adds no where clause, so the whole table is counted.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }

            DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // The count is the row count of the first result table; for example, a filter that
            // matches folders 3, 8 and 12 returns 3.
            return ds.Tables[0].Rows.Count;
        }



        /// <summary>
        /// Существует ли УИД:FoldId
        /// </summary>
        public static bool Exists(int foldId, string myConnectionString)
        {
            // Builds a count(1) query on the key with a typed @FoldId parameter. How the count
            // becomes a bool is decided by DbHelperSQL.Exists.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Analysis_Folder]");
	        strSql.Append(" where [FoldId]=@FoldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 存在(Полиглот
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value are cleaned by two different GalroliaHelper
            // methods. isInt is passed on unchanged, and the table is always TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// Существует ли
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other lookups, this one has no connection parameter. It always uses the
            // connection string that ConnectString reads from the web configuration.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 转换为实体对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns></returns>
        public static Entity ConvertToObj(DataRow dr)
        {
            // A new entity is created before the null check, but it is returned only when a row
            // was supplied; a null row gives null.
            Entity modelObj = new Entity();
            if (dr != null)
            {
				// Every value is read as text and trimmed. FoldId and ParentId then go through
				// TypeConverter.StrToInt, so their final value depends on how that helper treats
				// text that is not a number.
				modelObj.FoldId   = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				modelObj.FoldName   = dr["FoldName"].ToString().Trim();
				// ParentId is converted the same way as the key; the two name columns stay trimmed
				// strings.
				modelObj.ParentId   = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
				modelObj.ParentName   = dr["ParentName"].ToString().Trim();
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Produces one entity per row, in array order. A null row in the array becomes a null
        /// entry. The ref on drs is never used to replace the array.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Entity> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Entity> rptList = new Ixmefen.Common.Generic.List<Entity>();
            Entity modelObj = new Entity();
            for (int row = 0; row < drs.Length; row++)
            {
                modelObj = ConvertToObj(drs[row]);
                rptList.Add(modelObj);
            }
            return rptList;
        }


        #region  GetSqlParameter

        public static SqlParameter[] GetSqlParameter(Entity model)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4),
					new SqlParameter("@FoldName", SqlDbType.VarChar,100),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ParentName", SqlDbType.VarChar,100)};
			parameters[0].Value = model.FoldId;
			// A FoldId below 1 (a model not yet saved) marks @FoldId as InputOutput; for example,
			// 0 gives InputOutput, while 42 keeps the default Input direction. The same line also
			// sets @FoldName.
			if (model.FoldId < 1)            parameters[0].Direction = ParameterDirection.InputOutput;			parameters[1].Value = model.FoldName;
			parameters[2].Value = model.ParentId;
			parameters[3].Value = model.ParentName;

            return parameters;
        }

        #endregion  GetSqlParameter

        #region  GetSqlString

        /// <summary>
        /// 得到增加记录的SQL
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace selects the built-in insert, which leaves out FoldId and ends
            // with "select @@IdENTITY"; Add reads that value back as the new key. Any other text
            // is used exactly as given.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Analysis_Folder ( 
 [FoldName],[ParentId],[ParentName] 
) values (
 @FoldName,@ParentId,@ParentName 
) 
 ;select @@IdENTITY ";

            // A new builder is returned on every call, so a caller may append to it without
            // changing later results.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到修改记录的SQL
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            // Same rule as the insert builder: blank text selects the default, which rewrites the
            // three data columns for the row matching @FoldId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Analysis_Folder set [FoldName]=@FoldName,[ParentId]=@ParentId,[ParentName]=@ParentName
 where [FoldId]=@FoldId";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// Wraps one insert CommandInfo in a new list. It uses the two-argument CommandInfo
        /// constructor, while the update and delete builders also pass
        /// EffentNextType.WhenHaveContine.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Entity modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }
        /// <summary>
        /// Single-item list holding the update command, built with EffentNextType.WhenHaveContine.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Entity modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqllist;
        }

        /// <summary>
        /// The call order matters: AddParameters resets the collection, then SetParameters fills it
        /// by position. The method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Entity model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Entity model)
        {
            // A null command is replaced by a new SqlCommand and returned through ref. Clear comes
            // before the Adds, so calling this again on the same command does not pile up
            // duplicate parameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@FoldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FoldName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ParentName", SqlDbType.VarChar,100));
            return true;
        }

        /// <summary>
        /// Values are assigned by index 0 to 3, so this depends on the order used in AddParameters.
        /// On a command whose collection is empty, Parameters[0] throws.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Entity model)
        {
			cmd.Parameters[0].Value = model.FoldId;
			cmd.Parameters[1].Value = model.FoldName;
			cmd.Parameters[2].Value = model.ParentId;
			cmd.Parameters[3].Value = model.ParentName;
            return true;
        }

        #endregion  GetSqlString

        #region  CommandInfo

        /// <summary>
        /// Single-item list holding the keyed delete from GetCommandInfo_Delete.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int foldId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(foldId));
            return sqllist;
        }
        /// <summary>
        /// Same command as GetSqlCmdList_Insert, returned without the list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Entity modelObj, string strInsertSQL)
        {
            
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Same command as GetSqlCmdList_Update, returned without the list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Entity modelObj, string strUpdateSQL)
        {
                  
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 得到删除一行的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int foldId)
        {
	        // The same keyed delete that Delete runs, but packaged as a CommandInfo instead of
	        // being executed.
	        string strSql = "delete  From [Ixmefen_Analysis_Folder]" + " where [FoldId]=@FoldId ";
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;
            
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion  CommandInfo

        #region  ADD 增(/Ext)
        
        /// <summary>
        /// 增加一条数据(строк)см 增加一条数据
        /// </summary>
        public static int Add(Entity model, string strAddSQL, string myConnectionString)
        {
            // Builds the insert text (the default when strAddSQL is blank) and the four
            // parameters, then runs the text through GetSingle to read back one value.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar becomes -1. Otherwise Convert.ToInt32 turns the returned identity into
            // the new key; for example, an identity of 57 returns 57.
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
        /// Passes null for the SQL text, so the default insert from GetSqlString_Insert is used.
        /// </summary>
        public static int Add(Entity model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        #endregion  ADD 增

        #region  UPDATE 改(/Ext

        /// <summary>
        /// 更新一条数据(строк)см 更新一条数据
        /// </summary>
        public static bool Update(Entity model, string strUpdateSQL, string myConnectionString)
        {
            // Uses the default update when strUpdateSQL is blank. The bool returned is whatever
            // DbHelperSQL.ExecuteNonQuery returns.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Passes null for the SQL text, so the default keyed update is used.
        /// </summary>
        public static bool Update(Entity model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        #endregion  UPDATE 改

        #region  DELETE DELETES 删除
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int foldId, string myConnectionString)
        {
	        // Deletes the single row whose FoldId equals the @FoldId parameter.
	        StringBuilder strSql=new StringBuilder();		
		    strSql.Append("delete  From [Ixmefen_Analysis_Folder] ");
			strSql.Append(" where [FoldId]=@FoldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        public static bool DeleteS(string strFoldIds, string myConnectionString)
        {
            // Null or empty input returns false before any SQL is sent.
            if (Utils.StrIsNullOrEmpty(strFoldIds)) return false;
            // Splits on commas only; for example, "3, ,7" gives "3", " " and "7".
            string[] s = strFoldIds.Split(',');
                    
                StringBuilder strSql=new StringBuilder();		
		        strSql.Append("delete  From [Ixmefen_Analysis_Folder] ");
			    strSql.Append(" where [FoldId]=@FoldId ");
			    // One parameter array is built once and reused; its value is overwritten for each
			    // id before each call.
			    SqlParameter[] parameters = {
					    new SqlParameter("@FoldId", SqlDbType.Int,4)			};

            foreach (string item in s)
            {
                // Blank pieces are skipped, so for "3, ,7" only 3 and 7 are deleted, each in its
                // own ExecuteNonQuery call.
                if (item.Trim() == "") continue;
                // int.Parse throws on a piece that is not a number, such as "x". Ids earlier in
                // the string have already been sent by then, and the ones after it are not.
                parameters[0].Value = int.Parse(item.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true whenever the loop finishes; the results of the individual deletes are
            // not checked.
            return true;
        }
        /// <summary>
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
	        StringBuilder strSql=new StringBuilder();
	        // There is no where clause: every row in the table is deleted.
	        strSql.Append("delete  From [Ixmefen_Analysis_Folder] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion  DELETE DELETES 删除

        #region  GET GETS (】

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public static Entity GetModel(int foldId, string myConnectionString)
        {
            // Looks up one row by key with top 1 and a typed parameter. The connection string goes
            // straight to DbHelperSQL.Query, with no null or empty check like the other methods
            // have.
            Entity modelObj = new Entity();

	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  top 1  [FoldId],[FoldName],[ParentId],[ParentName]  ");
		    strSql.Append(" from [Ixmefen_Analysis_Folder] ");
		    strSql.Append(" where [FoldId]=@FoldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);
            // Returns null when there is no DataSet, no table or no row; otherwise the first row
            // is converted by ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
            }
            else
            {
                return null;
            }
        }





        /// <summary>
        /// by条件
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
	        // Selects the four columns with an optional filter. The filter text is cleaned and
	        // then joined after " where ".
	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this branch always runs and results are
            // always sorted by FoldId.
            if(OrderByStr.Trim()!="")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// by条件(Расширения
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
	        // Same query shape, but also sends cmdParms, so strWhere may refer to @names; the
	        // ParentId lookups pass "[ParentId]=@ParentId".
	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
	        if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
	        if(OrderByStr.Trim()!="")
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
	        // Both the field list and the filter are caller text joined into the SQL; for example,
	        // "[FoldId],[FoldName]" selects just those two columns.
	        StringBuilder strSql=new StringBuilder();
		    strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
		    strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The sort text is cleaned only when present. It must not include "order by", because
            // " Order by " is added here.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);   //防Инъекция
                strSql.Append(" Order by " + strOrderBy);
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
            // n is written straight into the SQL; for example, n = 5 gives "select top 5". There
            // is no order by, so which rows are returned is up to the server.
            StringBuilder strSql=new StringBuilder();
		    strSql.Append("select top "+n.ToString()+"  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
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
        /// Returns null, not an empty list, when the query gives no DataSet, no table or no rows.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Entity> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)   return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// T-SQL Пагинация
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
           
	        // Paging by key order. start is the number of matching rows to skip and limit is the
	        // page size; both are written into the SQL as numbers.
	        strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
	        // A negative start is treated as 0, the first page.
	        if(start <0) start = 0;
	        
		    StringBuilder strSql=new StringBuilder();
	        // The first page needs no subquery: just top limit of the filtered rows, ordered by
	        // FoldId.
	        if (start == 0)
	        {
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");

                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" where " + strWhere);
                    }

			        strSql.Append(OrderByStr);
	    
	        }
	        else
	        {
			        // For later pages it finds the largest FoldId among the first start matching
			        // rows and returns the next limit rows above it. For example, start 20 and
			        // limit 10 return rows 21 to 30 in FoldId order.
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
			        strSql.Append("  where [FoldId]> ");
			        strSql.Append(" (select max ([FoldId]) from ");
			        strSql.Append(" (select top ");
			        strSql.Append(start.ToString());
			        strSql.Append(" [FoldId] from  ");

                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        // With a filter, the inner top start query reads from the filtered rows
                        // (alias bravovio_cn_table), so skipped rows are counted among matches
                        // only.
                        strSql.Append(" (select * from [Ixmefen_Analysis_Folder] where " + strWhere + ") as bravovio_cn_table ");
                    }
                    else
                        strSql.Append(" [Ixmefen_Analysis_Folder] ");

			        strSql.Append("  order by  FoldId ) as T ");
			        strSql.Append(" ) ");

            // The filter is also applied to the outer query, so rows above the cut-off that do not
            // match are left out.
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
        /// T-SQL Пагинация
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
	        // Like Query, but strSort is joined after a single space, so the caller must pass the
	        // full clause, such as "order by FoldName".
	        strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
	        strSort=GalroliaHelper.RemoveUnSafeOfSql(strSort);   //防Инъекция
	        if(start <0) start = 0;
		        
		    StringBuilder strSql=new StringBuilder();
	        if (start == 0)
	        {
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
			        // Uses Trim directly on the cleaned filter, while the other branch uses
			        // Utils.StrIsNullOrEmpty.
			        if (strWhere.Trim() != "")
			        {
				        strSql.Append(" where "+strWhere);
			        }
			        strSql.Append(" "+strSort);
	    
	        }
	        else
	        {
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
			        // Later pages skip rows by key exclusion: for example, start 20 returns the
			        // top limit rows whose FoldId is not among the first 20 matches under the same
			        // sort.
			        strSql.Append("  where [FoldId] not in ");
			        strSql.Append(" (select top ");
			        strSql.Append(start.ToString());
			        strSql.Append(" [FoldId] from  ");

		            if (!Utils.StrIsNullOrEmpty(strWhere))
		            {
				        strSql.Append("  [Ixmefen_Analysis_Folder] where " + strWhere);
		            }
		            else
			          strSql.Append(" [Ixmefen_Analysis_Folder] ");
		            // The same sort clause is used inside the subquery and on the outer query, so
		            // "first start rows" and the page that follows share one order.
		            strSql.Append(" " + strSort + ") ");
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
			        strSql.Append(" "+strSort);
	        }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        
        /// <summary>
        /// T-SQL Пагинация - Desc OrderBy
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
	        // The same exclusion paging as the sorted Query, but with a fixed order of FoldId
	        // descending, so page one holds the highest keys.
	        strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
	        if(start <0) start = 0;
		        
		    StringBuilder strSql=new StringBuilder();
	        if (start == 0)
	        {
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
			        if (strWhere.Trim() != "")
			        {
				        strSql.Append(" where "+strWhere);
			        }
		 
			        strSql.Append("  order by  [FoldId] desc");
	    
	        }
	        else
	        {
			        strSql.Append("select top ");
			        strSql.Append(limit.ToString());
			        strSql.Append("  [FoldId],[FoldName],[ParentId],[ParentName]   ");
			        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
			        // For example, start 10 and limit 5 take the five highest FoldIds that are not
			        // among the ten highest matches, which are the 11th to 15th rows in descending
			        // order.
			        strSql.Append("  where [FoldId] not in ");
			        strSql.Append(" (select top ");
			        strSql.Append(start.ToString());
			        strSql.Append(" [FoldId] from  ");

		            if (!Utils.StrIsNullOrEmpty(strWhere))
		            {
                        strSql.Append("  [Ixmefen_Analysis_Folder] where " + strWhere);
		            }
		            else
			          strSql.Append(" [Ixmefen_Analysis_Folder] ");

			        strSql.Append(" order by  [FoldId] desc) ");

                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" and (" + strWhere + ")");
                    }
			        strSql.Append(" order by [FoldId] desc");
	        }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// Пагинация
        /// </summary>
        /// <param name="tableTitle">Название таблицы</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="pageIndex">Индекс текущей страницы</param>
        /// <param name="pageCount">Возвращает значение:页数</param>
        /// <param name="recCount">Возвращает значение:行数量</param>
        /// <param name="sqlCondition">Условия Запроса</param>
        /// <param name="sqlOrderby">Сортировка</param>
        public static DataSet Query_page(string tableTitle,
                                         ref int pageSize,
                                         ref int pageIndex,
                                         ref int pageCount,
                                         ref int recCount,
                                         string sqlCondition, string sqlOrderby
            ,string myConnectionString)
        {
            // Cleans the condition and the sort text, then hands paging to DbHelperSQL.Query_page
            // along with KeyField, the column list and TableName. pageCount and recCount are
            // passed by ref so that helper can return values through them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);   //防Инъекция
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);   //防Инъекция
            return DbHelperSQL.Query_page(tableTitle, 
                ref pageSize, ref pageIndex, ref pageCount, ref recCount,KeyField," [FoldId],[FoldName],[ParentId],[ParentName] "
                , TableName, sqlCondition, sqlOrderby
                , myConnectionString);
        }



        /// <summary>
        /// 得到数据行
        /// </summary>
        public static DataRow GetDataRow(int foldId, string myConnectionString)
        {
            // Returns the row matching the key as a DataRow from Query_FirstRow.
            StringBuilder strSql=new StringBuilder();
	        strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
	        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
	        strSql.Append(" where [FoldId]=@FoldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int foldId, string myConnectionString)
        {
	        // Same keyed query as GetDataRow, but returns the whole DataSet.
	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
		    strSql.Append(" where [FoldId]=@FoldId");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(int foldId, string myConnectionString)
        {
	        // Returns an open SqlDataReader for the keyed row. The caller owns the reader and must
	        // close it when done.
	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
		    strSql.Append(" where [FoldId]=@FoldId");
			SqlParameter[] parameters = {
					new SqlParameter("@FoldId", SqlDbType.Int,4)			};
			parameters[0].Value = foldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Reader over the rows matching a cleaned filter, or over the whole table when the filter
        /// is blank; there is no order by.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);   //防Инъекция
	        StringBuilder strSql=new StringBuilder();
	        strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
	        strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
	        if (strWhere.Trim() != "")
	        {
		        strSql.Append(" where "+strWhere);
	        }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        /// <summary>
        /// Из外键
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
	        // Reader over the rows whose ParentId equals the given value. @ParentId is typed Int
	        // with no explicit size.
	        StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FoldId],[FoldName],[ParentId],[ParentName]   ");
		    strSql.Append(" FROM [Ixmefen_Analysis_Folder] ");
		    strSql.Append(" where [ParentId]=@ParentId");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }

        /// <summary>
        /// Из外键
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // Sends the ParentId as a parameter through the parameterized GetList, so the rows
            // come back sorted by FoldId.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;
            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when there is no DataSet or no table. Otherwise Select() with no
            // arguments returns every row, which may be an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }



        /// <summary>
        /// Из外键
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            // Same lookup as GetDataRowS_byParentId, but returns the DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }

        /// <summary>
        /// Converts the ParentId rows to entities through ConvertObjToEntityList.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Entity> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// удалить строки， по внешнему ключу
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
	        // Deletes only the direct children of parentId, that is, rows whose ParentId equals
	        // it; deeper levels of the tree are not touched.
	        StringBuilder strSql=new StringBuilder();		
		    strSql.Append("delete  From [Ixmefen_Analysis_Folder] ");
		    strSql.Append(" where [ParentId]=@ParentId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// построить CommandInfo удалить строки， по外部键
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
		    // The same ParentId delete as DeleteAll_byParentId, packaged as a CommandInfo with
		    // EffentNextType.WhenHaveContine.
		    string strSql =  "delete  From [Ixmefen_Analysis_Folder]" + " where [ParentId]=@ParentId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }






        #endregion  GET GETS

        #endregion  ExtensionMethod

        #region  EXTRA

        /// <summary>
        /// 得到表 Ixmefen_Analysis_Folder 中 KeyField = "FoldId";字段(列)的Max值
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods below all forward to the static method with the same name,
            // passing this.ConnectionString.
            return GetMaxId(this.ConnectionString);
        }
        /// <summary>
        /// Количество строк(С условием搜索
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts on the client, the same way as the static GetCount.
            return GetCount(strWhere, this.ConnectionString);
        }



        #region  ADD 增(строк)

        /// <summary>
        /// 增加一条数据(строк)см 增加一条数据
        /// </summary>
        public int Add(Entity model)
        {
            // Uses the default insert SQL; returns the new key, or -1 when no scalar comes back.
            return Add(model, this.ConnectionString);
        }
        #endregion  ADD 增

        #region  UPDATE 改(строк)

        /// <summary>
        /// 更新一条数据(строк)см 更新一条数据
        /// </summary>
        public bool Update(Entity model)
        {
            // Uses the default keyed update SQL.
            return Update(model, this.ConnectionString);
        }
        #endregion  UPDATE 改


        #region  DELETE DELETES 删除

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int foldId)
        {
            // Deletes one row by key through this instance's connection.
            return Delete(foldId, this.ConnectionString);
        }

        public bool DeleteS(string strFoldIds)
        {
            // Takes the same comma-separated id string, with the same skip and parse rules, as the
            // static DeleteS.
            return DeleteS(strFoldIds, this.ConnectionString);
        }
        
        /// <summary>
        /// 删除所有记录
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table.
            return DeleteAll(this.ConnectionString);
        }

        #endregion  DELETE DELETES 删除

        #region  GET GETS (】

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public Entity GetModel(int foldId)
        {
            // Unlike the other methods, an empty ConnectionString reaches DbHelperSQL.Query
            // unchanged here, because the static GetModel does no fallback.
            return GetModel(foldId, this.ConnectionString);
        }



        /// <summary>
        /// by条件
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Filtered list sorted by FoldId.
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // The sort text must not start with "order by".
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top n rows with no guaranteed order.
            return GetList(n, strWhere, this.ConnectionString);
        }




        /// <summary>
        /// T-SQL Пагинация
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Paging by key; the start and limit rules are those of the static Query.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        
        /// <summary>
        /// T-SQL Пагинация - Desc OrderBy
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Paging with FoldId descending.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }



        /// <summary>
        /// 得到数据行
        /// </summary>
        public DataRow GetDataRow(int foldId)
        {
            // Keyed DataRow through Query_FirstRow.
            return GetDataRow(foldId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(int foldId)
        {
            // Keyed lookup returned as a DataSet.
            return GetDataSet(foldId, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(int foldId)
        {
            // The caller must close the returned reader.
            return GetReader(foldId, this.ConnectionString);
        }

 

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Filtered reader with no ordering.
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }



        /// <summary>
        /// Из外键
        /// </summary>
        public SqlDataReader GetReader_byParentId(int parentId)
        {
            // Reader over the direct children of parentId.
            return GetReader_byParentId(parentId, this.ConnectionString);
        }

        /// <summary>
        /// Из外键
        /// </summary>
        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            // May return null when no table comes back.
            return GetDataRowS_byParentId(parentId, this.ConnectionString);
        }
        /// <summary>
        /// Из外键
        /// </summary>
        public DataSet GetDataSet_byParentId(int parentId)
        {
            // Parameterized ParentId query sorted by FoldId.
            return GetDataSet_byParentId(parentId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Entity> GetModelList_byParentId(int parentId)
        {
            // Entity list for direct children, built from the rows of GetDataRowS_byParentId.
            return GetModelList_byParentId(parentId, this.ConnectionString);
        }

        /// <summary>
        /// удалить строки， по внешнему ключу
        /// </summary>
        public bool DeleteAll_byParentId(int parentId)
        {
            // Deletes direct children only.
            return DeleteAll_byParentId(parentId, this.ConnectionString);
        }

        #endregion  GET GETS




        #region DataTable


        /// <summary>
        /// 从缓存中得到一个实体对象
        /// </summary>
        public static Entity GetIxmefen_Analysis_FolderModel(int foldId)
        {
            // Works from the cached table, not a fresh query; returns null when no cached row has
            // this key.
            return ConvertToObj(Get_Ixmefen_Analysis_Folder_byKeyField(foldId));
        }


        /// <summary>
        /// Db 中拿所有数据，添加的缓存 "/Ixmefen_Analysis_Folder"
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis_Folder()
        {

            // The first call with no cache entry loads every row sorted by FoldId and stores the
            // table under "/Ixmefen_Analysis_Folder". Later calls return the stored table. Nothing
            // in this class removes or refreshes that entry, so writes made through Add, Update or
            // Delete are not seen here until the cache drops it.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Folder");
            if (dt == null)
            {
                //从Db 中拿所有数据
                DataSet ds = DbHelperSQL.Query("SELECT  [FoldId],[FoldName],[ParentId],[ParentName]   FROM [Ixmefen_Analysis_Folder]   order by  FoldId ");
                // The third argument, 43200, is passed to AddIntoCache unchanged. The default
                // connection is always used here, never ConnectionString.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Folder", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Repeats the load-and-cache step of GetAll_Ixmefen_Analysis_Folder with the same key,
        /// then looks the key up in memory.
        /// </summary>
        public static DataRow Get_Ixmefen_Analysis_Folder_byKeyField(int foldId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Analysis_Folder");
            if (dt == null)
            {
                //从Db 中拿所有数据
                DataSet ds = DbHelperSQL.Query("SELECT  [FoldId],[FoldName],[ParentId],[ParentName]   FROM [Ixmefen_Analysis_Folder]   order by  FoldId ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Analysis_Folder", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // Guards the Select below for the case where the cache lookup and the load both give
            // no table.
            if (dt == null) return null;

            // DataTable.Select runs a DataColumn filter expression in memory, not T-SQL. The first
            // match is returned; for example, key 5 builds the filter "FoldId='5' ".
            DataRow[] drs = dt.Select("FoldId='" + foldId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }





       /// <summary>
       /// Filters the cached table in memory instead of querying the database. strWhere uses
       /// DataTable expression syntax, and an empty filter returns every cached row.
       /// </summary>
       public static DataRow[] Get_Ixmefen_Analysis_Folder_BystrWhere(string strWhere)
        {
           //防注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable dt = GetAll_Ixmefen_Analysis_Folder();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }


        /// <summary>
        /// Cleans the filter here, and Get_Ixmefen_Analysis_Folder_BystrWhere applies the same
        /// cleaning again before converting the rows to entities.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Entity> GetAllModel_ByWhere(string strWhere)
        {
            //防注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Analysis_Folder_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// Из外键
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Folder_byParentId(int parentId)
        {
            // Builds the expression from the number; for example, parentId 3 gives "[ParentId]=3".
            return Get_Ixmefen_Analysis_Folder_BystrWhere("[ParentId]=" + parentId);
        }


        /// <summary>
        /// Entities for the direct children, taken from the cached table.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Entity> GetAllModel_ByParentId(int parentId)
        {
            DataRow[] drs = Get_Ixmefen_Analysis_Folder_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }

        

        /// <summary>
        /// Из外键, 拿数据，并且铸造成 DataTable
        /// </summary>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Clone copies only the columns of the cached table, and ImportRow copies each
            // matching row into the new table. The result is therefore separate from the cache and
            // can be changed freely; with no children it has the columns but no rows.
            DataTable dtHas = GetAll_Ixmefen_Analysis_Folder();//拿所有数据
            //找结构，并克隆
            DataTable dtResult = dtHas.Clone();
            //в所需的行
            DataRow[] drs = dtHas.Select("[ParentId]=" + parentId);
            //находить нужные строки， 并加入到新的 DataTable
            foreach (DataRow dr in drs)
                dtResult.ImportRow(dr);
            //Возвращение结果
            return dtResult;
        }


        #endregion DataTable

        #endregion  EXTRA
    }
}
