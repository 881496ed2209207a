/*
 * Reads and writes rows of the WF_FlowNodePrivilege table, mapping its seven columns (PrivilegeId,
 * FlowId, NodeId, ObjectId, ObjectName, IdType, AccountId) to and from Model.WF_FlowNodePrivilege.
 * Static methods build SQL text and SqlParameter arrays and pass them to DbHelperSQL. Nearly every
 * static method takes a connection string; when that string is null or empty, it calls the
 * DbHelperSQL overload that has no connection argument. Instance methods only forward to those
 * statics with the ConnectionString field set by the constructor. Results come back as DataSet,
 * DataRow, SqlDataReader, model lists built through ConvertToObj, or CommandInfo objects for the
 * caller to run later. A final group answers reads from a DataTable of the whole table, kept under
 * one cache key and filtered in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;//配置文件 App.Config 或 Web.Config 中的<appSettings>配置节的处理类。
using System.Collections.Specialized;//数据结构
using System.Text;
using System.Web;//用户处理 HTTP 请求，并将 HTTP 响应发送回浏览器的类
using Ixmefen.DBUtility; //SqlHelper所在的文件位置
using Ixmefen.Model;
using Ixmefen.Cache; 
using Ixmefen.Common;
using Ixmefen.Common.Generic;
   ////Conver，GalroliaHelper，InputText，StringPlus，Utils，IPCode,GalroliaCookie,TimeUtils,ConnectString,WebUtils,DirFilesManage

namespace Ixmefen.DAL
{
    /// <summary>
    /// 流程节点权限设置
    /// </summary>
    public  class WF_FlowNodePrivilege
    {

        #region 实例属性和方法

        /// <summary>
        /// 基础默认排序的新字段,如[Birthday] desc [SortOrder] desc，[SortOrder] asc
        /// </summary>
        public const string OrderByStr= " order by [PrivilegeId] ";

        /// <summary>
        /// 表主键名称
        /// </summary>
        public const string KeyField = "PrivilegeId";//表主键名称

       /// <summary>
        /// 表名称
       /// </summary>
        public const string TableName = "WF_FlowNodePrivilege";//表名称

        /// <summary>
        /// 数据库实例化传入参数 ConnectString
        /// </summary>
        public string ConnectionString = "";

        #endregion


        #region 构造方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public WF_FlowNodePrivilege()
        {
            // An empty ConnectionString makes every instance wrapper pass "" to the static
            // overloads. Those overloads then call the DbHelperSQL methods that take no connection
            // string argument.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数,ConnectionString="" 数据库连接字符串
        /// </summary>
        public WF_FlowNodePrivilege(string connectionString)
        {
            // The string is stored as given. The static methods treat null and "" alike, so either
            // value selects the DbHelperSQL overloads without a connection string.
            ConnectionString = connectionString;
        }

        #endregion

        #region //Static 

        #region // SqlHelper
       
        /// <summary>
        /// 得到最大值ID
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static int GetMaxId(string myConnectionString)
        {
           // This null-or-empty test recurs in most methods below. A non-empty string selects the
           // helper overload that takes it; otherwise the helper's own default connection is used.
           // Here the helper returns the maximum of KeyField in TableName.
           if (myConnectionString != null && myConnectionString != "")
               return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
           else
               return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // The count comes from fetching every matching row in full and reading Rows.Count. The
            // result therefore equals the number of rows the select returns, not a server-side
            // count(*).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]  from [WF_FlowNodePrivilege]");
            // The filter is raw SQL text, not a parameterized condition. It is passed through
            // RemoveUnSafeOfSql and then spliced directly after " where ". It must therefore be a
            // bare condition such as "[NodeId]=1", with no leading "where" or "and".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A filter that is blank after trimming leaves the statement without a where clause,
            // so every row in the table is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString((strSql.ToString()), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the returned DataSet. An empty result set gives 0.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="privilegeId">主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool Exists(int privilegeId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) on the key, with the id passed as a parameter rather than as text.
            // DbHelperSQL.Exists decides true or false from that count.
            strSql.Append("select count(1) from [WF_FlowNodePrivilege]");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据字段判断发现记录是否已经存在；
        /// </summary>
        /// <param name="isInt">是否是数字字段</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段的值</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>true是存在，false不存在</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different helpers, one for identifiers
            // and one for values. DbHelperSQL.Exists then builds the lookup against TableName. The
            // isInt flag is handed on unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 判断是否存在某些记录
        /// </summary>
        /// <param name="strWhere"> Where 条件</param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload has no connection parameter and ignores any instance ConnectionString.
            // It always uses the connection returned by
            // ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion


        #region //DataRow,DataRowS的转换操作

        /// <summary>
        /// 从参数DataRow(来源于DataSet,如：ds.Tables[0].Rows[0])中获取实体对象
        /// </summary>
        /// <param name="dr">数据集中的一行数据</param>
        public static Model.WF_FlowNodePrivilege ConvertToObj(DataRow dr)
        {
            // A fresh model is created, but it is only returned when dr is non-null. A null row
            // yields null rather than an empty model, and GetWF_FlowNodePrivilegeModel passes that
            // null on for a missing id.
            Model.WF_FlowNodePrivilege modelObj = new  Model.WF_FlowNodePrivilege();
            if (dr != null)
            {
            // Each integer column is read through its string form, trimmed, and then given to
            // TypeConverter.StrToInt. A DBNull cell becomes "" at this step, because
            // DBNull.ToString returns the empty string.
            modelObj.PrivilegeId= Common.TypeConverter.StrToInt(dr["PrivilegeId"].ToString().Trim());
            modelObj.FlowId= Common.TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
            modelObj.NodeId= Common.TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
            modelObj.ObjectId= Common.TypeConverter.StrToInt(dr["ObjectId"].ToString().Trim());
            // ObjectName is the only text column. It is copied trimmed, so a stored "abc  "
            // becomes "abc".
            modelObj.ObjectName= dr["ObjectName"].ToString().Trim();
            modelObj.IdType= Common.TypeConverter.StrToInt(dr["IdType"].ToString().Trim());
            modelObj.AccountId= Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return modelObj;
            }
            return null;
        }

        /// <summary>
        /// 从参数DataRow[]中获取实体对象列表
        /// </summary>
        /// <param name="drs">数据集中的多行数据</param>
        public static List<Model.WF_FlowNodePrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one model per row, in array order; a three-row array gives a three-element
            // list. The array is passed by ref but is only read, never replaced.
            List<Model.WF_FlowNodePrivilege> objList = new List<Model.WF_FlowNodePrivilege>();
            Model.WF_FlowNodePrivilege modelObj = new Model.WF_FlowNodePrivilege();
            for (int i = 0; i < drs.Length; i++)
            {
                // ConvertToObj returns null only for a null row. Rows from DataTable.Select are
                // never null, so those rows always produce models.
                modelObj = ConvertToObj(drs[i]);
                objList.Add(modelObj);
            }
            return objList;

        }
        #endregion


        #region //公共SQL语句的获取SqlParameters，条件生成语句

        /// <summary>
        /// 得到参数SqlParameters
        /// </summary>
        /// <param name="model"></param>
        public static SqlParameter[] GetSqlParameter(Model.WF_FlowNodePrivilege model)
        {
            // The parameter order follows the column list. ObjectName is VarChar(50), IdType is
            // TinyInt, and the other five are Int. The default insert uses six of these parameters
            // and the default update uses all seven.
            SqlParameter[] parameters = {
				        new SqlParameter("@PrivilegeId", SqlDbType.Int,4),
						new SqlParameter("@FlowId", SqlDbType.Int,4),
						new SqlParameter("@NodeId", SqlDbType.Int,4),
						new SqlParameter("@ObjectId", SqlDbType.Int,4),
						new SqlParameter("@ObjectName", SqlDbType.VarChar,50),
						new SqlParameter("@IdType", SqlDbType.TinyInt,1),
						new SqlParameter("@AccountId", SqlDbType.Int,4)};

            // When PrivilegeId is below 1, for example 0 on a model not yet saved, @PrivilegeId
            // becomes InputOutput. With a positive id it stays a plain input, which the update's
            // where clause matches on.
            parameters[0].Value = model.PrivilegeId;
            if (model.PrivilegeId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.FlowId;
            parameters[2].Value = model.NodeId;
            parameters[3].Value = model.ObjectId;
            parameters[4].Value = model.ObjectName;
            parameters[5].Value = model.IdType;
            parameters[6].Value = model.AccountId;
            return parameters;
        }

        /// <summary>
        /// 获取插入的SQL Insert语句
        /// </summary>
        /// <param name="strSQL">原SQL语句，如果=null，则"有返回的Insert",用的最多</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the built-in insert. Any other text is
            // used verbatim, so a custom statement must use the parameter names that
            // GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into WF_FlowNodePrivilege ( \n "+
						"[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId] \n"+
                        ") values (\n "+
						"@FlowId,@NodeId,@ObjectId,@ObjectName,@IdType,@AccountId \n"+
                        ") \n ;select @@IdENTITY ";

            // Returned as a StringBuilder, so callers can append to the statement before running
            // it.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取修改的SQL Update语句
        /// </summary>
        /// <param name="strSQL">原SQL语句，如果=null，则"全字段更新"</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The same rule as for the insert applies: null or blank selects the full-column
            // update that matches on @PrivilegeId, and anything else is taken verbatim.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update WF_FlowNodePrivilege set "+
						"[FlowId]=@FlowId,[NodeId]=@NodeId,[ObjectId]=@ObjectId,[ObjectName]=@ObjectName,[IdType]=@IdType,\n"+
						"[AccountId]=@AccountId\n"+
						" where [PrivilegeId]=@PrivilegeId";

            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 得到传值SQLCommandInfo list，在事务中使用Insert全字段方法增加一条数据
        /// </summary>
        /// <param name="modelObj">传值modelObj</param>
        /// <param name="strInsertSQL">原SQL语句，如果=null，则使用缺省的"Insert ... "SQL语句</param>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.WF_FlowNodePrivilege modelObj, string strInsertSQL)
        {
            // The list always holds exactly one command, built from the same pieces as
            // GetCommandInfo_Insert. It can be merged with other command lists before they are run
            // together.
            System.Collections.Generic.List<CommandInfo> sqlmidlist = new System.Collections.Generic.List<CommandInfo>();
            sqlmidlist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlmidlist;
        }

        /// <summary>
        /// 得到传值SQLCommandInfo list，在事务中使用Update全字段方法，更新一条数据
        /// </summary>
        /// <param name="modelObj">WF_FlowNodePrivilege modelObj</param>
        /// <param name="strUpdateSQL">原SQL语句，如果=null，则使用缺省的"Update ... "SQL语句</param>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.WF_FlowNodePrivilege modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlmidlist = new System.Collections.Generic.List<CommandInfo>();
            // Unlike the insert list, this update command carries
            // EffentNextType.SolicitationEvent, the same value the delete builders attach.
            sqlmidlist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqlmidlist;
        }
        #endregion
        
        #region //SqlCommand 方法,快速SQL语句增加

        /// <summary>
        /// SqlCommand初始化对象
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">WF_FlowNodePrivilege</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.WF_FlowNodePrivilege model)
        {
            // The order matters. AddParameters creates the seven parameters, and SetParameters
            // writes values into them by index. AddParameters may replace a null cmd with a new
            // SqlCommand, and passing cmd by ref carries that new object back to the caller.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Both steps return true unconditionally, so the result carries no failure
            // information. Any error surfaces as an exception.
            return true;
        }

        /// <summary>
        /// SqlCommand初始化对象增加参数值Parameters
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.WF_FlowNodePrivilege model)
        {
            if(cmd==null) cmd= new SqlCommand();
            // Clearing first lets the same SqlCommand be reused for another model without adding a
            // second set of parameters with the same names.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@PrivilegeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ObjectId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ObjectName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@IdType", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }

        /// <summary>
        /// SqlCommand初始化对象增加参数值SetParameters
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.WF_FlowNodePrivilege model)
        {
            // The indexes 0 to 6 must match the Add order above, from PrivilegeId through
            // AccountId. A command whose collection holds fewer than seven parameters makes these
            // index accesses throw.
            cmd.Parameters[0].Value=model.PrivilegeId;
            cmd.Parameters[1].Value=model.FlowId;
            cmd.Parameters[2].Value=model.NodeId;
            cmd.Parameters[3].Value=model.ObjectId;
            cmd.Parameters[4].Value=model.ObjectName;
            cmd.Parameters[5].Value=model.IdType;
            cmd.Parameters[6].Value=model.AccountId;
            return true;
        }
        #endregion

        #region  //Delete 删除

        /// <summary>
        /// 删除一条数据,得到传值SQLCommandInfo list
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int privilegeId)
        {
            // Delegates to GetCommandInfo_Delete, so the single command in the list carries the
            // same SolicitationEvent value.
            System.Collections.Generic.List<CommandInfo> sqlmidlist = new System.Collections.Generic.List<CommandInfo>();
            sqlmidlist.Add(GetCommandInfo_Delete(privilegeId));
            return sqlmidlist;
        }
        #endregion

        #region//CommandInfo方法

        /// <summary>
        /// 得到传值SQLCommandInfo list，使用Insert全字段方法增加一条数据
        /// </summary>
        /// <param name="modelObj">传值modelObj</param>
        /// <param name="strInsertSQL">原SQL语句，如果=null，则使用缺省的" Insert ... "SQL语句</param>
        public static CommandInfo GetCommandInfo_Insert(Model.WF_FlowNodePrivilege modelObj, string strInsertSQL)
        {
            // Same statement and parameters as the one-element list from GetSqlCmdList_Insert, but
            // returned on its own for callers that assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 得到传值SQLCommandInfo list，使用Update全字段方法，更新一条数据
        /// </summary>
        /// <param name="modelObj">传值modelObj</param>
        /// <param name="strUpdateSQL">原SQL语句，如果=null，则使用缺省的"Update ... "SQL语句</param>
        public static CommandInfo GetCommandInfo_Update(Model.WF_FlowNodePrivilege modelObj, string strUpdateSQL)
        {
            // Same command as GetSqlCmdList_Update produces, including the SolicitationEvent
            // value, but returned without the list wrapper.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 删除一条数据实现SQLCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int privilegeId)
        {
			 // A delete by key that is only built here, not executed. When it runs, an id that
			 // does not exist affects no rows.
			 string strSQL="delete  From [WF_FlowNodePrivilege]  where [PrivilegeId]=@PrivilegeId ";
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

            return new CommandInfo(strSQL,parameters, EffentNextType.SolicitationEvent);
        }
        #endregion
        
        #region //Add 增加一条数据
        /// <summary>
        /// 增加一条数据,得到返回的主键值
        /// </summary>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        /// <param name="strAddSQL">原SQL语句，如果=null，则使用缺省的"Insert ..."的SQL语句</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static int Add(Model.WF_FlowNodePrivilege model, string strAddSQL, string myConnectionString)
        {
            // Either the caller's SQL or the default insert runs with all seven parameters.
            // GetSingle yields the first column of the first row, which for the default statement
            // is the @@IDENTITY value.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null; 
            if (myConnectionString != null && myConnectionString != "")
                obj =DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString,parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar maps to -1, which lets callers tell "no value came back" apart from a
            // returned key.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 accepts the numeric type that @@IDENTITY returns; a decimal 42
                // becomes 42. A value beyond the Int32 range would throw OverflowException.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 增加一条数据,得到返回的主键值
        /// </summary>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static int Add(Model.WF_FlowNodePrivilege model,string myConnectionString)
        {
            // Passing null for the SQL selects the default insert, so this overload returns the
            // new key or -1.
            return Add(model, null, myConnectionString);
        }
        #endregion

        #region //Update 修改一条数据

        /// <summary>
        /// 更新一条数据（全字段更新）
        /// </summary>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        /// <param name="strUpdateSQL">原SQL语句，如果=null，则用的缺省的"Update ..."的SQL语句</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool Update(Model.WF_FlowNodePrivilege model, string strUpdateSQL, string myConnectionString)
        {
            // This is a whole-row update. Every non-key column is overwritten from the model, so a
            // field left at its default on the model also replaces the stored value.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            // The bool returned is whatever the chosen DbHelperSQL.ExecuteNonQuery overload
            // reports.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据（全字段更新）
        /// </summary>
        /// <param name="model">WF_FlowNodePrivilege实体</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool Update(Model.WF_FlowNodePrivilege model,string myConnectionString)
        {
            // Passing null for the SQL selects the default full-column update keyed on
            // PrivilegeId.
            return Update(model,null, myConnectionString);
        }
        
        #endregion

        #region //Delete 删除


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="privilegeId">PrivilegeId</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool Delete(int privilegeId, string myConnectionString)
        {
			// A single-row delete by key, with the id bound as a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowNodePrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

       
        /// <summary>
        /// 批量删除，给定一个主键数组
        /// </summary>
        /// <param name="strPrivilegeIds">格式如：1,2,3,4</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool DeleteS(string strPrivilegeIds, string myConnectionString)
        {
            // A null or empty id list returns false without touching the database.
            if(Utils.StrIsNullOrEmpty(strPrivilegeIds))
                return false;
            // Example: "1, 2,,3" splits into "1", " 2", "" and "3". The blank piece is skipped,
            // and ids 1, 2 and 3 are deleted by three separate statements.
            string[] keyidok =strPrivilegeIds.Split(',');
           	StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowNodePrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			// One parameter array is reused for every id. Its Value is overwritten before each
			// execution.
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
            foreach(string key in keyidok)
            {
                if (key.Trim() != "")
                {
                    // int.Parse throws FormatException on a non-numeric piece such as "a". Deletes
                    // for the pieces before it have already been sent by then, because each piece
                    // runs as its own statement.
                    parameters[0].Value = int.Parse(key.Trim());
                    if (myConnectionString != null && myConnectionString != "")
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                }
            }
            // Returns true for any non-empty list, whatever each individual delete reported.
            return true;

        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool DeleteAll(string myConnectionString)
        {
			// There is no where clause, so every row of the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowNodePrivilege] ");
			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

	    #region // GetModel,GetList
	
	    /// <summary>
		/// 得到一个对象实体，从数据库
		/// </summary>
		public static Model.WF_FlowNodePrivilege GetModel(int privilegeId, string myConnectionString)
		{
			// top 1 limits the result to at most one row for the key.
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select  top 1  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   from [WF_FlowNodePrivilege] ");
    		strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

			Model.WF_FlowNodePrivilege modelObj = new Model.WF_FlowNodePrivilege();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Returns null when the helper gives back null, no table or no rows. Otherwise the
			// first row goes through ConvertToObj.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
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
        /// 根据where得到一个对象实体列表，从数据库
        /// </summary>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The fixed seven-column list, optionally filtered; column order matches what
            // ConvertToObj reads by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowNodePrivilege] ");
            // The filter is appended after " where " as it stands after sanitizing. It must be a
            // bare condition such as "[NodeId]=1", and an empty one returns every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
             if(!Utils.StrIsNullOrEmpty(strWhere))
             {
                 strSql.Append(" where " + strWhere);
             }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据where得到一个对象实体列表，从数据库
        /// </summary>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="cmdParms">cmdParms参数集合</param> 
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload is for parameterized filters. The where text may name parameters such
            // as @NodeId whose values arrive in cmdParms; the byNodeId methods below use it that
            // way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowNodePrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // cmdParms is passed through unchanged to the matching Query overload.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 得到一个按排序获得对象实体列表，从数据库
        /// </summary>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(string strFields,string strWhere,string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
			// strFields follows "select" directly, so it must be a column list such as
			// "[PrivilegeId],[ObjectName]" or "*".
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
				            strSql.Append(" where " + strWhere);
            }
			// The order text is appended after " Order by ", so it is given without those words,
			// for example "[NodeId] desc". When it is empty, no ordering is added.
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                {
                    strSql.Append(" Order by " + strOrderBy);
                }
                
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体列表，从数据库
        /// </summary>
        /// <param name="n">前n条记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetList(int n,string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written as a literal after top; n=5 gives "select top 5 ...". There is no order
            // by, so SQL Server decides which five matching rows come back.
            strSql.Append("select top " + n.ToString() + "  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowNodePrivilege] ");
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
        /// 得到一个对象实体列表，从数据库
        /// </summary>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static List<Model.WF_FlowNodePrivilege> GetModelList(string strWhere,string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no table or no rows.
            DataSet ds = GetList(strWhere,myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

       #endregion
        
        #region//Query 分页显示
            
        /// <summary>
        /// Query根据分页得到列表
        /// </summary>
        /// <param name="start">start，指定读取Sql数据库的从start + 1行记录开始</param>
        /// <param name="limit">limit每次读取记录数，limit==0表示读取所有记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //读取数据
            if(start<0)
                start=0;
            StringBuilder strSql = new StringBuilder();
			// The filter is sanitized once here and reused in both branches below.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// With start 0 and limit 10, the statement is "select top 10 ... order by
			// [PrivilegeId]". A limit of 0 or less omits top and returns every matching row.
			if(start == 0)//不需要进行row_number()读取
                {
                    strSql.Append("select ");
                    if (limit > 0) strSql.Append("top " + limit.ToString());
	                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                    strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" where " + strWhere);
                    }
                    strSql.Append(OrderByStr);
                }
                else//需要
                {
                    // For start > 0, the page is located by key value rather than by row position.
                    // The inner query takes the first start ids in ascending order, its max is the
                    // last id already shown, and the outer query takes the next limit ids above
                    // that.
                    strSql.Append("select top ");
                    strSql.Append(limit.ToString());
	                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                    strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                    strSql.Append("  where [PrivilegeId]> ");
                    // Example: with ids 1 to 100 all matching, start 20 and limit 10, the inner
                    // top 20 gives ids 1 to 20, the max is 20, and the outer query returns ids 21
                    // to 30.
                    strSql.Append(" (select max ([PrivilegeId]) from "); 
                    strSql.Append(" (select top ");
                    strSql.Append(start.ToString());
                    strSql.Append(" [PrivilegeId] from  ");
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        // The filter is applied inside a derived table, so the skipped ids are
                        // counted among matching rows only. It is applied again outside, so the
                        // returned page also matches.
                        strSql.Append(" (select * from [WF_FlowNodePrivilege] where " + strWhere + ") as filter_table ");
                    }
                    else
                        strSql.Append(" [WF_FlowNodePrivilege] ");
                    strSql.Append(" order by [PrivilegeId] ");
                    strSql.Append(") as T ");
                    strSql.Append(" ) ");
                
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        // Wrapping the filter in parentheses keeps an OR inside it from binding
                        // with the id comparison.
                        strSql.Append(" and (" + strWhere + ")");
                    }
                    // Ascending key order keeps the "greater than the previous max" boundary
                    // consistent with the order of the results.
                    strSql.Append(OrderByStr);
                }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
                
        }

        /// <summary>
        /// 分页读取函数 Query
        /// </summary>
        /// <param name="start">指定读取Sql数据库的从start + 1行记录开始</param>
        /// <param name="limit">每次读取记录数，limit==0表示读取所有记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="strSort">排序字符串 [PrivilegeId] desc,PrivilegeId ... 等</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //读取数据
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The sort text is sanitized before the check below, so the "order by" test sees the
            // cleaned string.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // The sort may be given with or without a leading "order by", matched
            // case-insensitively. "[NodeId] desc" becomes "order by [NodeId] desc", while "ORDER
            // BY [NodeId]" is kept as is.
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // With start 0 this is a plain top-limit select in the given sort. As in the other
            // Query, a limit of 0 or less omits top.
            if (start == 0)//不需要进行row_number()读取
            {
                strSql.Append("select ");
                if (limit > 0) strSql.Append("top " + limit.ToString());
                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                 strSql.Append(" " + strSort);
            }
            else//需要
            {
                // For start > 0, rows are skipped by excluding the ids of the first start rows
                // under the same filter and sort. With start 20 and limit 10, the inner top 20
                // collects the first 20 ids in sort order and the outer query returns the next 10
                // in that order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                strSql.Append("  where [PrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowNodePrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowNodePrivilege] ");
                // The same sort is used inside the not-in subquery and in the outer query, so both
                // agree on which rows came first.
                strSql.Append(" " + strSort +") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Repeating the filter outside, in parentheses, keeps the page limited to
                    // matching rows.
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
        /// 倒顺版显示
        /// </summary>
        /// <param name="start">指定读取Sql数据库的从start + 1行记录开始</param>
        /// <param name="limit">每次读取记录数，limit==0表示读取所有记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //读取数据
            if(start<0)
                start=0;
            StringBuilder strSql = new StringBuilder();
			// Same paging as the sorted Query, but the order is fixed to PrivilegeId descending,
			// so the highest keys come first.
			if(start == 0)//不需要进行row_number()读取
                {
                    strSql.Append("select top ");
                    strSql.Append(limit.ToString());
	                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                    strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                    if (strWhere.Trim() != "")
                    {
                        strSql.Append(" where " + strWhere);
                    }
                    strSql.Append("  order by  [PrivilegeId] desc");
                }
                else//需要
                {
                    strSql.Append("select top ");
                    strSql.Append(limit.ToString());
	                strSql.Append("  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
                    strSql.Append(" FROM [WF_FlowNodePrivilege] ");
                    // Example: with ids 1 to 100 all matching, start 20 and limit 10 exclude ids
                    // 100 to 81 and return ids 80 to 71.
                    strSql.Append("  where [PrivilegeId] not in ");
                    strSql.Append(" (select top ");
                    strSql.Append(start.ToString());
                    strSql.Append(" [PrivilegeId] from  ");
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append("  [WF_FlowNodePrivilege] where " + strWhere);
                    }
                    else
                        strSql.Append(" [WF_FlowNodePrivilege] ");
                    strSql.Append(" order by  [PrivilegeId] desc) ");

                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" and (" + strWhere + ")");
                    }
                    // The outer order must match the inner descending order, so the page continues
                    // where the skipped block ended.
                    strSql.Append(" order by [PrivilegeId] desc");
                }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
                
        }
            
        /// <summary>
        /// 按页显示
        /// </summary>
        /// <param name="tableTitle">列表页面的title提示</param>
        /// <param name="pageSize">分页大小,ref pageSize值返回有效的数值</param>
        /// <param name="pageIndex">第几页 pageIndex,ref pageIndex值返回有效的数值</param>
        /// <param name="pageCount">总的页数,运行之后一定有数值</param>
        /// <param name="recCount">总的记录数,运行之后一定有数值</param>
        /// <param name="sqlCondition">条件,可以为空，sqlCondition只加条件的自身，不需要加where，拼接符号and自动添加</param>
        /// <param name="sqlOrderby">排序条件,如果为空，按主键pai_id排序</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
			// Both fragments are sanitized here. DbHelperSQL.Query_page does the paging itself and
			// writes the resulting page size, page index, page count and record count back through
			// the ref arguments. It receives KeyField, the explicit column list and TableName.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


       #endregion


       #region // GetDataRow,GetDataSet,GetDataReader 得到数据
        
        /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="privilegeId">privilegeId  主键</param>
        ///  <param name="myConnectionString">数据库连接字符串</param>
        public static DataRow GetDataRow(int privilegeId, string myConnectionString)
        {
			// A lookup by key with the id bound as a parameter. Query_FirstRow returns the first
			// row of the result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            
        }

        /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="privilegeId">privilegeId  主键</param>
        ///  <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetDataSet(int privilegeId, string myConnectionString)
        {
			// Same parameterized key lookup as GetDataRow, but the whole DataSet is returned
			// instead of its first row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 查询得到某条数据的DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        /// <param name="privilegeId">privilegeId  主键</param>
        ///  <param name="myConnectionString">数据库连接字符串</param>
        public static SqlDataReader GetReader(int privilegeId, string myConnectionString)
        {
			// Same parameterized key lookup, but it returns a SqlDataReader from ExecuteReader
			// instead of a DataSet.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
			strSql.Append(" where [PrivilegeId]=@PrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = privilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据Where条件查询得到DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        ///  <param name="myConnectionString">数据库连接字符串</param>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is sanitized and appended like in GetList. A blank filter makes the
            // reader return every row.
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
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


        #region// GetDataRow,GetDataSet,GetDataReader 按nodeId查询
        /// <summary>
        /// 查询得到某条数据的DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static SqlDataReader GetReader_byNodeId(int nodeId, string myConnectionString)
        {
			// Filters on NodeId rather than the key, so the reader can yield several rows, one for
			// each privilege entry of that node.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
			strSql.Append(" where [NodeId]=@NodeId");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = nodeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

         /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, string myConnectionString)
        {
              // The node id reaches SQL only as a parameter value. The condition text
              // "[NodeId]=@NodeId" refers to that parameter through the cmdParms overload of
              // GetList.
              SqlParameter[] parameters ={
                    new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
			DataSet ds = GetList("[NodeId]=@NodeId", myConnectionString, parameters);
			// drs stays null only when GetList returns null or a DataSet with no tables. A table
			// with no matching rows gives an empty array.
			DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }/// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetDataSet_byNodeId(int nodeId, string myConnectionString)
        {
            SqlParameter[] parameters ={
                    new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            // Returns the DataSet from the same parameterized GetList call used by
            // GetDataRowS_byNodeId.
            return GetList("[NodeId]=@NodeId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据NodeId取实体的对象List,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static List<Model.WF_FlowNodePrivilege> GetModelList_byNodeId(int nodeId, string myConnectionString)
        {
            // Passes the array straight to ConvertObjToEntityList. When no rows match, the result
            // is an empty list, whereas GetModelList returns null in that case.
            DataRow[] drs = GetDataRowS_byNodeId(nodeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 按NodeId批量删除
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool DeleteAll_byNodeId(int nodeId,string myConnectionString)
        {
			// Removes every row for the node in one parameterized statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowNodePrivilege] ");
			strSql.Append(" where [NodeId]=@NodeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;

			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按NodeId批量删除,得到SQLCommandInfo
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId)
        {
			 // Built but not run; the caller executes it together with its other CommandInfo
			 // objects.
			 string strSQL="delete  From [WF_FlowNodePrivilege]  where [NodeId]=@NodeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;

            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion


        #region// GetDataRow,GetDataSet,GetDataReader 按nodeId, idType查询
        /// <summary>
        /// 查询得到某条数据的DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static SqlDataReader GetReader_byNodeId(int nodeId, int idType, string myConnectionString)
        {
			// Same as the node-only reader, but both NodeId and IdType must match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowNodePrivilege] ");
			strSql.Append(" where [NodeId]=@NodeId and [IdType]=@IdType");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int),new SqlParameter("@IdType", SqlDbType.Int)	
			};
			parameters[0].Value = nodeId;parameters[1].Value = idType;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

         /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, int idType, string myConnectionString)
        {
              // Both values are bound as parameters and referenced by name in the condition handed
              // to GetList.
              SqlParameter[] parameters ={	new SqlParameter("@NodeId", SqlDbType.Int),new SqlParameter("@IdType", SqlDbType.Int)	
            };
            parameters[0].Value = nodeId;parameters[1].Value = idType;
			// The condition requires both values, so nodeId 7 with idType 2 returns only rows
			// where NodeId is 7 and IdType is 2.
			DataSet ds = GetList("[NodeId]=@NodeId and [IdType]=@IdType", myConnectionString, parameters);
			DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }/// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet GetDataSet_byNodeId(int nodeId, int idType, string myConnectionString)
        {
            SqlParameter[] parameters ={
                    new SqlParameter("@NodeId", SqlDbType.Int),new SqlParameter("@IdType", SqlDbType.Int)	};
            parameters[0].Value = nodeId;parameters[1].Value = idType;
            // Same parameterized two-column filter as GetDataRowS_byNodeId, but the DataSet is
            // returned directly.
            return GetList("[NodeId]=@NodeId and [IdType]=@IdType", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据NodeId, idType取实体的对象List,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static List<Model.WF_FlowNodePrivilege> GetModelList_byNodeId(int nodeId, int idType, string myConnectionString)
        {
            // No matching rows give an empty list, the same as the node-only variant.
            DataRow[] drs = GetDataRowS_byNodeId( nodeId, idType, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

          /// <summary>
        /// 按NodeId, idType批量删除
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static bool DeleteAll_byNodeId(int nodeId, int idType, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowNodePrivilege] ");
			// Deletes only the rows that match both values; other IdType rows of the same node
			// remain.
			strSql.Append(" where [NodeId]=@NodeId and [IdType]=@IdType ");
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int),new SqlParameter("@IdType", SqlDbType.Int)			};
            parameters[0].Value = nodeId;parameters[1].Value = idType;

			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按NodeId, idType批量删除,得到SQLCommandInfo
        /// </summary>
        /// <param name="nodeId">nodeId  主键</param>
        /// <param name="idType">idType  类型</param>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId, int idType)
        {
			 // A two-column delete that is built here but not executed.
			 string strSQL="delete  From [WF_FlowNodePrivilege]  where [NodeId]=@NodeId and [IdType]=@IdType ";
            SqlParameter[] parameters = {					    new SqlParameter("@NodeId", SqlDbType.Int),new SqlParameter("@IdType", SqlDbType.Int)			};
            parameters[0].Value = nodeId;parameters[1].Value = idType;

            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion
        



       #endregion


        #region //End of 自动生成器SQL

        #region // 下列方法不是必须ConnectionString 连接字符串，应改用静态方法

        /// <summary>
        /// 得到最大值ID
        /// </summary>
        public int GetMaxId()
        {
            // Every instance method below forwards to the static overload of the same shape,
            // adding this.ConnectionString. An instance built with the parameterless constructor
            // therefore uses the helper's default connection.
            return GetMaxId(this.ConnectionString);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 增加一条数据，返回主键ID
        /// </summary>
        public int Add(Model.WF_FlowNodePrivilege model)
        {
            // Uses the default insert, so the result is the new key or -1.
            return Add(model, this.ConnectionString);
        }
        /// <summary>
        /// 更新一条数据（全字段更新）
        /// </summary>
        public bool Update(Model.WF_FlowNodePrivilege model)
        {
            // A full-column update keyed on model.PrivilegeId.
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int privilegeId)
        {
            return Delete(privilegeId, this.ConnectionString);
        }

        /// <summary>
        /// 批量删除，给定一个主键数组
        /// </summary>
        public bool DeleteS(string strPrivilegeIds)
        {
            // Returns true for any non-empty id list and false for a null or empty one.
            return DeleteS(strPrivilegeIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row in the table reached by this.ConnectionString.
            return DeleteAll(this.ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体，从数据库
        /// </summary>
        public  Model.WF_FlowNodePrivilege GetModel(int privilegeId)
        {
            // Returns null when no row has this key.
            return GetModel(privilegeId, this.ConnectionString);
        }

        /// <summary>
        /// 根据where得到一个对象实体列表，从数据库
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个按排序获得对象实体列表，从数据库
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体列表，从数据库
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

           /// <summary>
        /// Query根据分页得到列表
        /// </summary>
        /// <param name="start">指定读取Sql数据库的从start + 1行记录开始</param>
        /// <param name="limit">每次读取记录数，limit==0表示读取所有记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start 0 reads from the top; larger starts page by key value, as in the static
            // overload.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页读取函数 Query
        /// </summary>
        /// <param name="start">指定读取Sql数据库的从start + 1行记录开始</param>
        /// <param name="limit">每次读取记录数，limit==0表示读取所有记录</param>
        /// <param name="strWhere">strWhere可为空，返回表格所有数据;Where条件语句，格式 AND [NodeId]=1</param>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Newest-key-first paging through the instance connection.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
           
        }


        /// <summary>
        /// return 返回DataRow,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataRow GetDataRow(int privilegeId)
        {
            // Passes the ConnectionString field; an empty value selects the helper's default
            // connection.
            return GetDataRow(privilegeId,ConnectionString);
        }
        /// <summary>
        /// return 返回DataSet,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataSet GetDataSet(int privilegeId)
        {
            return GetDataSet(privilegeId, ConnectionString);
        }
        /// <summary>
        /// return 返回DataSet/DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        public SqlDataReader GetReader(int privilegeId)
        {
            return GetReader(privilegeId, ConnectionString);
        }
        /// <summary>
        /// return 返回DataSet/DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }


        /// <summary>
        /// return 返回DataSet/DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        public SqlDataReader GetReader_byNodeId(int nodeId)
        {
            return GetReader_byNodeId(nodeId, ConnectionString);

        }

        /// <summary>
        /// return 返回DataSet,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataRow[] GetDataRowS_byNodeId(int nodeId)
        {
            // May return null, as described for the static overload.
            return GetDataRowS_byNodeId(nodeId, ConnectionString);
        }

        /// <summary>
        /// return 返回DataSet,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataSet GetDataSet_byNodeId(int nodeId)
        {
            return GetDataSet_byNodeId(nodeId, ConnectionString);
        }


        /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public List<Model.WF_FlowNodePrivilege> GetModelList_byNodeId(int nodeId)
        {
            // Returns an empty list when the node has no rows.
            return GetModelList_byNodeId(nodeId, ConnectionString);
        }


         /// <summary>
        /// 按NodeId批量删除
        /// </summary>
        public bool DeleteAll_byNodeId(int nodeId)
        {
            // Deletes all rows of the node through the instance connection.
            return DeleteAll_byNodeId(nodeId, ConnectionString);
        }


        /// <summary>
        /// return 返回DataSet/DataReader,因为DataReader是在线连接方式，如果遍历DataReader之后关闭DataReader相关的连接
        /// </summary>
        public SqlDataReader GetReader_byNodeId(int nodeId, int idType)
        {
            return GetReader_byNodeId(nodeId, idType, ConnectionString);

        }

        /// <summary>
        /// return 返回DataSet,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataRow[] GetDataRowS_byNodeId(int nodeId, int idType)
        {
            // Both nodeId and idType must match for a row to be returned.
            return GetDataRowS_byNodeId(nodeId, idType, ConnectionString);
        }

        /// <summary>
        /// return 返回DataSet,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public DataSet GetDataSet_byNodeId(int nodeId, int idType)
        {
            return GetDataSet_byNodeId(nodeId, idType, ConnectionString);
        }


        /// <summary>
        /// 查询得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public List<Model.WF_FlowNodePrivilege> GetModelList_byNodeId(int nodeId, int idType)
        {
            // The result is built from the same two-column parameterized query.
            return GetModelList_byNodeId(nodeId, idType, ConnectionString);
        }


         /// <summary>
        /// 按NodeId, idType批量删除
        /// </summary>
        public bool DeleteAll_byNodeId(int nodeId, int idType)
        {
            // Deletes only rows that match both values.
            return DeleteAll_byNodeId(nodeId, idType, ConnectionString);
        }


        #endregion End of 实例方法

        /// <summary>
        /// 缓存方式得到Model数据实体
        /// </summary>
        /// <param name="privilegeId">主键</param>
        public static Model.WF_FlowNodePrivilege GetWF_FlowNodePrivilegeModel(int privilegeId)
        {
			// Reads from the cached DataTable rather than querying by key. A row added to the
			// database after that table was loaded is not in it. A missing id gives null, because
			// ConvertToObj returns null for a null row.
			return ConvertToObj(Get_WF_FlowNodePrivilege_byKeyField(privilegeId));
        }


		#region // Get FlowNodePrivilege string strWhere


		#region //Get_WF_FlowNodePrivilege
        /// <summary>
        /// 缓存方式得到所有 WF_FlowNodePrivilege 数据，因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public static DataTable GetAll_WF_FlowNodePrivilege()
        {
            // The cache key is "/" plus the table name. Get_WF_FlowNodePrivilege_byKeyField reads
            // and fills the same entry.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                // On a miss, the whole table is loaded through the helper's default connection and
                // stored with the value 43200 passed to AddIntoCache. No connection string
                // argument is used here.
                DataSet ds = DbHelperSQL.Query("SELECT  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   FROM [WF_FlowNodePrivilege] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 缓存方式得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        /// <param name="privilegeId">privilegeId  主键</param>
        public static DataRow Get_WF_FlowNodePrivilege_byKeyField(int privilegeId)
        {
            // Repeats the miss-and-fill logic of GetAll_WF_FlowNodePrivilege under the same key.
            DataTable dt = Caches.GetCache("/" + TableName);

            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PrivilegeId],[FlowId],[NodeId],[ObjectId],[ObjectName],[IdType],[AccountId]   FROM [WF_FlowNodePrivilege] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // This is a DataTable.Select expression evaluated in memory, not SQL. For id 5 it is
            // "PrivilegeId='5' ", and the quoted literal is converted to the column's type for the
            // comparison.
            DataRow[] drs = dt.Select("PrivilegeId='" + privilegeId.ToString().Trim() + "' ");
            // Only the first match is returned; no match gives null.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 缓存方式得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public static DataRow[] Get_WF_FlowNodePrivilege_BystrWhere(string strWhere)
        {
            // The filter is a DataColumn expression run by DataTable.Select on the cached rows,
            // for example "[NodeId]=3 and [IdType]=1". A null or empty filter returns every cached
            // row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowNodePrivilege();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 缓存方式，得到数据对象实体列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        public static List<Model.WF_FlowNodePrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // Sanitized here and again inside Get_WF_FlowNodePrivilege_BystrWhere, then mapped to
            // models one row at a time.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowNodePrivilege_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        #endregion

        
 		#region //Get_WF_FlowNodePrivilege_byNodeId
        /// <summary>
        /// 缓存方式得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public static DataRow[] Get_WF_FlowNodePrivilege_byNodeId(int nodeId)
        {
			// The expression is built from the integer, so nodeId 7 gives "[NodeId]=7".
			return Get_WF_FlowNodePrivilege_BystrWhere("[NodeId]=" + nodeId);
        }

        /// <summary>
        /// 缓存方式得到数据指定条件的数据对象实体列表
        /// </summary>
        public static List<Model.WF_FlowNodePrivilege> GetAllModel_ByNodeId(int nodeId)
        {
            DataRow[] drs = Get_WF_FlowNodePrivilege_byNodeId(nodeId);
            // The models come from cached rows, not from a fresh query.
            return ConvertObjToEntityList(ref drs);
        }
		/// <summary>
        /// 缓存方式得到指定条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByNodeId(int nodeId)
        {
            DataTable dt = GetAll_WF_FlowNodePrivilege(); //all
            // Clone copies the schema without any rows, giving a separate table for the result.
            DataTable new_dt = dt.Clone();
            DataRow[] drs = dt.Select("[NodeId]=" + nodeId); 
			DataRow newdr;
            foreach (DataRow dr in drs)
            {
                newdr = dr;
                // Rows are added by value through ItemArray. A DataRow that already belongs to the
                // cached table cannot be added to another table, and copying leaves the cached
                // rows untouched.
                new_dt.Rows.Add(newdr.ItemArray);
            }
            return new_dt;
        }
		#endregion

 		#region //Get_WF_FlowNodePrivilege_byNodeId_idType
        /// <summary>
        /// 缓存方式得到某条数据,因为DataSet是离线方式计算机，所以可能在有些情况下比较大，运行可能会较慢
        /// </summary>
        public static DataRow[] Get_WF_FlowNodePrivilege_byNodeId(int nodeId, int idType)
        {
			// For nodeId 7 and idType 2, the expression is "[NodeId]=7 and [IdType]=2", evaluated
			// against the cached rows.
			return Get_WF_FlowNodePrivilege_BystrWhere("[NodeId]=" + nodeId + " and [IdType]=" + idType);
        }

        /// <summary>
        /// 缓存方式得到数据指定条件的数据对象实体列表
        /// </summary>
        public static List<Model.WF_FlowNodePrivilege> GetAllModel_ByNodeId(int nodeId, int idType)
        {
            DataRow[] drs = Get_WF_FlowNodePrivilege_byNodeId(nodeId, idType);
            return ConvertObjToEntityList(ref drs);
        }
		/// <summary>
        /// 缓存方式得到指定条件的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByNodeId(int nodeId, int idType)
        {
            DataTable dt = GetAll_WF_FlowNodePrivilege(); //all
            DataTable new_dt = dt.Clone();
            // Same two-column expression as Get_WF_FlowNodePrivilege_byNodeId, applied to the
            // cached table.
            DataRow[] drs = dt.Select("[NodeId]=" + nodeId + " and [IdType]=" + idType); 
			DataRow newdr;
            foreach (DataRow dr in drs)
            {
                newdr = dr;
                // Values are copied through ItemArray, as in the node-only variant, so the new
                // table owns its own rows.
                new_dt.Rows.Add(newdr.ItemArray);
            }
            return new_dt;
        }
		#endregion


		#endregion


        #endregion //WF_FlowNodePrivilege // End of 自动生成器 OUT TAG STATIC SQL






    }
}
