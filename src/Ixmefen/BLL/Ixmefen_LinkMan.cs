using System;
using System.Data;
using System.Data.SqlClient;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_LinkMan（[CreatorId] 为通讯录的主人，[UserId] 为联系人，与 IM 存储过程及 UserPool 一致）
    /// </summary>
    public static class Ixmefen_LinkMan
    {
        /// <summary>
        /// 获得对象实体列表 - userId 的某一分组下的联系人
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, int groupId, string myConnectionString)
        {
            return GetModelList("[CreatorId]=@CreatorId and [GroupId]=@GroupId", myConnectionString, new SqlParameter("@CreatorId", userId), new SqlParameter("@GroupId", groupId));
        }

        /// <summary>
        /// 获得对象实体列表 - userId 的全部联系人
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, string myConnectionString)
        {
            return GetModelList("[CreatorId]=@CreatorId", myConnectionString, new SqlParameter("@CreatorId", userId));
        }

        private static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_LinkMan> GetModelList(string strWhere, string myConnectionString, params SqlParameter[] parameters)
        {
            DataSet ds = Ixmefen.DAL.Ixmefen_LinkMan.GetList(strWhere, UtilsBLL.GetConnectionString(myConnectionString), parameters);
            DataRow[] drs = ds == null || ds.Tables.Count < 1 ? new DataRow[0] : ds.Tables[0].Select("", "LinkTime desc");
            return Ixmefen.DAL.Ixmefen_LinkMan.ConvertObjToEntityList(ref drs);
        }
    }
}
