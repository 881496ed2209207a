using System;
using System.Web;
using System.Web.SessionState;
using Ixmefen.Common;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 业务逻辑类:Ixmefen_UserView
    /// </summary>
    public static class Ixmefen_UserView
    {
        /// <summary>
        /// 用户登录：检查密码，并写入会话
        /// </summary>
        /// <param name="UserName">用户名（平台用户为邮箱）</param>
        /// <param name="PassWord">密码</param>
        /// <param name="msg">错误信息</param>
        /// <param name="RemeberMe">记住我</param>
        /// <param name="loginfrom">1：企业用户，2：平台用户</param>
        public static bool Login(string UserName, string PassWord, out string msg, bool RemeberMe, int loginfrom)
        {
            msg = "";
            string password_Encrypt = DESEncrypt.Encrypt(PassWord, Ixmefen.Config.GeneralConfigs.GetPasswordkey());
            Ixmefen.Model.Ixmefen_UserView user = null;
            if (loginfrom == 2)
                user = Ixmefen.DAL.Ixmefen_UserView.CheckPasswordByEmail(UserName.Trim(), password_Encrypt);
            else
                user = Ixmefen.DAL.Ixmefen_UserView.CheckPassword(UserName.Trim(), password_Encrypt);
            if (user == null || user.UserId < 1)
            {
                msg = "用户名或密码错误！";
                return false;
            }
            if (!user.CanLogin && !user.SuperAdmin)
            {
                msg = "该用户已被禁止登录！";
                return false;
            }

            HttpSessionState session = HttpContext.Current.Session;
            session["vonlesx_business_userid"] = user.UserId;
            session["vonlesx_business_username"] = user.UserName;
            session["vonlesx_business_realname"] = user.RealName;
            session["vonlesx_business_useraccountid"] = user.AccountId;
            session["vonlesx_business_deptid"] = user.DeptId;
            session["vonlesx_business_ixmefenusername"] = user.IxmefenUserName;
            session["vonlesx_business_runtopmenuid"] = user.TopMenuId;
            Ixmefen.Model.Ixmefen_Dept dept = Ixmefen.DAL.Ixmefen_Dept.GetModel(user.DeptId, UtilsBLL.GetConnectionString(null));
            session["vonlesx_business_comid"] = dept == null ? -1 : dept.CompanyId;
            Ixmefen.Model.Ixmefen_RuningSysParam sys = Ixmefen_RuningSysParam.GetRuningSysParam();
            if (sys != null)
            {
                session["vonlesx_business_systemid"] = sys.SystemId;
                session["vonlesx_business_systemname"] = sys.SystemName;
                session["vonlesx_business_systemkey"] = sys.SystemKey;
                session["vonlesx_business_systemurl"] = sys.MainPageUrl;
                session["vonlesx_business_accountname"] = sys.CompanyName;
            }
            session["CurUserName"] = user.UserName;
            session["CurUserId"] = user.UserId;

            if (RemeberMe)
            {
                HttpCookie cookie = new HttpCookie("vonlesx_business_username", HttpUtility.UrlEncode(user.UserName));
                cookie.Expires = DateTime.Now.AddDays(30);
                HttpContext.Current.Response.Cookies.Add(cookie);
            }
            return true;
        }
    }
}
