using System;
using System.Data;
using Ixmefen.Model;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_User
    /// </summary>
    public static class Ixmefen_User
    {
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_User GetModel(int userId, string myConnectionString)
        {
            return Ixmefen.DAL.Ixmefen_User.GetModel(userId, UtilsBLL.GetConnectionString(myConnectionString));
        }

        /// <summary>
        /// 获取我的在线OA用户名
        /// </summary>
        public static string GetMyIxmefenUserName()
        {
            return Ixmefen.DAL.Ixmefen_User.GetMyIxmefenUserName();
        }

        /// <summary>
        /// 设置我的在线OA用户名
        /// </summary>
        public static bool SetMyIxmefenUserName(string IxmefenUserName)
        {
            return Ixmefen.DAL.Ixmefen_User.SetMyIxmefenUserName(IxmefenUserName);
        }

        /// <summary>
        /// 是否系统管理员
        /// </summary>
        public static bool IsSystemMnger(int UserId)
        {
            return Ixmefen.DAL.Ixmefen_User.IsSuperAdmin(UserId);
        }

        /// <summary>
        /// 登录用户的主要信息
        /// </summary>
        public static Ixmefen_User_Simple2 GetUserMainMsg()
        {
            DataSet ds = Ixmefen.DAL.Ixmefen_User.GetUserMainMsgById(UtilsBLL.GetUserId_FromSession(), 1);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            return UtilsBLL.ConvertToObj<Ixmefen_User_Simple2>(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// 用户名（按用户Id）
        /// </summary>
        public static string GetUserName(int UserId, int UserType)
        {
            return Ixmefen.DAL.Ixmefen_User.GetUserName(UserId);
        }

        /// <summary>
        /// 验证注册链接并激活帐号（verify 为 Ixmefen_UserVerify 的 GuidCode，只能使用一次）
        /// </summary>
        public static bool Validate(string verify, ref int UserID, ref int UserType, ref string str_Error)
        {
            Guid guidCode;
            try { guidCode = new Guid(verify); }
            catch { str_Error = "验证码格式不正确！"; return false; }
            Ixmefen.Model.Ixmefen_UserVerify obj = Ixmefen.DAL.Ixmefen_UserVerify.GetModel(guidCode, UtilsBLL.GetConnectionString(null));
            if (obj == null || obj.UserId < 1 || !Ixmefen.DAL.Ixmefen_User.ActivateAccount(guidCode, obj.AccountId, obj.UserId))
            {
                str_Error = "验证码无效！";
                return false;
            }
            UserID = obj.UserId;
            UserType = 1;
            return true;
        }
    }
}
