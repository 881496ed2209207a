/*
 * Reads and writes rows of the Ixmefen_Position table through DbHelperSQL. The row holds an id,
 * code, name, parent id, order number, remark and account id, and ConvertToObj maps each row to an
 * Ixmefen.Model.Ixmefen_Position object. Most static methods take a connection string. When it is
 * null or empty, they call the DbHelperSQL overload without one, and the instance methods near the
 * end just forward the ConnectionString field to those static methods. Id, parent and name lookups
 * bind their values as SqlParameters, while list and paging methods splice caller-supplied filter
 * and sort text into the SQL after passing it through GalroliaHelper. A final group answers
 * lookups in memory from a whole-table DataTable kept in Caches under one key, loading it from the
 * database when the entry is missing.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.DBUtility;


namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类Dcx_Position。
    /// 根据您自己的项目用这个类通用模板生成：DAL.cs ，
    /// 最简单的办法就是自己生成，用这个表的字段名称，生成一个新的类，然后修改名称就可以。
    /// </summary>
    public class Ixmefen_Position
    {
        #region 受用户控制的地方

        /// <summary>
        /// 默认的列表排序
        /// </summary>
        public const string OrderByStr = "  order by  ParentId,OrderNO ";

        /// <summary>
        /// 默认的关键词字段名称
        /// </summary>
        public const string KeyField = "PositionId";

        /// <summary>
        /// 默认的表名
        /// </summary>
        public const string TableName = "Ixmefen_Position";

        /// <summary>
        /// 数据库连接字符串(web.config来配置)，可以动态更改connectionString支持多数据库.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so every instance method below falls through to the
        /// DbHelperSQL overloads without a connection string. GetModel is the one exception: it
        /// hands the empty string on unchanged.
        /// </summary>
        public Ixmefen_Position()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// Stores the given string for the instance methods; null and empty both select the
        /// overloads that take no connection string.
        /// </summary>
        public Ixmefen_Position(string connectionString)
        {
            ConnectionString = connectionString;
        }

        ///<summary>
        ///返回最大编号
        ///</summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The empty-string test here is the same switch used throughout the class: a usable
            // string goes to the overload that takes it, anything else to the default-connection
            // overload.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        ///<summary>
        ///获取记录总数
        ///</summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all seven columns and returning the row
            // count of the first table, rather than by running a SQL count, so every matching row
            // is transferred to the client.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]  from [Ixmefen_Position]");
            // The filter is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended as
            // raw SQL after " where ". It must be a bare condition such as [ParentId]=3, without
            // the where keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // ds is used without a check, so the helper must return a DataSet with at least one
            // table. An empty table gives 0.
            return ds.Tables[0].Rows.Count;
        }

        ///<summary>
        ///是否存在该记录
        ///</summary>
        public static bool Exists(int positionId, string myConnectionString)
        {
            // Runs count(1) for one id with the id bound as @PositionId; DbHelperSQL.Exists turns
            // the query result into the bool returned here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Position]");
            strSql.Append(" where [PositionId]=@PositionId ");
            SqlParameter[] parameters =
                    {
                        new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据指定的字段值判断是否存在符合条件的实体
        /// </summary>
        /// <param name="isInt">指定字段值是否是数字型</param>
        /// <param name="fieldName">指定的字段名</param>
        /// <param name="fieldValue">指定的字段值</param>
        /// <returns>存在返回true,不存在返回false</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Field name and value go through separate GalroliaHelper calls, one for names and one
            // for values. isInt is passed unchanged to DbHelperSQL.Exists together with TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        ///<summary>
        ///是否存在
        ///</summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other overloads, this one takes no connection string and always uses the
            // one returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion 受用户控制的地方


        /// <summary>
        /// 通过DataRow得到实体,可供你修改。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Position ConvertToObj(DataRow dr)
        {
            // Returns null for a null row. The row must carry columns named PositionId (KeyField),
            // PositionCode, PositionName, ParentId, OrderNO, Remark and AccountId, or indexing
            // throws; the fixed column lists in this class's selects supply all of them.
            if (dr != null)
            {
                Ixmefen.Model.Ixmefen_Position model = new Ixmefen.Model.Ixmefen_Position();

                // Each value goes through ToString and Trim first. A DBNull column becomes an
                // empty string, so integer columns reach TypeConverter.StrToInt as text, and
                // string columns come back as "" rather than null.
                model.PositionId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.PositionCode = dr["PositionCode"].ToString().Trim();
                model.PositionName = dr["PositionName"].ToString().Trim();
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.OrderNO = TypeConverter.StrToInt(dr["OrderNO"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转成实体ＬＩＳＴ
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // drs must not be null, because its Length is read directly. An empty array yields an
            // empty list, and the list keeps the order of the array.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> mList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position>();
            Ixmefen.Model.Ixmefen_Position model = new Ixmefen.Model.Ixmefen_Position();
            for (int n = 0; n < drs.Length; n++)
            {
                // A null entry in drs becomes a null element in the list, since ConvertToObj
                // returns null for it.
                model = ConvertToObj(drs[n]);
                mList.Add(model);
            }
            return mList;
        }

        /// <summary>
        /// 得到sql参数值数组
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Position model)
        {
            // Builds the seven parameters in the fixed order id, code, name, parent, order, remark
            // and account, the same order GetSqlCommand_AddParameters uses. Code and name are
            // sized 20 and 100. Remark is sized -1, which SqlClient treats as varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@PositionCode", SqlDbType.VarChar,20),
					new SqlParameter("@PositionName", SqlDbType.VarChar,100),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@OrderNO", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.PositionId;
            // When PositionId is below 1, for example 0 on a model that has no id yet, the id
            // parameter is marked InputOutput so a command can write a value back into it. Ids of
            // 1 or more keep the default input direction.
            if (model.PositionId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.PositionCode;
            parameters[2].Value = model.PositionName;
            parameters[3].Value = model.ParentId;
            parameters[4].Value = model.OrderNO;
            parameters[5].Value = model.Remark;
            parameters[6].Value = model.AccountId;
            return parameters;
        }

        #region 获取insert,和update的sql语句

        /// <summary>
        /// 得到相应的insert,sql语句
        /// </summary>
        /// <param name="strSQL">提交代码的sql语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default insert. It omits PositionId and ends with
            // select @@IDENTITY, so the batch's scalar result is the identity value just
            // generated. Any other text is used verbatim and may reference the parameter names
            // built by GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Position ( 
 [PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId] 
) values (
 @PositionCode,@PositionName,@ParentId,@OrderNO,@Remark,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到相应的update,sql语句
        /// </summary>
        /// <param name="strSQL">提交代码的sql语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // A blank strSQL gives the default update, which rewrites all six data columns of the
            // row matched by @PositionId. Custom text is kept as given and is bound to the same
            // seven parameters.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Position set [PositionCode]=@PositionCode,[PositionName]=@PositionName,[ParentId]=@ParentId,[OrderNO]=@OrderNO,[Remark]=@Remark,
[AccountId]=@AccountId
 where [PositionId]=@PositionId";
            return new StringBuilder(strSQL);
        }



        #endregion 获取insert,和update的sql语句

        #region 处理sql执行命令

        /// <summary>
        /// 得到sql语句数组
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Position modelObj, string strInsertSQL)
        {
            // Wraps the insert text and parameters in a one-element CommandInfo list built with
            // the two-argument constructor, unlike the update and delete variants, which also pass
            // EffentNextType.WhenHaveContine.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 得到sql语句数组
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Position modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Same shape as the insert list but tagged EffentNextType.WhenHaveContine, the flag
            // every update and delete CommandInfo in this class carries.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }
        #endregion 处理sql执行命令


        #region 处理sql执行（SqlCommand已经赋值CommandText和Parameters）
        /// <summary>
        /// 得到SqlCommand，以便执行SQL语句
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Position model)
        {
            // AddParameters must run before SetParameters, because the second assigns values by
            // index 0 to 6 and would throw on a command without those seven parameters. Neither
            // sets CommandText or a connection, so the caller supplies them. The result is always
            // true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 创建执行SQL语句的SqlCommand对象，并增加相应的参数
        /// </summary>
        /// <param name="model">数据实体</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Position model)
        {
            // cmd is passed by ref, so a null command is replaced by a new SqlCommand the caller
            // then sees. Clear drops any earlier parameters so repeated calls do not add duplicate
            // names.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // Same names, types and sizes as GetSqlParameter, in the same order.
            cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionCode", SqlDbType.VarChar, 20));
            cmd.Parameters.Add(new SqlParameter("@PositionName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@OrderNO", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// 创建执行SQL语句的SqlCommand对象，并增值相应的参数
        /// </summary>
        /// <param name="model">数据实体</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Position model)
        {
            // Relies on the index layout from GetSqlCommand_AddParameters: 0 is @PositionId,
            // through 6 is @AccountId. Unlike GetSqlParameter, the id parameter keeps its default
            // direction whatever the id.
            cmd.Parameters[0].Value = model.PositionId;
            cmd.Parameters[1].Value = model.PositionCode;
            cmd.Parameters[2].Value = model.PositionName;
            cmd.Parameters[3].Value = model.ParentId;
            cmd.Parameters[4].Value = model.OrderNO;
            cmd.Parameters[5].Value = model.Remark;
            cmd.Parameters[6].Value = model.AccountId;
            return true;
        }


        #endregion 处理sql执行（SqlCommand已经赋值CommandText和Parameters）



        #region  执行简单SQL语句

        /// <summary>
        /// Returns a one-element list holding the delete-by-id command from GetCommandInfo_Delete,
        /// for callers that gather CommandInfo lists.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int positionId)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(positionId));
            return sqlList;
        }
        /// <summary>
        /// Single insert command without a list; a blank strInsertSQL picks the default insert from
        /// GetSqlString_Insert.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Position modelObj, string strInsertSQL)
        {
            return (new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
        }
        /// <summary>
        /// 得到sql语句数组
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Position modelObj, string strUpdateSQL)
        {
            return (new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
        }
        public static CommandInfo GetCommandInfo_Delete(int positionId)
        {
            string strSQL = "delete  From [Ixmefen_Position]  where [PositionId]=@PositionId ";
            SqlParameter[] parameters =
                    {
                        new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;
            return (new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine));
        }


        ///<summary>
        ///增加一条数据
        ///</summary>
        public static int Add(Ixmefen.Model.Ixmefen_Position model, string strAddSQL, string myConnectionString)
        {
            // Refuses a model with null PositionCode or PositionName before touching the database,
            // returning -1, the same value used when the insert yields no scalar. Empty strings
            // pass this check.
            if (model.PositionCode == null) return -1;
            if (model.PositionName == null) return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The scalar from DbHelperSQL.GetSingle is converted with Convert.ToInt32. With the
            // default insert it is the value of select @@IDENTITY, so a newly generated id of 57
            // is returned as 57. With custom strAddSQL it is whatever that batch yields.
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar maps to -1, so -1 means either rejected input or no value returned.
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
        /// Always uses the default insert SQL by passing null for strAddSQL.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Position model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        ///<summary>
        ///更新一条数据
        ///</summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Position model, string strUpdateSQL, string myConnectionString)
        {
            // The bool returned is the one from DbHelperSQL.ExecuteNonQuery. The model's
            // PositionId selects the row to update.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Uses the default update SQL, so every data column of the row is overwritten from the
        /// model.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Position model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        ///<summary>
        ///删除一条数据
        ///</summary>
        public static bool Delete(int positionId, string myConnectionString)
        {
            // Deletes one row by primary key with a bound parameter; the bool comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除多项（1,2,3）
        /// </summary>
        public static bool DeleteS(string strPositionIds, string myConnectionString)
        {
            // Returns false only when Utils.StrIsNullOrEmpty reports the list as null or empty.
            // Otherwise the method returns true once the loop ends, without looking at any per-id
            // result.
            if (Utils.StrIsNullOrEmpty(strPositionIds)) return false;
            // Splits on commas, so "1, 2,,3" yields the pieces "1", " 2", "" and "3". Blank pieces
            // are skipped below and the others are trimmed before parsing.
            string[] ids = strPositionIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId ");
            // One parameter array is reused across iterations, with only its Value changing. Each
            // delete runs as a separate statement, with no transaction spanning the ids.
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};

            foreach (string id in ids)
            {
                if (id.Trim() == "") continue;
                // int.Parse throws on a piece such as "x". By then, ids earlier in the list have
                // already been deleted, because each statement runs as soon as it is reached.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Removes every row of the table, with no filter and no parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Position] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion  执行简单SQL语句


        ///<summary>
        ///得到一个实体类
        ///</summary>
        public static Ixmefen.Model.Ixmefen_Position GetModel(int positionId, string myConnectionString)
        {
            // Fetches at most one row by id and converts it. Null comes back when the DataSet is
            // null, has no table or has no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   from [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;


            Ixmefen.Model.Ixmefen_Position model = new Ixmefen.Model.Ixmefen_Position();
            // The connection string goes to DbHelperSQL.Query as given, without the empty-string
            // switch used elsewhere. The instance wrapper passes the ConnectionString field here,
            // empty or not.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects the seven columns, adds the cleaned filter after " where " when it is
            // non-empty, then appends OrderByStr. For example, strWhere "[AccountId]=2" gives ...
            // FROM [Ixmefen_Position] where [AccountId]=2 order by ParentId,OrderNO.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch always appends it; the test only
            // matters if the constant is edited to blank.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With a custom connection the text goes to Query_MyConnString, otherwise to Query on
            // the default connection. Neither call binds parameters.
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
            // Same text as the plain GetList, but strWhere may name parameters such as @ParentId
            // that cmdParms supplies. The byParentId and byPositionName lookups below use it this
            // way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Both branches use DbHelperSQL.Query overloads that accept the parameter array, for
            // the given connection or the default one.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得指定字段的数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields and strOrderBy are spliced in after cleaning. strFields must be a column
            // list such as [PositionId],[PositionName], and strOrderBy must omit the order by
            // keywords because they are added here. A blank strOrderBy requests no ordering.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Position] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + GalroliaHelper.RemoveUnSafeOfSql(strOrderBy));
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
            // n is formatted straight into top n, and no order by is appended, so SQL Server
            // decides which n rows come back. A negative n produces text the server rejects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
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
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no DataSet, no table or no
            // rows, so callers must test for null. Otherwise every row is converted, sorted as
            // GetList returns them.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paged list sorted by ParentId then OrderNO: start is the number of rows to skip and
            // limit is the page size. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs only top limit. Later pages exclude the ids of the first start
            // rows under the same order. For example, start 20 with limit 10 takes the top 10 rows
            // whose PositionId is not among the top 20 ids of the filtered, sorted set, that is
            // rows 21 to 30.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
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
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
                strSql.Append("  where [PositionId] not in ");
                strSql.Append(" (select [PositionId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PositionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start query reads from a derived table of
                    // matching rows, so the skipped ids are counted within the filtered set. The
                    // outer query then applies the same filter again with and.
                    strSql.Append(" (select * from [Ixmefen_Position] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Position] ");
                // The inner ordering repeats the columns of OrderByStr literally. Both must stay
                // in step, or the skipped rows would not be the ones shown on earlier pages.
                strSql.Append("  order by  ParentId,OrderNO ) as T ");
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

        ///<summary>
        ///分页获取数据列表
        ///</summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Like the paging Query above, but strSort is appended as raw text at both the inner
            // and outer levels, so it must include the keywords, for example "order by OrderNO
            // desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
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
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
                strSql.Append("  where [PositionId] not in ");
                // Here the inner query takes the top start ids straight from the table with the
                // filter and strSort, without a derived table. With strSort "order by OrderNO",
                // start 10 and limit 5, the result is the 11th to 15th matching rows in that
                // order.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PositionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Position] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Position] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        #region GridView
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by descending PositionId using the same skip-by-not-in scheme as Query; a
            // negative start counts as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [PositionId] desc");

            }
            else
            {
                // For example, start 10 with limit 5 excludes the 10 highest matching ids and
                // returns the next 5, highest id first.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Position] ");
                strSql.Append("  where [PositionId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PositionId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Position] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Position] ");
                strSql.Append(" order by  [PositionId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [PositionId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数和分页数据集
        /// </summary>
        /// <param name="sqlCondition">查询条件 (注意: 不要加where)</param>
        /// <param name="sqlOrderby">排列和分组方式(注意: 请加order by 或 group by)</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recCount">返回总记录数</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and ordering text, then hands the fixed column list, KeyField
            // and TableName to DbHelperSQL.Query_page. The four counters are passed by ref, so
            // values the helper assigns, including the total in recCount, reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        #endregion

        #region 返回DataSet

        ///<summary>
        ///得到一个对象实体
        ///</summary>
        public static DataRow GetDataRow(int positionId, string myConnectionString)
        {
            // Binds the id as a parameter and returns whatever DbHelperSQL.Query_FirstRow gives
            // for the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        ///<summary>
        ///得到一个对象实体
        ///</summary>
        public static DataSet GetDataSet(int positionId, string myConnectionString)
        {
            // Same query as GetDataRow, but the whole DataSet is returned, so callers can bind it
            // or check for an empty table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        #endregion

        #region 索引或多字段返回SqlDataReader
        ///<summary>
        ///得到一个对象实体
        ///</summary>
        public static SqlDataReader GetReader(int positionId, string myConnectionString)
        {
            // The returned SqlDataReader holds an open result set; the caller must read it and
            // dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strSql.Append(" where [PositionId]=@PositionId");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionId", SqlDbType.Int,4)			};
            parameters[0].Value = positionId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        ///<summary>
        ///Where条件返回SqlDataReader
        ///</summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned and appended raw. Unlike GetList, no ordering is added, so
            // rows arrive in whatever order the server returns.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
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

        /// <summary>
        ///根据ParentId,参数提供者：Ixmefen_Position。
        ///得到一个实体类
        ///</summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
            // Returns every row whose ParentId equals parentId through a reader, unsorted; the
            // value is bound as an Int parameter with no size.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strSql.Append(" where [ParentId]=@ParentId");
            SqlParameter[] parameters =
            {
                new SqlParameter("@ParentId", SqlDbType.Int)
            };
            parameters[0].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        ///根据ParentId得到数据行数组
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // The filter text names @ParentId and the matching parameter travels with it, so the
            // value is bound rather than spliced. Returns null when no DataSet or table comes
            // back, and an empty array when no row matches.
            SqlParameter[] parameters =
            {
                new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        ///根据ParentId得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            SqlParameter[] parameters =
            {
                new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }

        /// <summary>
        ///根据ParentId得到实体数组,参数提供者：Ixmefen_Position。
        ///</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // Reads children from the database, not from the cache, and maps them in the ParentId,
            // OrderNO order of GetList. A table with no matching rows gives an empty list.
            DataRow[] drs = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// Deletes in one statement every row whose ParentId equals parentId. Only that one level
        /// is matched; rows whose ParentId points at those children are left alone.
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Position] ");
            strSql.Append(" where [ParentId]=@ParentId ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deferred form of DeleteAll_byParentId for CommandInfo lists, tagged WhenHaveContine like
        /// the other deletes.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            string strSQL = "delete  From [Ixmefen_Position]  where [ParentId]=@ParentId ";
            SqlParameter[] parameters =
            {
                new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine); ;
        }

        /// <summary>
        ///根据PositionName,参数提供者：Ixmefen_Position。
        ///得到一个实体类
        ///</summary>
        public static SqlDataReader GetReader_byPositionName(string positionName, string myConnectionString)
        {
            // Exact match on PositionName, bound as VarChar(50); rows come back unsorted through a
            // reader the caller must dispose.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Position] ");
            strSql.Append(" where [PositionName]=@PositionName");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionName", SqlDbType.VarChar,50)
            };
            parameters[0].Value = positionName;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        ///根据PositionName得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow_byPositionName(string positionName, string myConnectionString)
        {
            // When several positions share the name, only the first row is returned. GetList sorts
            // by ParentId then OrderNO, so the row with the lowest ParentId, and then the lowest
            // OrderNO, wins.
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionName", SqlDbType.VarChar,50)			};
            parameters[0].Value = positionName;

            DataSet ds = GetList("[PositionName]=@PositionName", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///根据PositionName得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet_byPositionName(string positionName, string myConnectionString)
        {
            // Returns every row with that name, sorted by ParentId then OrderNO.
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionName", SqlDbType.VarChar,50)			};
            parameters[0].Value = positionName;

            return GetList("[PositionName]=@PositionName", myConnectionString, parameters);
        }



        /// <summary>
        ///根据PositionName得到一个对象实体,参数提供者：Ixmefen_Position。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Position GetModel_byPositionName(string positionName, string myConnectionString)
        {
            // A null row from the lookup is passed on as null; otherwise the row is mapped with
            // ConvertToObj.
            DataRow dr = GetDataRow_byPositionName(positionName, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete_byPositionName(string positionName, string myConnectionString)
        {
            // Deletes every row with exactly this name, which may be more than one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Position] ");
            strSql.Append(" where [PositionName]=@PositionName ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@PositionName", SqlDbType.VarChar,50)			};
            parameters[0].Value = positionName;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The instance methods from here on forward to the static overloads with the
        /// ConnectionString field, so one object can be bound to a database once and reused.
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
        /// Uses the default insert SQL and returns the new id, or -1 for a rejected model or no
        /// scalar.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Position model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_Position model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int positionId)
        {

            return Delete(positionId, ConnectionString);
        }

        /// <summary>
        /// Same comma-list parsing and the same false and true results as the static DeleteS.
        /// </summary>
        public bool DeleteS(string strPositionIds)
        {
            return DeleteS(strPositionIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_Position GetModel(int positionId)
        {

            return GetModel(positionId, ConnectionString);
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

        public DataRow GetDataRow(int positionId)
        {
            return GetDataRow(positionId, ConnectionString);
        }

        public DataSet GetDataSet(int positionId)
        {
            return GetDataSet(positionId, ConnectionString);
        }

        public SqlDataReader GetReader(int positionId)
        {
            return GetReader(positionId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byParentId(int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }

        public DataSet GetDataSet_byParentId(int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetModelList_byParentId(int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }

        public bool DeleteAll_byParentId(int parentId)
        {
            return DeleteAll_byParentId(parentId, ConnectionString);
        }

        public SqlDataReader GetReader_byPositionName(string positionName)
        {
            return GetReader_byPositionName(positionName, ConnectionString);
        }

        public DataRow GetDataRow_byPositionName(string positionName)
        {
            return GetDataRow_byPositionName(positionName, ConnectionString);
        }

        public DataSet GetDataSet_byPositionName(string positionName)
        {
            return GetDataSet_byPositionName(positionName, ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_Position GetModel_byPositionName(string positionName)
        {
            return GetModel_byPositionName(positionName, ConnectionString);
        }

        public bool Delete_byPositionName(string positionName)
        {
            return Delete_byPositionName(positionName, ConnectionString);
        }


        #region  ==========  以下是读取数据缓存


        /// <summary>
        /// 得到某一个职位实体
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Position GetIxmefen_PositionModel(int positionId)
        {
            // Looks the id up in the cached table rather than querying by id. An unknown id gives
            // null, because ConvertToObj returns null for a null row.
            DataRow dr = Ixmefen_Position.Get_Ixmefen_Position_byKeyField(positionId);
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 得到所有职位数据集
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_Position()
        {
            // The whole table is cached under the key "/Ixmefen_Position". When the entry is
            // missing, it is loaded sorted by ParentId then OrderNO and stored with a duration
            // argument of 12 * 60 * 60 = 43200. Nothing in this class removes or refreshes the
            // entry after the writes above.
            DataTable dt = Caches.GetCache("/Ixmefen_Position");
            if (dt == null)
            {
                // The query runs on the default connection, so the cache is filled from that
                // database whatever ConnectionString an instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   FROM [Ixmefen_Position]   order by  ParentId,OrderNO ");
                Caches.AddIntoCache("/Ixmefen_Position", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }

        ///<summary>
        ///根据指定主键得到职位信息
        ///</summary>
        public static DataRow Get_Ixmefen_Position_byKeyField(int positionId)
        {
            // Repeats the loading logic of GetAll_Ixmefen_Position with the same key, query and
            // duration, so either method can fill the cache for the other.
            DataTable dt = Caches.GetCache("/Ixmefen_Position");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PositionId],[PositionCode],[PositionName],[ParentId],[OrderNO],[Remark],[AccountId]   FROM [Ixmefen_Position]   order by  ParentId,OrderNO ");
                Caches.AddIntoCache("/Ixmefen_Position", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // DataTable.Select takes DataColumn expression syntax, not SQL. Id 5 gives the filter
            // PositionId='5' , and the first matching row is returned, or null if none matches.
            DataRow[] drs = dt.Select("PositionId='" + positionId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }


        /// <summary>
        /// 根据Where过滤条件得到组DataRow实体数组
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_Position_BystrWhere(string strWhere)
        {
            // strWhere is evaluated in memory against the cached rows as a DataTable filter
            // expression, such as [AccountId]=2, not as SQL against the database.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Position();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据where过滤条件得到组实体
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetAllModel_ByWhere(string strWhere)
        {
            // The cleaned filter selects cached rows, which are then mapped one by one into a
            // model list.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Position_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        ///<summary>
        ///根据指定的父节点id得到职位信息
        ///</summary>
        public static DataRow[] Get_Ixmefen_Position_byParentId(int parentId)
        {
            // parentId is formatted as a number, so 3 gives the in-memory filter [ParentId]=3.
            string strWhere = "[ParentId]=" + parentId;
            return Get_Ixmefen_Position_BystrWhere(strWhere);
        }

        /// <summary>
        /// 根据指定的父节点id得到实体组
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Position> GetAllModel_ByParentId(int parentId)
        {
            DataRow[] drs = Get_Ixmefen_Position_byParentId(parentId);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据指定的父节点id得到DataTable
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The caller therefore gets a separate DataTable it can change without altering
            // the cached one.
            DataTable dt = GetAll_Ixmefen_Position();
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
                dt2.ImportRow(dr);
            return dt2;
        }


        ///<summary>
        ///根据指定PositionName得到职位信息
        ///</summary>
        public static DataRow Get_Ixmefen_Position_byPositionName(string positionName)
        {
            // Single quotes in the name are doubled for the expression string, so a'b becomes
            // [PositionName]='a''b'. The name is trimmed first, so spaces around the argument are
            // ignored, while stored names are compared as they are.
            string strWhere = "[PositionName]='" + positionName.ToString().Trim().Replace("'", "''") + "'";
            DataRow[] drs = Get_Ixmefen_Position_BystrWhere(strWhere);
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        /// <summary>
        /// 根据职位名称查询一个实体
        /// </summary>
        /// <param name="positionName"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Position GetModel_ByPositionName(string positionName)
        {
            // Returns null when no cached row has this name; with duplicates, the first row of the
            // filtered cached table is used.
            DataRow dr = Ixmefen_Position.Get_Ixmefen_Position_byPositionName(positionName);
            return ConvertToObj(dr);
        }

        #endregion
    }
}
