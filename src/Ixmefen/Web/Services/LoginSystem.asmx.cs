/*
 * Provides the login endpoint and a group of session-guarded administrative calls to script
 * clients through a session-enabled ASMX service. Login picks an enterprise or platform login path
 * from the shape of the user name and, when IM is enabled, also registers the session with
 * ImServer. The email-configuration methods require the session user name "admin". When reading,
 * they return a copy of the stored settings with the password removed. When writing, they check
 * the input, save it, and then prove it works by sending a test mail. The other methods check
 * login and hand off to the BLL.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;

using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.Config;
using Ixmefen.Common;

namespace Ixmefen.Web.Services
{
    using Utils = Ixmefen.Common.Utils;
    using GalroliaHelper = Ixmefen.Common.GalroliaHelper;
    /// <summary>
    /// 系统登录API, 已经成功登录才能使用
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(ReturnMsg))]
    public class LoginSystem : System.Web.Services.WebService
    {
        /// <summary>
        /// Login 登陆
        /// </summary>
        [WebMethod(Description = "登陆", EnableSession = true)]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public ReturnMsg Login(string UserName, string PassWord, bool RemeberMe)
        {
            ReturnMsg r = new ReturnMsg();
            string msg = "";

            int loginfrom = 1; //企业用户

            // For example, "bob@corp" selects loginfrom 2 (platform user), while "bob" stays at 1.
            if (UserName.IndexOf("@") >= 0)
                loginfrom = 2; //平台用户


            r.IsOK = Ixmefen.BLL.Ixmefen_UserView.Login(UserName, PassWord, out msg, RemeberMe, loginfrom);
            r.ErrorMsg = msg;


            // The IM login happens only when the BLL reports success and the message it returned
            // is not the literal "f".
            if (r.IsOK && r.ErrorMsg != "f")
            {
                // BaseConfigs.StartIM gates the IM registration, which uses the current session id
                // and HttpContext.
                if (BaseConfigs.StartIM)
                    ImServer.Instance.Login(UtilsBLL.GetSessionId_FromSession(), HttpContext.Current, UserName);
            }

            return r;
        }

        /// <summary>
        /// 获取下级部门
        /// </summary>
        /// <param name="deptId">上级部门</param>
        /// <returns>下级部门的List</returns>
        [WebMethod(Description = "获取下级部门", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Dept> GetChildDeptList(int deptId)
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            // Child departments are loaded with the connection string from web.config rather than
            // a per-enterprise one.
            return Ixmefen.BLL.Ixmefen_Dept.GetModelList_byParentId(deptId, ConnectString.GetConnectionString_ByWebConfig());
        }

        [WebMethod(Description = "获取系统邮箱", EnableSession = true)]
        public EmailConfigInfo scw()
        {
            ReturnMsg r = new ReturnMsg();
            if (!GalroliaHelper.IsLogined())
            {
                r.ErrorMsg = "您未登陆系统！";

                return null;
            }


            // Access depends on a plain comparison of the session user name with "admin"; any
            // other logged-in user gets null.
            if (GalroliaHelper.GetUserName_FromSession() != "admin")
            {
                r.ErrorMsg = "您不是系统超级管理员！";

                return null;
            }

            // The settings are copied field by field into a new object, so the stored
            // EmailConfigInfo instance itself is not returned to the client.
            EmailConfigInfo info = EmailConfigs.GetConfig();

            //密码没必要传到前台去
            EmailConfigInfo ret = new EmailConfigInfo();

            ret.Smtp = info.Smtp;

            ret.Smtp = info.Smtp;
            ret.Port = info.Port;
            ret.Sysemail = info.Sysemail;
            ret.Username = info.Username;
            ret.Password = "";
            ret.Emailcontent = info.Emailcontent;
            ret.PluginNameSpace = info.PluginNameSpace;
            ret.DllFileName = info.DllFileName;

            ret.Smtp = info.Smtp;
            ret.Smtp = info.Smtp;

            return ret;
        }


        /// <summary>
        /// 设置系统邮箱
        /// </summary>
        /// <param name="obj">邮箱配置参数</param>
        [WebMethod(Description = "设置系统邮箱", EnableSession = true)]
        public ReturnMsg SetSystemEmail(EmailConfigInfo obj)
        {
            ReturnMsg r = new ReturnMsg();
            if (!GalroliaHelper.IsLogined())
            {
                r.ErrorMsg = "您未登陆系统！";

                return r;
            }

            if (GalroliaHelper.GetUserName_FromSession() != "admin")
            {
                r.ErrorMsg = "您不是系统超级管理员！";
                return r;
            }

            // The checks run in order and stop at the first gap, so the client sees only one
            // missing field at a time.
            if (Utils.StrIsNullOrEmpty(obj.Sysemail))
            {
                r.ErrorMsg = "您还没填写邮箱地址！";
                return r;
            }

            if (Utils.StrIsNullOrEmpty(obj.Password))
            {
                r.ErrorMsg = "您还没填写邮箱密码！";
                return r;
            }

            if (Utils.StrIsNullOrEmpty(obj.Smtp))
            {
                r.ErrorMsg = "您还没填写邮箱的Smtp！";
                return r;
            }

            // A Port of 0, which is what an int field holds when the client leaves it out, is
            // rejected here along with negative values.
            if (obj.Port < 1)
            {
                r.ErrorMsg = "您还没填写邮箱Smtp的端口号！";
                return r;
            }


            //都填写完整的话，那就先保存
            bool IsSave = false;
            // The current config is loaded so that the three fields the client does not edit can
            // be carried over before saving.
            EmailConfigInfo infoold = EmailConfigs.GetConfig();

            //但有两个字段是不再配置的，应该保持原来的，否则会出错。
            obj.Emailcontent = infoold.Emailcontent;
            obj.PluginNameSpace = infoold.PluginNameSpace;
            obj.DllFileName = infoold.DllFileName;
            try
            {
                // An exception from SaveConfig is turned into an error message carrying e.Message
                // instead of being allowed to propagate.
                IsSave = EmailConfigs.SaveConfig(obj);
            }
            catch (Exception e)
            {
                r.ErrorMsg = "保存邮箱配置失败。原因：" + e.Message;
                return r;
            }

            if (!IsSave)
            {
                r.ErrorMsg = "保存邮箱配置失败";
                return r;
            }


            //最后测试邮件
            bool IsSendSuccess = false;

            try
            {
                // The test message goes to the mailbox address that was just configured. It runs
                // only after a successful save, so the send uses the new settings.
                IsSendSuccess = Email.SendEmail(obj.Sysemail, "测试邮件", "这是一封OA系统管理员发送的测试邮件!");
            }
            catch (Exception e)
            {
                r.ErrorMsg = "邮箱连接失败，无法正常发送邮件，请确认邮箱的地址与密码是否正确，并且您的邮箱已开启Smtp服务（可进入邮箱系统了解或咨询他们）。具体原因：" + e.Message;
                return r;
            }

            if (!IsSendSuccess)
            {
                // Email.ErrorMsg is read after a false return to give the reason why the send
                // failed.
                r.ErrorMsg = "邮箱连接失败，无法正常发送邮件，请确认邮箱的地址与密码是否正确，并且您的邮箱已开启Smtp服务（可进入邮箱系统了解或咨询他们）。补充说明：" + Email.ErrorMsg;
            }

            // The settings stay saved even when the test send fails; IsOK reports only whether the
            // test mail went out.
            r.IsOK = IsSendSuccess;
            return r;
        }

        [WebMethod(Description = "ixmefenCreator网址", EnableSession = true)]
        public string dwf()
        {
            // This returns a constant address and does not look at the session.
            return "http://www.formbuilder.example";
        }

        /// <summary>
        ///  邀请客户
        /// </summary>
        /// <param name="obj">被邀请对象</param>
        [WebMethod(Description = "邀请客户", EnableSession = true)]
        public ReturnMsg Invite(Ixmefen.Model.Ixmefen_UserInvite obj)
        {
            if (!GalroliaHelper.IsLogined())
            {
                ReturnMsg r = new ReturnMsg();
                r.ErrorMsg = "您未登陆系统！";
                return r;
            }

            // The invite object is passed unchanged to Ixmefen_UserInvite.Invite, and its
            // ReturnMsg is returned as is.
            return Ixmefen.BLL.Ixmefen_UserInvite.Invite(obj);
        }

        private static object lockHelper = new Object();
    }
}
