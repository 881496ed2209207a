/*
 * Lets script clients manage schedule entries through a session-enabled ASMX service. It lists
 * entries for a date range, adds, edits and deletes them, and fetches a single entry scoped to the
 * current user. Each method forwards to Ixmefen.BLL.Ixmefen_Schedule. Only the two read methods
 * check login here, and they return null when it fails. The list call returns Ixmefen_Schedule2
 * items, while add, edit and single fetch work with Ixmefen_Schedule.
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
    /// 日程界面Service
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(TextId))]
    public class Schedule : System.Web.Services.WebService
    {
        /// <summary>
        /// MySchedule 获取我的日程
        /// </summary>
        [WebMethod(Description = "获取 我的日程", EnableSession = true)]
        public List<Ixmefen_Schedule2> wcx(int modeType, DateTime? fromDate, DateTime? toDate)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;

            // modeType and the optional fromDate and toDate pass through unchanged, and a null
            // bound is left for the BLL to handle.
            return Ixmefen.BLL.Ixmefen_Schedule.GetMySchedule(modeType, fromDate, toDate);
        }

        /// <summary>
        /// AddSchedule 添加 日程
        /// </summary>
        [WebMethod(Description = ">添加 日程", EnableSession = true)]
        public int uyu(Ixmefen.Model.Ixmefen_Schedule obj)
        {
            // The new entry goes straight to AddSchedule, and the int it returns is passed back to
            // the caller.
            return Ixmefen.BLL.Ixmefen_Schedule.AddSchedule(obj);
        }

        /// <summary>
        /// UpdateSchedule 编辑 日程
        /// </summary>
        [WebMethod(Description = ">编辑 日程", EnableSession = true)]
        public ReturnMsg gdf(Ixmefen.Model.Ixmefen_Schedule obj)
        {
            return Ixmefen.BLL.Ixmefen_Schedule.UpdateSchedule(obj);
        }

        /// <summary>
        /// DeleteSdule 删除 一条日程
        /// </summary>
        [WebMethod(Description = ">删除 一条日程", EnableSession = true)]
        public bool vjq(int sId)
        {
            // The delete goes straight through by sId, and the bool from DeleteSdule is returned
            // unchanged.
            return Ixmefen.BLL.Ixmefen_Schedule.DeleteSdule(sId);
        }

        /// <summary>
        /// DeleteMyAllSdule 删除 全部日程
        /// </summary>
        [WebMethod(Description = ">删除 全部日程", EnableSession = true)]
        public bool DeleteMyAllSdule()
        {
            return Ixmefen.BLL.Ixmefen_Schedule.DeleteMyAllSdule();
        }

        #region  根据用户和登录的iD判断是否存在 添加者=登录人iD 或者 指派人=登录人的iD ref:hob

        /// <summary>
        /// MySchedule 获取我的日程
        /// </summary>
        [WebMethod(Description = "获取 我的日程", EnableSession = true)]
        public Ixmefen.Model.Ixmefen_Schedule hob(int sId)
        {
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
                return null;


            // The session user id is passed along with sId, so the entry is looked up for the
            // current user through the connection string from web.config.
            return Ixmefen.BLL.Ixmefen_Schedule.GetModel(sId, UtilsBLL.GetUserId_FromSession(), ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  根据用户和登录的iD判断是否存在 添加者=登录人iD 或者 指派人=登录人的iD

        private static object lockHelper = new Object();
    }
}
