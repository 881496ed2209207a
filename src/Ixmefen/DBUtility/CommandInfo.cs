using System;
using System.Data.SqlClient;

namespace Ixmefen.DBUtility
{
    /// <summary>
    /// 事务中的一条 SQL 语句：语句、参数和执行后的判断方式
    /// </summary>
    public class CommandInfo
    {
        /// <summary>
        /// SQL 语句
        /// </summary>
        public string CommandText;
        /// <summary>
        /// 参数
        /// </summary>
        public SqlParameter[] Parameters;
        /// <summary>
        /// 执行后的判断方式
        /// </summary>
        public EffentNextType EffentNextType = EffentNextType.None;

        public CommandInfo(string sqlText, SqlParameter[] para)
        {
            this.CommandText = sqlText;
            this.Parameters = para;
        }

        public CommandInfo(string sqlText, SqlParameter[] para, EffentNextType type)
        {
            this.CommandText = sqlText;
            this.Parameters = para;
            this.EffentNextType = type;
        }
    }
}
