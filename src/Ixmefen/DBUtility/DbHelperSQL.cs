using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Ixmefen.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于SQLServer)
    /// </summary>
    /// <remarks>
    /// 不带连接字符串的重载（以及连接字符串为 null 或空时）使用 Ixmefen.ConnectString.GetConnectionString_ByWebConfig()。
    /// 参数在执行后从命令上取下(Parameters.Clear)，调用方可以再次使用同一组 SqlParameter，并读取输出参数。
    /// </remarks>
    public abstract class DbHelperSQL
    {
        #region 连接字符串

        /// <summary>
        /// 连接字符串为 null 或空时改用默认连接字符串
        /// </summary>
        internal static string GetConnString(string connectionString)
        {
            if (connectionString == null || connectionString.Trim() == "")
                return SqlHelper.ConnectionString;
            return connectionString;
        }

        #endregion

        #region 公用方法

        /// <summary>
        /// 得到最大值+1（表为空时返回1）
        /// </summary>
        public static int GetMaxId(string FieldName, string TableName)
        {
            return GetMaxId(FieldName, TableName, null);
        }

        /// <summary>
        /// 得到最大值+1（表为空时返回1）
        /// </summary>
        public static int GetMaxId(string FieldName, string TableName, string connectionString)
        {
            string strsql = "select max([" + FieldName + "])+1 from [" + TableName + "]";
            object obj = GetSingle(strsql, connectionString, null);
            if (obj == null)
                return 1;
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 是否存在（SQL 为 select count(1) from .. where ..）
        /// </summary>
        public static bool Exists(string strSql, SqlParameter[] cmdParms)
        {
            return Exists(strSql, null, cmdParms);
        }

        /// <summary>
        /// 是否存在（SQL 为 select count(1) from .. where ..）
        /// </summary>
        public static bool Exists(string strSql, string connectionString, SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, connectionString, cmdParms);
            if (obj == null)
                return false;
            return Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 表中是否存在符合条件(不带 where)的记录
        /// </summary>
        public static bool Exists(string strWhere, string TableName, string connectionString)
        {
            string strSql = "select count(1) from [" + TableName + "]";
            if (strWhere != null && strWhere.Trim() != "")
                strSql += " where " + strWhere;
            return Exists(strSql, connectionString, (SqlParameter[])null);
        }

        /// <summary>
        /// 表中是否存在某字段等于某值的记录
        /// </summary>
        /// <param name="isInt">字段是否为整型</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string TableName)
        {
            return Exists(isInt, fieldName, fieldValue, TableName, null);
        }

        /// <summary>
        /// 表中是否存在某字段等于某值的记录
        /// </summary>
        /// <param name="isInt">字段是否为整型</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string TableName, string connectionString)
        {
            string strSql = "select count(1) from [" + TableName + "] where [" + fieldName + "]=@FieldValue";
            SqlParameter[] parameters = { new SqlParameter("@FieldValue", isInt ? SqlDbType.Int : SqlDbType.NVarChar) };
            parameters[0].Value = fieldValue;
            return Exists(strSql, connectionString, parameters);
        }

        #endregion

        #region  执行简单SQL语句

        /// <summary>
        /// 执行SQL语句，返回是否影响了记录（影响的记录数 &gt; 0）
        /// </summary>
        public static bool ExecuteNonQuery(string SQLString)
        {
            return ExecuteNonQuery(SQLString, null, null);
        }

        /// <summary>
        /// 执行SQL语句，返回是否影响了记录（影响的记录数 &gt; 0）
        /// </summary>
        public static bool ExecuteNonQuery(string SQLString, string connectionString)
        {
            return ExecuteNonQuery(SQLString, connectionString, null);
        }

        /// <summary>
        /// 执行SQL语句，返回是否影响了记录（影响的记录数 &gt; 0）
        /// </summary>
        public static bool ExecuteNonQuery(string SQLString, SqlParameter[] cmdParms)
        {
            return ExecuteNonQuery(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 执行SQL语句，返回是否影响了记录（影响的记录数 &gt; 0）
        /// </summary>
        public static bool ExecuteNonQuery(string SQLString, string connectionString, SqlParameter[] cmdParms)
        {
            return SqlHelper.ExecuteNonQuery(GetConnString(connectionString), CommandType.Text, SQLString, cmdParms) > 0;
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）；没有结果或结果为 DBNull 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, SqlParameter[] cmdParms)
        {
            return GetSingle(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）；没有结果或结果为 DBNull 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, string connectionString, SqlParameter[] cmdParms)
        {
            object obj = SqlHelper.ExecuteScalar(GetConnString(connectionString), CommandType.Text, SQLString, cmdParms);
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                return null;
            return obj;
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回整数结果；没有结果时返回 0
        /// </summary>
        public static int ExecuteScalar(string SQLString)
        {
            return ExecuteScalar(SQLString, null, null);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回整数结果；没有结果时返回 0
        /// </summary>
        public static int ExecuteScalar(string SQLString, string connectionString)
        {
            return ExecuteScalar(SQLString, connectionString, null);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回整数结果；没有结果时返回 0
        /// </summary>
        public static int ExecuteScalar(string SQLString, SqlParameter[] cmdParms)
        {
            return ExecuteScalar(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回整数结果；没有结果时返回 0
        /// </summary>
        public static int ExecuteScalar(string SQLString, string connectionString, SqlParameter[] cmdParms)
        {
            object obj = GetSingle(SQLString, connectionString, cmdParms);
            if (obj == null)
                return 0;
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回字符串结果；没有结果时返回空字符串
        /// </summary>
        public static string ExecuteScalar1(string SQLString)
        {
            return ExecuteScalar1(SQLString, null);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回字符串结果；没有结果时返回空字符串
        /// </summary>
        public static string ExecuteScalar1(string SQLString, string connectionString)
        {
            object obj = GetSingle(SQLString, connectionString, null);
            if (obj == null)
                return "";
            return obj.ToString();
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（如 image 字段的 byte[]）；没有结果时返回 null
        /// </summary>
        public static object ExecuteScalar2(string SQLString, SqlParameter[] cmdParms)
        {
            return GetSingle(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 执行一条计算查询结果语句（如 insert ..;select @@IDENTITY），返回查询结果；没有结果时返回 null
        /// </summary>
        public static object ExecuteScalar_base(string SQLString, SqlParameter[] cmdParms)
        {
            return GetSingle(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 建立一个连接已打开的 SqlCommand（默认连接字符串），调用方执行后关闭 cmd.Connection
        /// </summary>
        public static SqlCommand BuildCommand(string SQLString)
        {
            SqlConnection connection = new SqlConnection(SqlHelper.ConnectionString);
            connection.Open();
            return new SqlCommand(SQLString, connection);
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader；关闭 SqlDataReader 时连接随之关闭
        /// </summary>
        public static SqlDataReader ExecuteReader(string strSQL)
        {
            return ExecuteReader(strSQL, null, null);
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader；关闭 SqlDataReader 时连接随之关闭
        /// </summary>
        public static SqlDataReader ExecuteReader(string strSQL, string connectionString)
        {
            return ExecuteReader(strSQL, connectionString, null);
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader；关闭 SqlDataReader 时连接随之关闭
        /// </summary>
        public static SqlDataReader ExecuteReader(string strSQL, SqlParameter[] cmdParms)
        {
            return ExecuteReader(strSQL, null, cmdParms);
        }

        /// <summary>
        /// 执行查询语句，返回SqlDataReader；关闭 SqlDataReader 时连接随之关闭
        /// </summary>
        public static SqlDataReader ExecuteReader(string strSQL, string connectionString, SqlParameter[] cmdParms)
        {
            return SqlHelper.ExecuteReader(GetConnString(connectionString), CommandType.Text, strSQL, cmdParms);
        }

        #endregion

        #region 查询 DataSet

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, null, null, "ds");
        }

        /// <summary>
        /// 执行查询语句，返回DataSet，结果表名为 dataTableName
        /// </summary>
        /// <param name="dataTableName">DataSet 中结果表的表名（不是连接字符串）</param>
        public static DataSet Query(string SQLString, string dataTableName)
        {
            return Query(SQLString, null, null, dataTableName);
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, SqlParameter[] cmdParms)
        {
            return Query(SQLString, null, cmdParms, "ds");
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, string connectionString, SqlParameter[] cmdParms)
        {
            return Query(SQLString, connectionString, cmdParms, "ds");
        }

        /// <summary>
        /// 执行查询语句（指定连接字符串），返回DataSet
        /// </summary>
        public static DataSet Query_MyConnString(string SQLString, string connectionString)
        {
            return Query(SQLString, connectionString, null, "ds");
        }

        /// <summary>
        /// 执行查询语句（指定连接字符串），返回DataSet，结果表名为 dataTableName
        /// </summary>
        public static DataSet Query_MyConnString(string SQLString, string connectionString, string dataTableName)
        {
            return Query(SQLString, connectionString, null, dataTableName);
        }

        /// <summary>
        /// 执行查询语句，返回第一行；没有记录时返回 null
        /// </summary>
        public static DataRow Query_FirstRow(string SQLString, SqlParameter[] cmdParms)
        {
            return Query_FirstRow(SQLString, null, cmdParms);
        }

        /// <summary>
        /// 执行查询语句，返回第一行；没有记录时返回 null
        /// </summary>
        public static DataRow Query_FirstRow(string SQLString, string connectionString, SqlParameter[] cmdParms)
        {
            DataSet ds = Query(SQLString, connectionString, cmdParms, "ds");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];
            return null;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        private static DataSet Query(string SQLString, string connectionString, SqlParameter[] cmdParms, string dataTableName)
        {
            using (SqlConnection connection = new SqlConnection(GetConnString(connectionString)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        try
                        {
                            da.Fill(ds, dataTableName == null || dataTableName == "" ? "ds" : dataTableName);
                        }
                        finally
                        {
                            cmd.Parameters.Clear();
                        }
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// 分页查询（SQL 为 top n .. not in (select top m 主键 ..)）
        /// </summary>
        /// <param name="tableTitle">表头：返回的 DataSet 中结果表的表名</param>
        /// <param name="pageSize">每页的记录数，分页单位（小于1时按1）</param>
        /// <param name="pageIndex">当前页的索引[从1开始]，返回的是纠正后的值（1..总页数）</param>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="recCount">返回总记录数</param>
        /// <param name="keyField">主键字段名（不带[]）</param>
        /// <param name="fields">返回的列，如 [Id],[Name]</param>
        /// <param name="tableName">表名（不带[]）</param>
        /// <param name="sqlCondition">查询条件，不带 where</param>
        /// <param name="sqlOrderby">排序，不带 order by；为空时按主键升序</param>
        /// <param name="connectionString">连接字符串，为空时用默认的</param>
        /// <returns>分页DataSet[Tables[0]：分页后数据结果集]</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string keyField, string fields, string tableName, string sqlCondition, string sqlOrderby, string connectionString)
        {
            bool hasCondition = sqlCondition != null && sqlCondition.Trim() != "";
            string strWhere = hasCondition ? " where " + sqlCondition : "";
            string strOrderby = " order by " + (sqlOrderby != null && sqlOrderby.Trim() != "" ? sqlOrderby : "[" + keyField + "] asc");

            recCount = ExecuteScalar("select count(1) from [" + tableName + "]" + strWhere, connectionString, null);
            if (pageSize < 1)
                pageSize = 1;
            pageCount = (recCount + pageSize - 1) / pageSize;
            if (pageIndex > pageCount)
                pageIndex = pageCount;
            if (pageIndex < 1)
                pageIndex = 1;

            string strSql;
            if (pageIndex == 1)
            {
                strSql = "select top (@PageSize) " + fields + " from [" + tableName + "]" + strWhere + strOrderby;
            }
            else
            {
                strSql = "select top (@PageSize) " + fields + " from [" + tableName + "] where " + (hasCondition ? "(" + sqlCondition + ") and " : "")
                    + "[" + keyField + "] not in (select top (@Skip) [" + keyField + "] from [" + tableName + "]" + strWhere + strOrderby + ")" + strOrderby;
            }
            SqlParameter[] parameters = {
                    new SqlParameter("@PageSize", SqlDbType.Int, 4),
                    new SqlParameter("@Skip", SqlDbType.Int, 4) };
            parameters[0].Value = pageSize;
            parameters[1].Value = (pageIndex - 1) * pageSize;
            return Query(strSql, connectionString, parameters, tableTitle);
        }

        #endregion

        #region 事务

        /// <summary>
        /// 在一个事务中执行多条SQL语句，按每条的 EffentNextType 决定继续还是回滚
        /// </summary>
        /// <remarks>
        /// WhenHaveContine 一类（及 WhenEqualZero）只对 select count(..) 语句起作用：有记录（WhenEqualZero：无记录）才继续，否则回滚并返回0；
        /// 其他语句照常执行。ExcuteEffectRows 一类（影响行数须大于0）和 ..MustEqualOne 一类（须等于1）不满足时回滚并返回0，
        /// SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect 不满足时回滚并抛出异常；这些行数检查不用于 delete 语句，
        /// 因为调用方在同一事务中先删除可能还没有的子记录再插入（如 FormPublish 发布时删除菜单的应用区域记录）。
        /// 出错时回滚并抛出原异常。
        /// </remarks>
        /// <param name="cmdList">多条SQL语句</param>
        /// <returns>影响的记录总数；按条件回滚时为0</returns>
        public static int ExecuteSqlTran(List<CommandInfo> cmdList, string connectionString)
        {
            using (SqlConnection conn = new SqlConnection(GetConnString(connectionString)))
            {
                conn.Open();
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        int count = 0;
                        foreach (CommandInfo myDE in cmdList)
                        {
                            EffentNextType type = myDE.EffentNextType;
                            string cmdText = myDE.CommandText.Trim().ToLower();
                            PrepareCommand(cmd, conn, trans, myDE.CommandText, myDE.Parameters);
                            if ((type == EffentNextType.WhenHaveContine || type == EffentNextType.WhenHaveContinue || type == EffentNextType.WhenHaveContinueInfo
                                || type == EffentNextType.WhenHaveContinueQuery || type == EffentNextType.WhenHaveContinueWhenEqual || type == EffentNextType.WhenEqualZero)
                                && cmdText.StartsWith("select") && cmdText.IndexOf("count(") != -1)
                            {
                                object obj = cmd.ExecuteScalar();
                                cmd.Parameters.Clear();
                                bool isHave = obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0;
                                if (isHave == (type == EffentNextType.WhenEqualZero))
                                {
                                    trans.Rollback();
                                    return 0;
                                }
                                continue;
                            }
                            int val = cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            count += val;
                            if (cmdText.StartsWith("delete"))
                                continue;
                            if (type == EffentNextType.SolicitationIsExecuteNextAndRaiseErrorWhenNoEffect && val == 0)
                            {
                                trans.Rollback();
                                throw new Exception("SQL:违背要求" + myDE.CommandText + "必须有影响行");
                            }
                            if (((type == EffentNextType.ExcuteEffectRows || type == EffentNextType.ExecuteEffectRows || type == EffentNextType.CheckEffectRows) && val == 0)
                                || ((type == EffentNextType.ExcuteEffectRowsMustEqualOne || type == EffentNextType.WhenEqualMustOne) && val != 1))
                            {
                                trans.Rollback();
                                return 0;
                            }
                        }
                        trans.Commit();
                        return count;
                    }
                    catch
                    {
                        cmd.Parameters.Clear();
                        if (trans.Connection != null)
                            trans.Rollback();
                        throw;
                    }
                }
            }
        }

        #endregion

        #region 存储过程操作

        /// <summary>
        /// 执行存储过程，返回DataSet
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="tableName">DataSet结果中的表名</param>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            return RunProcedure(storedProcName, parameters, tableName, null);
        }

        /// <summary>
        /// 执行存储过程，返回DataSet（连接字符串为 null 时用默认的）
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="tableName">DataSet结果中的表名</param>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnString(connectionString)))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                try
                {
                    new SqlDataAdapter(command).Fill(dataSet, tableName);
                }
                finally
                {
                    command.Parameters.Clear();
                }
                return dataSet;
            }
        }

        /// <summary>
        /// 在调用方的连接和事务中执行存储过程，返回DataSet（提交或回滚由调用方负责）
        /// </summary>
        public static DataSet RunProcedure(ref SqlConnection connection, ref SqlTransaction trans, string storedProcName, ref IDataParameter[] parameters)
        {
            DataSet dataSet = new DataSet();
            if (connection.State != ConnectionState.Open)
                connection.Open();
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            command.Transaction = trans;
            try
            {
                new SqlDataAdapter(command).Fill(dataSet);
            }
            finally
            {
                command.Parameters.Clear();
            }
            return dataSet;
        }

        /// <summary>
        /// 执行存储过程，返回存储过程的返回值(RETURN)
        /// </summary>
        /// <param name="rowsAffected">影响的行数</param>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            return RunProcedure(storedProcName, parameters, out rowsAffected, null);
        }

        /// <summary>
        /// 执行存储过程，返回存储过程的返回值(RETURN)（连接字符串为 null 时用默认的）
        /// </summary>
        /// <param name="rowsAffected">影响的行数</param>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnString(connectionString)))
            {
                connection.Open();
                SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                SqlParameter returnValue = command.Parameters.Add(new SqlParameter("ReturnValue", SqlDbType.Int, 4));
                returnValue.Direction = ParameterDirection.ReturnValue;
                try
                {
                    rowsAffected = command.ExecuteNonQuery();
                }
                finally
                {
                    command.Parameters.Clear();
                }
                if (returnValue.Value == null || returnValue.Value == DBNull.Value)
                    return 0;
                return Convert.ToInt32(returnValue.Value);
            }
        }

        /// <summary>
        /// 执行存储过程，返回第一行第一列的整数值；没有结果时返回 0
        /// </summary>
        public static int RunProcedure_ExecuteScalar(string storedProcName, IDataParameter[] parameters, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(GetConnString(connectionString)))
            {
                connection.Open();
                SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                object obj;
                try
                {
                    obj = command.ExecuteScalar();
                }
                finally
                {
                    command.Parameters.Clear();
                }
                if (obj == null || obj == DBNull.Value)
                    return 0;
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 构建 SqlCommand 对象(用来执行存储过程)
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            if (parameters != null)
            {
                foreach (SqlParameter parameter in parameters)
                {
                    if (parameter == null)
                        continue;
                    // 检查未分配值的输入参数,将其分配以DBNull.Value.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && (parameter.Value == null))
                        parameter.Value = DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        #endregion

        #region PrepareCommand

        /// <summary>
        /// 准备 SqlCommand：打开连接，设定语句、事务和参数（未赋值的输入参数设为 DBNull）
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && (parameter.Value == null))
                        parameter.Value = DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
            }
        }

        #endregion
    }
}
