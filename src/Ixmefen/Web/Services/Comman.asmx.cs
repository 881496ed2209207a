/*
 * Serves a mixed set of script-callable calls for session data, lookup lists and maintenance, most
 * of which return a value read from the session, the cache layer or the database helpers. Several
 * methods check the login first and answer anonymous callers with a marker such as -1 or
 * "unlogin", or write nothing at all. The two address methods build option elements for cascading
 * country, province, city and county dropdowns from Ixmefen_SysCtrl_Address rows. RunTask2 is
 * shared by rch and ifz_rch, and ifz_rch runs a list of Task objects only after a system-state
 * check. The JSONP methods write the reply into the response themselves, using a callback name
 * filtered by SafeCallback, and then end the response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.Common;
using System.Text;
using Ixmefen.DAL;
using System.Runtime.Serialization.Json;
using Ixmefen.FormHelper;
using Ixmefen.Control;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

namespace Ixmefen.Web.Services
{
    using Utils = Ixmefen.Common.Utils;
    using Ixmefen_User = Ixmefen.BLL.Ixmefen_User;
    using Ixmefen_EntityPrivilege = Ixmefen.BLL.Ixmefen_EntityPrivilege;
    using Ixmefen_SysCtrl_Address = Ixmefen.DAL.Ixmefen_SysCtrl_Address;
    using Ixmefen_RuningSysParam = Ixmefen.BLL.Ixmefen_RuningSysParam;
    /// <summary>
    /// Comman 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    public class Comman : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public Comman()
        {
        }

        /// <summary>
        /// 获取我的用户信息
        /// </summary>
        [WebMethod(Description = "获取我的用户信息", EnableSession = true)]
        public Ixmefen_User_Simple2 zom()
        {
            return Ixmefen_User.GetUserMainMsg();
        }

        /// <summary>
        /// 用户名
        /// </summary>
        [WebMethod(Description = "用户名", EnableSession = true)]
        public string ylw()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
        }


        /// <summary>
        /// 用户Id
        /// </summary>
        [WebMethod(Description = "用户Id", EnableSession = true)]
        public int lux()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
        }


        /// <summary>
        /// 用户DeptId
        /// </summary>
        [WebMethod(Description = "用户DeptId", EnableSession = true)]
        public int mfj()
        {
            return UtilsBLL.GetUserDeptId_FromSession();
        }



        /// <summary>
        /// 获取Ip地址
        /// </summary>
        [WebMethod(Description = "获取Ip地址", EnableSession = true)]
        public string GetIp()
        {
            return Ixmefen.Common.Request.GetIP();
        }


        /// <summary>
        /// 确认是否已登陆
        /// </summary>
        [WebMethod(Description = "确认是否已登陆", EnableSession = true)]
        public bool IsLogined()
        {
            return Ixmefen.Common.GalroliaHelper.IsLogined();
        }



        /// <summary>
        /// 确认是否已登陆
        /// </summary>
        [WebMethod(Description = "确认是否已登陆", EnableSession = true)]
        public bool IsLoasdfasdfgined()
        {
            return Ixmefen.Common.GalroliaHelper.IsLogined();
        }


        /// <summary>
        /// 删除文件
        /// </summary>
        [WebMethod(Description = "删除文件", EnableSession = true)]
        public ReturnMsg DeleteFile(int EntId, List<string> fileNames)
        {
            // Each failure sets ErrorMsg and returns without setting IsOK. On success NewId
            // carries the number of files deleted, not a record id.
            ReturnMsg rm = new ReturnMsg();
            rm.NewId = 0;
            if (EntId < 1)
            {
                rm.ErrorMsg = "请指定正确的应用Id！";
                return rm;
            }
            if (fileNames == null || fileNames.Count < 1)
            {
                rm.ErrorMsg = "请指定要删除的文件！";
                return rm;
            }

            // The caller needs update rights on entity EntId, because deleting its files counts as
            // an update of that entity.
            if (!Ixmefen_EntityPrivilege.CanUpdate(EntId))
            {
                rm.ErrorMsg = "您无删除此部分文件的权限！";
                return rm;
            }
            string folder = FileOperate.GetServerPath("/UploadFiles");
            // Every name is mapped to a server path and must lie inside /UploadFiles, as judged by
            // Document.IsInFolder. A single name outside it rejects the whole request, so no file
            // is deleted.
            if (fileNames.Exists(f => !Document.IsInFolder(FileOperate.GetServerPath(f), folder)))
            {
                rm.ErrorMsg = "您无删除此部分文件的权限！";
                return rm;
            }
            string errMsg="";
            int sucessCount = 0;
            // DeleteFiles reports through its ref parameters. For example, if it removes two of
            // three files, NewId becomes 2 and ErrorMsg holds whatever text DeleteFiles put into
            // errMsg.
            bool isOk = FileOperate.DeleteFiles(fileNames,ref sucessCount,ref errMsg);
            rm.IsOK = isOk;
            rm.NewId = sucessCount;
            rm.ErrorMsg = errMsg;
            return rm;
        }


        /// <summary>
        /// 获取地址
        /// </summary>
        [WebMethod(Description = "获取地址", EnableSession = true)]
        public string GetAddress_OptionHtml2(int ParentId, int VLabel)
        {
            // A ParentId below 1 becomes 0, which asks for the top-level rows. A VLabel below 1
            // falls back to level 1.
            if (ParentId < 1)
            {
                ParentId = 0;
            }
            if (VLabel < 1)
                VLabel = 1;


            // VLabel picks the placeholder text for levels 1 to 4. A value above 4 keeps the
            // level-1 text.
            string labelName = "选择国家";
            if (VLabel == 2)
                labelName = "选择省";
            else if (VLabel == 3)
                labelName = "选择市";
            else if (VLabel == 4)
                labelName = "选择县";

            DataRow[] rows = Ixmefen_SysCtrl_Address.Get_Ixmefen_SysCtrl_Address_byParentId(ParentId);
            System.Text.StringBuilder option = new System.Text.StringBuilder();
            // The first option is a placeholder with vid -1 and an empty value, so the select
            // reads as empty until a real row is picked.
            option.Append(@"<option vid=""-1"" value="""">" + labelName + "</option>");


            // vid holds the row Id, which GetAddress_OptionHtml uses as the parent id of the next
            // level. value holds the Value column and the text holds Name.
            for (int i = 0; i < rows.Length; i++)
                option.Append(@"<option vid=""" + rows[i]["Id"] + @""" value=""" + rows[i]["Value"] + @""">" + rows[i]["Name"] + "</option>");



            return option.ToString();
        }


        [WebMethod(Description = "获取地址", EnableSession = true)]
        public List<string> GetAddress_OptionHtml(string Value1, string Value2, string Value3)
        {
            // Always returns exactly three strings, for the country, province and city lists in
            // that order, and each one starts with its placeholder.
            List<string> options = new List<string>();

            DataRow[] rows = null;
         

            #region country
            string labelName = "选择国家";
            int parentId = 0;
            System.Text.StringBuilder option = new System.Text.StringBuilder();
          
            option.Append(@"<option vid=""-1"" value="""">" + labelName + "</option>");
            // newParentId carries the Id of the matched row down to the next level. A value of -1
            // means no match, which leaves every later list holding only its placeholder.
            int newParentId = -1;
            // If Value1 is empty, no rows are loaded. For example, ("", "x", "y") yields three
            // lists that hold only placeholders.
            if (!Utils.StrIsNullOrEmpty(Value1))
            {


                rows = Ixmefen_SysCtrl_Address.Get_Ixmefen_SysCtrl_Address_byParentId(0);
                for (parentId = 0; parentId < rows.Length; parentId++)
                {
                    // The stored value is trimmed but the argument is not. If several rows match,
                    // each is marked selected and the Id of the last one wins.
                    if (Value1 == rows[parentId]["Value"].ToString().Trim())
                    {
                        option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""" selected>" + rows[parentId]["Name"] + "</option>");
                        // The cast throws if the Id column holds any type other than int.
                        newParentId = (int)rows[parentId]["Id"];
                    }
                    else
                        option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""">" + rows[parentId]["Name"] + "</option>");
                }
            }
            options.Add(option.ToString());
            #endregion

            #region 省
            labelName = "选择省";
            option = new System.Text.StringBuilder();
        
            option.Append(@"<option vid=""-1"" value="""">" + labelName + "</option>");
           
            if (newParentId >= 0)
            {
                rows = Ixmefen_SysCtrl_Address.Get_Ixmefen_SysCtrl_Address_byParentId(newParentId);
                // Reset before the scan, so that a Value2 matching no province keeps the city list
                // from loading.
                newParentId = -1;
                if (rows != null && rows.Length > 0)
                {
                    for (parentId = 0; parentId < rows.Length; parentId++)
                    {
                        if (Value2 == rows[parentId]["Value"].ToString().Trim())
                        {
                            option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""" selected>" + rows[parentId]["Name"] + "</option>");
                            newParentId = (int)rows[parentId]["Id"];
                        }
                        else
                            option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""">" + rows[parentId]["Name"] + "</option>");
                    }
                }
            }
            else
                newParentId = -1;

            options.Add(option.ToString());
            #endregion

            #region 市||县
            // The third list is filled from the rows under the chosen province; county options
            // have no list of their own in this result.
            labelName = "选择市";
            option = new System.Text.StringBuilder();

            option.Append(@"<option vid=""-1"" value="""">" + labelName + "</option>");
           
            if (newParentId >= 0)
            {
                rows = Ixmefen_SysCtrl_Address.Get_Ixmefen_SysCtrl_Address_byParentId(newParentId);
                if (rows != null && rows.Length > 0)
                {

                    for (parentId = 0; parentId < rows.Length; parentId++)
                    {
                        if (Value3 == rows[parentId]["Value"].ToString().Trim())
                        {
                            option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""" selected>" + rows[parentId]["Name"] + "</option>");
                        }
                        else
                            option.Append(@"<option vid=""" + rows[parentId]["Id"] + @""" value=""" + rows[parentId]["Value"] + @""">" + rows[parentId]["Name"] + "</option>");
                    }
                }
            }
            options.Add(option.ToString());
            #endregion
            return options;
        }

        /// <summary>
        /// 获取主页的网页Id（缓存）
        /// </summary>
        [WebMethod(Description = "获取主页的网页Id（缓存）", EnableSession = true)]
        public int gpd()
        {
            // Anonymous callers get -1 instead of a menu id.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())

                return -1;

            return Ixmefen_RuningSysParam.GetHomePageMenuId();
        }

        /// <summary>
        /// 记录访客
        /// </summary>
        [WebMethod(Description = "记录访客", EnableSession = true)]
        public void AddSiteVisitLog(int pageId, bool isVisit)
        {
            Ixmefen.BLL.GalroliaHelper.AddSiteVisitLog(pageId, isVisit);
        }



        /// <summary>
        /// 官方网址
        /// </summary>
        [WebMethod(Description = "官方网址", EnableSession = true)]
        public string dwf()
        {
            return "http://www.product-home.example";
        }


        /// <summary>
        /// 全面检测系统的状态
        /// </summary>
        [WebMethod(Description = "全面检测系统的状态", EnableSession = true)]
        public ReturnMsg ifz(string verifyKey, string email)
        {
            return Ixmefen.BLL.GalroliaHelper.CheckSystemState(verifyKey, email);
        }




        /// <summary>
        /// 获取所有的职位
        /// </summary>
        [WebMethod(Description = "获取所有的职位", EnableSession = true)]
        public List<TextId2> rmb()
        {
            return Ixmefen.BLL.Cache.GetPositionList();
        }

        [WebMethod(Description = "部门", EnableSession = true)]
        public List<TextId2> GetDeptList()
        {
            return Ixmefen.BLL.Cache.GetDeptList();
        }



        [WebMethod(Description = "所有的角色", EnableSession = true)]
        public List<TextId2> GetRoleList()
        {
            return Ixmefen.BLL.Cache.GetRoleList();
        }

        /// <summary>
        /// 所有的系统类别
        /// </summary>
        [WebMethod(Description = "所有的系统类别", EnableSession = true)]
        public List<TextId2> dwgList()
        {
            return Ixmefen.BLL.Cache.GetSystemTypeList();
        }




        /// <summary>
        /// 执行任务
        /// </summary>
        [WebMethod(Description = "执行任务", EnableSession = true)]
        public string rch(int taskId, string value1, string value2, string value3)
        {
            return RunTask2(taskId, value1, value2, value3);
        }


        /// <summary>
        /// Runs one numbered task and returns its result as a string. It returns "unlogin" when no
        /// one is logged in and "nottask" for an unknown taskId, while task 2 returns the machine
        /// code. It has no WebMethod attribute, so clients reach it only through rch and ifz_rch.
        /// </summary>
        public string RunTask2(int taskId, string value1, string value2, string value3)
        {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
                return "unlogin";

            switch (taskId)
            {
                case 1:
                    // Task 1 returns "wrong" for an empty name or one that Validator.IsValidC_E_M
                    // rejects. It returns "false" when a table or view with that name exists and
                    // "true" when none does.
                    if (Utils.StrIsNullOrEmpty(value1) || !Validator.IsValidC_E_M(value1))
                        return "wrong";
                    if (DbOperate.IsExist_TableOrView(value1))
                        return "false";
                    else
                        return "true";
                case 2:
                        return Ixmefen.Common.Hardware.GetMachineCode();
            }

            return "nottask";
        }




        [WebMethod(Description = "全面检测系统的状态", EnableSession = true)]
        public ReturnMsg ifz_rch(string verifyKey, string email, List<Task> taskList)
        {

            // Tasks run only when CheckSystemState reports IsOK and the list has items. Otherwise
            // the check's message is returned unchanged.
            ReturnMsg rm = Ixmefen.BLL.GalroliaHelper.CheckSystemState(verifyKey, email);
            if (rm.IsOK
                && taskList != null && taskList.Count > 0)
            {

                // The results are joined by hand into an array of quoted strings and placed in
                // ErrorMsg after a task: prefix. For example, task 1 with a valid name that is not
                // in use, followed by task 3, gives task:["true","nottask"].
                string taskResult = "[";
                for (int i = 0; i < taskList.Count; i++)
                {

                    if (i > 0)
                        taskResult += ",";

                    taskResult += "\"" +
                        RunTask2(taskList[i].taskId,
                    taskList[i].value1, taskList[i].value2, taskList[i].value3)
                    + "\"";
                }
                taskResult += "]";

                rm.ErrorMsg = "task:" + taskResult;
            }

            return rm;

        }

        [WebMethod(Description = "获取注册码", EnableSession = true)]
        public ReturnMsg ifz_GetRster(string verifyKey, string email, List<Task> taskList)
        {

            // The answer is built from the machine code alone: IsOK is false, NewId is 2, and
            // ErrorMsg holds task: followed by the code.
            ReturnMsg rm = new ReturnMsg();
            rm.NewId = 2;
            rm.IsOK = false;
            rm.ErrorMsg = "task:" + Ixmefen.Common.Hardware.GetMachineCode();

            
            
            return rm;


        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        [WebMethod(Description = "获取数据表", EnableSession = true)]
        public void GetDbTableList_noSysTem(bool GetDbTable, bool GetView)
        {
            // An anonymous caller gets nothing written by this method.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
                return;
            //获取参数名:参数值
            string method = SafeCallback(System.Web.HttpContext.Current.Request.Params["jsoncallback"]);
            

            string text = DbOperate.GetDbTableList_noSysTem2(GetDbTable, GetView);

            // Result carries the table list text. dateTime is the server's local time formatted
            // with the current culture's default format.
            string tmp = method + "({\"Result\":\"" + text + "\", \"dateTime\":\"" + System.DateTime.Now + "\"});";
            System.Web.HttpContext.Current.Response.Write(tmp);
            // Ending the response stops the web-service pipeline from writing its own serialized
            // output after the script.
            System.Web.HttpContext.Current.Response.End();
            System.Web.HttpContext.Current.Response.End();
        }



        private static string SafeCallback(string name)
        {
            return Ixmefen.Publish.Publish_FormProxy.IsCallbackName(name) ? name : "";
        }

        [WebMethod]
        public void HelloWorld(string city)
        {
            //获取参数名:参数值
            string method = SafeCallback(System.Web.HttpContext.Current.Request.Params["jsoncallback"]);
            // Any non-empty city is replaced by one fixed name, and a null or empty city by the
            // other, so the argument's text never reaches the output.
            city = string.IsNullOrEmpty(city) ? "北京" : "沈阳";
            string tmp = method + "({\"city\":\"" + city + "\", \"dateTime\":\"" + System.DateTime.Now + "\"});";
            System.Web.HttpContext.Current.Response.Write(tmp);
            System.Web.HttpContext.Current.Response.End();
        }


        [WebMethod]
        public void ws(string name, string time)
        {
            HttpRequest request = HttpContext.Current.Request;
            // This method reads the callback from the callback parameter rather than jsoncallback,
            // and it JavaScript-encodes name before inserting it. For example, name "A" gives
            // ({msg:'this isAjsonp'}).
            string callbackName = SafeCallback(request["callback"]);
            HttpResponse response = HttpContext.Current.Response;
            response.Write(callbackName + "({msg:'this is" + HttpUtility.JavaScriptStringEncode(name) + "jsonp'})");
            response.End();
        }



        /// <summary>
        /// 获取字段
        /// </summary>
        [WebMethod(Description = "获取字段", EnableSession = true)]
        public void tdj(string dbTableName, bool isView)
        {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
                return;

            // The reply has the same Result and dateTime shape as GetDbTableList_noSysTem, with
            // the field list as Result.
            string fields = DbOperate.GetFieldList(dbTableName, isView);

            //获取参数名:参数值
            string method = SafeCallback(System.Web.HttpContext.Current.Request.Params["jsoncallback"]);

            string tmp = method + "({\"Result\":\"" + fields + "\", \"dateTime\":\"" + System.DateTime.Now + "\"});";
            System.Web.HttpContext.Current.Response.Write(tmp);
            System.Web.HttpContext.Current.Response.End();

        }

    }
}




namespace Ixmefen.Model
{
    /// <summary>
    /// Payload for ifz_rch. taskId selects the case in RunTask2 and the three values are passed to
    /// it in order. With the defaults, a logged-in caller gets "nottask".
    /// </summary>
    public class Task
    {
        public int taskId = 0;
        public string value1 = null;
        public string value2 = null;
        public string value3 = null;
    }
}
