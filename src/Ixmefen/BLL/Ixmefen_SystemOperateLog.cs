using System;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_SystemOperateLog
    /// </summary>
    public static class Ixmefen_SystemOperateLog
    {
        /// <summary>
        /// 记录操作日志
        /// </summary>
        public static void AddOperateLog(int userId, string userName, int EntId, int OpType, string SQL, string DbTableName, bool IsSucceeded, string Remark, string MyConnectionString)
        {
            Ixmefen.DAL.Ixmefen_SystemOperateLog.AddOperateLog(EntId, OpType, SQL, DbTableName, IsSucceeded, Remark, UtilsBLL.GetConnectionString(MyConnectionString));
        }

        /// <summary>
        /// 记录操作日志（在调用者的事务中）
        /// </summary>
        public static void AddOperateLog(ref SqlConnection sqlConnection, ref SqlTransaction sqlTransaction, int userId, string userName, int EntId, int OpType, string SQL, string DbTableName, bool IsSucceeded, string Remark)
        {
            Ixmefen.Model.Ixmefen_SystemOperateLog model = new Ixmefen.Model.Ixmefen_SystemOperateLog();
            model.UserId = userId;
            model.UserName = userName;
            model.EntId = EntId;
            model.Type = OpType == 1 ? "添加" : OpType == 2 ? "编辑" : OpType == 3 ? "删除" : OpType == 4 ? "创建" : "未知";
            model.SQL = SQL;
            model.DbTableName = string.IsNullOrEmpty(DbTableName) ? "未知" : DbTableName;
            model.IsSucceeded = IsSucceeded;
            model.Remark = string.IsNullOrEmpty(Remark) ? (IsSucceeded ? "成功" : "失败") : Remark;
            model.OperateTime = DateTime.Now;
            model.IP = Ixmefen.Common.Request.GetIP();
            model.Guid = Guid.NewGuid();
            CommandInfo cmdInfo = Ixmefen.DAL.Ixmefen_SystemOperateLog.GetCommandInfo_Insert(model, null);
            SqlCommand cmd = new SqlCommand(cmdInfo.CommandText, sqlConnection, sqlTransaction);
            cmd.Parameters.AddRange(cmdInfo.Parameters);
            cmd.ExecuteNonQuery();
        }
    }
}
