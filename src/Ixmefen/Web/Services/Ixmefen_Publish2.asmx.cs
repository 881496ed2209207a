/*
 * Exposes the application-publish operations to browser script as a session-enabled ASMX service,
 * and each web method forwards to the business layer. Publishing goes to FormHelper.FormPublish,
 * the auto-handle flag to UtilsBLL, and the Creator user name and system key to Ixmefen_User and
 * Ixmefen_RuningSysParam. Most methods first check the session login through
 * GalroliaHelper.IsLogined. When that check fails they return null, false or nothing rather than
 * raising an error. The user name and system key can be read or written one at a time, or as a
 * pair through htvSetMsg and SetPublishSetMsg.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.Common;

namespace Ixmefen.Web.Services
{
    using GalroliaHelper = Ixmefen.Common.GalroliaHelper;
    /// <summary>
    /// 应用程序发布动作类
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(TextId))]
    public class Ixmefen_Publish2 : System.Web.Services.WebService
    {

        [WebMethod(Description = "获取指定发布（缓存策略）", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_Publish htv(string PublishId, int ModuleTypeId)
        {
            // A caller who is not logged in gets null, which a script client cannot tell apart
            // from an empty result of GetPublish.
            if (!GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.BLL.Ixmefen_Publish.GetPublish(PublishId, ModuleTypeId);
        }

        [WebMethod(Description = "获取全部发布（缓存策略）", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Publish> sck()
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.BLL.Ixmefen_Publish.GetAllPublish();
        }

        [WebMethod(Description = "获取全部发布（缓存策略）", EnableSession = true)]
        public List<TextValue> sck_Simple()
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.BLL.Ixmefen_Publish.GetAllPublish_Simple();
        }

        [WebMethod(Description = "发布（缓存策略）", EnableSession = true)]
        public ReturnMsg Publish(string PublishId, int EntId, int ModuleTypeId, bool Cancel)
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            // The Cancel flag is passed through unchanged, so the same endpoint both publishes and
            // withdraws a publish of the given PublishId, EntId and ModuleTypeId.
            return Ixmefen.FormHelper.FormPublish.Publish(PublishId, EntId, ModuleTypeId, Cancel);
        }

        [WebMethod(Description = "是否自动处理", EnableSession = true)]
        public void Seturo(bool Auto)
        {
            // The method is void, so a caller who is not logged in gets no sign that the flag was
            // left unchanged.
            if (!GalroliaHelper.IsLogined())
                return;

            UtilsBLL.SetAutoHandle(Auto);
        }

        [WebMethod(Description = "是否自动处理", EnableSession = true)]
        public bool gwz()
        {
            // A session that is not logged in also yields false, which looks the same as auto
            // handling being switched off.
            if (!GalroliaHelper.IsLogined())
                return false;

            return UtilsBLL.GetAutoHandle();
        }

        [WebMethod(Description = "发布（缓存策略）", EnableSession = true)]
        public ReturnMsg Publish_Top(bool Cancel)
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.FormHelper.FormPublish.Publish_Top(Cancel);
        }


        /// <summary>
        /// 获取在dcxCreator的用户名
        /// </summary>
        [WebMethod(Description = "获取在dcxCreator的用户名", EnableSession = true)]
        public string GetMyIxmefenUserName()
        {
            // This method has no session check here and returns whatever
            // Ixmefen_User.GetMyIxmefenUserName gives.
            return Ixmefen.BLL.Ixmefen_User.GetMyIxmefenUserName();
        }



        [WebMethod(Description = "设置在dcxCreator的用户名", EnableSession = true)]
        public bool SetMyIxmefenUserName(string IxmefenUserName)
        {
            return Ixmefen.BLL.Ixmefen_User.SetMyIxmefenUserName(IxmefenUserName);
        }



        [WebMethod(Description = "获取在dcxCreator的用户名", EnableSession = true)]
        public string bhsKey()
        {
            if (!GalroliaHelper.IsLogined())
                return null;

            return Ixmefen.BLL.Ixmefen_RuningSysParam.GetSystemKey();
        }

        [WebMethod(Description = "设置在dcxCreator的用户名", EnableSession = true)]
        public bool SetSystemKey(string SystemKey)
        {
            if (!GalroliaHelper.IsLogined())
                return false;
            return Ixmefen.BLL.Ixmefen_RuningSysParam.SetSystemKey(SystemKey);
        }

        [WebMethod(Description = "获取发布的配置信息", EnableSession = true)]
        public List<string> htvSetMsg()
        {
            if (!GalroliaHelper.IsLogined())
                return null;
            // The client reads the list by position: index 0 holds the Creator user name and index
            // 1 holds the system key.
            List<string> strlist = new List<string>();
            strlist.Add(Ixmefen.BLL.Ixmefen_User.GetMyIxmefenUserName());
            strlist.Add(Ixmefen.BLL.Ixmefen_RuningSysParam.GetSystemKey());

            return strlist;
        }

        [WebMethod(Description = "设置发布的配置信息", EnableSession = true)]
        public ReturnMsg SetPublishSetMsg(string IxmefenUserName, string SystemKey)
        {
            if (!GalroliaHelper.IsLogined())
                return null;
            // IsOK is set to true only in the branch where both saves succeed; the failure
            // branches leave it as the object was constructed.
            ReturnMsg r = new ReturnMsg();

            // The user name is saved first, and the system key is tried only when that save
            // succeeds.
            if (Ixmefen.BLL.Ixmefen_User.SetMyIxmefenUserName(IxmefenUserName))
            {
                if (Ixmefen.BLL.Ixmefen_RuningSysParam.SetSystemKey(SystemKey))
                {
                    r.ErrorMsg = "保存成功。";
                    r.IsOK = true;

                    return r;
                }
                else
                {
                    // By this point the user name has already been stored; nothing here undoes it
                    // when the key save fails.
                    r.ErrorMsg = "IxmefenCreator的用户名保存成功，但系统密钥保存失败。";

                    return r;
                }
            }
            else
            {
                r.ErrorMsg = "IxmefenCreator的用户名保存失败。";

                return r;
            }
        }

        [WebMethod(Description = "更新被复制的应用菜单等Id", EnableSession = true)]
        public ReturnMsg UpdateCopyedApps(IxmefenReturn ixmefenObj, bool IsCopy)
        {
            // No session check is made here; ixmefenObj and IsCopy go straight to
            // FormPublish.UpdateCopyedApps.
            return Ixmefen.FormHelper.FormPublish.UpdateCopyedApps(ixmefenObj, IsCopy);
        }


        private static object lockHelper = new Object();
        /// <summary>
        /// 接收所有的发布
        /// </summary>
        [WebMethod(Description = "接收所有的发布", EnableSession = true)]
        public string AcceptAllPublish(int ModuleTypeId, string plshObj)
        {
            // This method requires an administrator rather than just a logged-in session. Because
            // the return type is string, the refusal comes back as readable text instead of null.
            if (!GalroliaHelper.IsAdmin())
            {
                return "您无权限发布应用，请用超级管理员的帐号登陆！";
            }

            return Ixmefen.FormHelper.FormPublish.AcceptAllPublish(ModuleTypeId, plshObj);
        }
    }
}
