using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_LinkManGroup
    /// </summary>
    public static class Ixmefen_LinkManGroup
    {
        /// <summary>
        /// 用户创建的联系人分组
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkManGroup> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            DataSet ds = DbHelperSQL.Query("select * from [Ixmefen_LinkManGroup] where [CreatorId]=@CreatorId", UtilsBLL.GetConnectionString(myConnectionString),
                new SqlParameter[] { new SqlParameter("@CreatorId", creatorId) });
            return UtilsBLL.ConvertToList<Ixmefen.Model.Ixmefen_LinkManGroup>(ds == null || ds.Tables.Count < 1 ? null : ds.Tables[0]);
        }
        /// <summary>
        /// 增加一个联系人分组，返回其主键
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_LinkManGroup model, string myConnectionString)
        {
            object obj = DbHelperSQL.GetSingle("insert into [Ixmefen_LinkManGroup] ([GroupName],[CreatorId]) values (@GroupName,@CreatorId);select @@IDENTITY", UtilsBLL.GetConnectionString(myConnectionString),
                new SqlParameter[] { new SqlParameter("@GroupName", model.GroupName), new SqlParameter("@CreatorId", model.CreatorId) });
            return obj == null ? -1 : Convert.ToInt32(obj);
        }
    }
}
