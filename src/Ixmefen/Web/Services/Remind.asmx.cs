/*
 * Lets script clients manage reminders through a session-enabled ASMX service. It lists reminders
 * for a date range, adds, edits and deletes them, and fetches a single reminder scoped to the
 * current user. Each method is a thin pass-through to Ixmefen.BLL.Ixmefen_Remind. Only the two
 * read methods check the session here, and they return null when the user is not logged in.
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
    /// <summary>
    /// 提醒Service
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(TextId))]
    public class Remind : System.Web.Services.WebService
    {
        /// <summary>
        /// MyRemind 获取我的提醒
        /// </summary>
        [WebMethod(Description = "获取 我的提醒", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_Remind> GetMyRemind(int modeType, DateTime? fromDate, DateTime? toDate)
        {
            // This service uses the GalroliaHelper in Ixmefen.BLL, not the Common helper that the
            // publish and login services use.
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;


            // modeType and the nullable dates go through unchanged, so a null fromDate or toDate
            // leaves it to the BLL to choose the range.
            return Ixmefen.BLL.Ixmefen_Remind.GetMyRemind(modeType, fromDate, toDate);
        }

        /// <summary>
        /// AddRemind 添加 提醒
        /// </summary>
        [WebMethod(Description = ">添加 提醒", EnableSession = true)]
        public int mpi(Ixmefen.Model.Ixmefen_Remind obj)
        {
            // The int returned by AddRemind is passed straight back to the script caller.
            return Ixmefen.BLL.Ixmefen_Remind.AddRemind(obj);
        }

        /// <summary>
        /// UpdateRemind 编辑 提醒
        /// </summary>
        [WebMethod(Description = ">编辑 提醒", EnableSession = true)]
        public ReturnMsg UpdateRemind(Ixmefen.Model.Ixmefen_Remind obj)
        {
            return Ixmefen.BLL.Ixmefen_Remind.UpdateRemind(obj);
        }

        /// <summary>
        /// DeleteRemind 删除 一条提醒
        /// </summary>
        [WebMethod(Description = ">删除 一条提醒", EnableSession = true)]
        public bool dqj(int rmId)
        {
            return Ixmefen.BLL.Ixmefen_Remind.DeleteRemind(rmId);
        }

        /// <summary>
        /// DeleteMyAllRemind 删除 全部提醒
        /// </summary>
        [WebMethod(Description = ">删除 全部提醒", EnableSession = true)]
        public bool DeleteMyAllRemind()
        {
            return Ixmefen.BLL.Ixmefen_Remind.DeleteMyAllRemind();
        }

        #region  根据用户和登录的iD判断是否存在 添加者=登录人iD 或者 指派人=登录人的iD ref:fen

        /// <summary>
        /// MyRemind 获取我的提醒
        /// </summary>
        [WebMethod(Description = "获取 我的提醒", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_Remind fen(int rmId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;


            // The session user id is passed along with rmId, so the lookup is tied to the current
            // user as well as to the reminder id.
            return Ixmefen.BLL.Ixmefen_Remind.GetModel(rmId, UtilsBLL.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  根据用户和登录的iD判断是否存在 添加者=登录人iD 或者 指派人=登录人的iD

        private static object lockHelper = new Object();
    }

}
