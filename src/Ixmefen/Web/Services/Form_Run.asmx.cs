/*
 * Exposes form operations to script clients: reading form values and control bindings, and saving
 * form data. Read methods pass their arguments straight to FormBegin or FormCommonHelper. Every
 * save method builds a SumbitForm from the same ten arguments and returns the result of its Main
 * call; the variants differ only in which cached data they drop afterwards. Cache removal runs
 * after Main whether or not the save reported success. Some variants remove entries by the ids
 * found in the form's OptList, while others clear a whole group.
 */
namespace Ixmefen.Web.Services
{
    using Ixmefen.BLL;
    using Ixmefen.Common;
    using Ixmefen.Common.Generic;
    using Ixmefen.FormHelper;
    using Ixmefen.Model;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Script.Services;
    using System.Web.Services;
    using Ixmefen_AjaxForm_Run = Ixmefen.Model.Ixmefen_AjaxForm_Run;
    using Ixmefen_AjaxFormField_Run = Ixmefen.Model.Ixmefen_AjaxFormField_Run;

    [ScriptService, ToolboxItem(false), WebService(Namespace="http://tempuri.org/"), WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1), GenerateScriptType(typeof(Ixmefen_AjaxForm_Run)), GenerateScriptType(typeof(Ixmefen_AjaxFormField_Run)), GenerateScriptType(typeof(AjaxFormRun)), GenerateScriptType(typeof(ReturnMsg))]
    public class Form_Run : WebService
    {
        private static object lockHelper = new object();

        /// <summary>
        /// Returns the default form's data as JSON for one entity and key value, with the
        /// CheckPower flag and connection id passed through unchanged.
        /// </summary>
        [WebMethod(Description="获取指定表单值的JSON", EnableSession=true)]
        public Ixmefen.Model.ReturnValue GetDefaultForm_DataJson(int CurEntId, string MKeyFieldValue, bool CheckPower, int dbConnectId)
        {
            return Ixmefen.FormHelper.FormBegin.GetDefaultForm_DataJson(CurEntId, MKeyFieldValue, CheckPower, dbConnectId);
        }

        /// <summary>
        /// Takes the same arguments as GetDefaultForm_DataJson, but the data comes from
        /// FormBegin.GetAjaxForm_DataJson.
        /// </summary>
        [WebMethod(Description="获取指定表单值的JSON", EnableSession=true)]
        public Ixmefen.Model.ReturnValue GetAjaxForm_DataJson(int CurEntId, string MKeyFieldValue, bool CheckPower, int dbConnectId)
        {
            return Ixmefen.FormHelper.FormBegin.GetAjaxForm_DataJson(CurEntId, MKeyFieldValue, CheckPower, dbConnectId);
        }

        [WebMethod(Description="获取指定控件的值，或HTML", EnableSession=true)]
        public string GetCtrlBindValue(int EntId, string CtrlPrex, string FieldName, int FldId, int OpTypeId, int CtrlTypeId, string FieldAndValues, string strSQL, string SystemVariables, string KeyFieldName, string KeyFieldValue, string MKeyFieldValue, bool IsChild, int dbConnectId)
        {
            // The helper returns a ReturnMsg whose ErrorMsg field carries the value or HTML; only
            // that string reaches the caller, so IsOK and the other fields are dropped.
            ReturnMsg msg = Ixmefen.FormHelper.FormCommonHelper.GetCtrlBindValue(EntId, CtrlPrex, FieldName, FldId, OpTypeId, CtrlTypeId, FieldAndValues, strSQL, SystemVariables, KeyFieldName, KeyFieldValue, MKeyFieldValue, IsChild, dbConnectId);
            return msg.ErrorMsg;
        }

        [WebMethod]
        public string GetCustomerIP()
        {
            string ip = "";
            // When the request carries a Via server variable, the X-Forwarded-For value is
            // returned as received, which may list several addresses; otherwise the connection's
            // REMOTE_ADDR is returned.
            if (HttpContext.Current.Request.ServerVariables["HTTP_VIA"] != null)
            {
                ip = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"].ToString();
                return ip;
            }
            ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
            return ip;
        }

        [WebMethod(Description="获取表单的值配置", EnableSession=true)]
        public List<FormCtrlValueClass> owj(int EntId, string CtrlPrex, int dbConnectId)
        {
            // owj returns the default form value configuration as a list; nln below takes the same
            // arguments and returns the JSON string built by GetDefaultFormData_Json.
            return Ixmefen.FormHelper.FormBegin.GetDefaultFormData(EntId, CtrlPrex, dbConnectId);
        }

        [WebMethod(Description="获取表单的值配置", EnableSession=true)]
        public string nln(int EntId, string CtrlPrex, int dbConnectId)
        {
            return Ixmefen.FormHelper.FormBegin.GetDefaultFormData_Json(EntId, CtrlPrex, dbConnectId);
        }

        /// <summary>
        /// Generic save: no cache is touched afterwards, so callers editing cached data use one of
        /// the variants below.
        /// </summary>
        [WebMethod(Description="保存 表单", EnableSession=true)]
        public ReturnMsg SumbitFormData(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            // KeyList and ValueList are passed by ref, so the constructor may reassign these
            // parameters; Main performs the save and its ReturnMsg is returned unchanged.
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            return ob.Main();
        }

        /// <summary>
        /// Search items go through the same SumbitForm path as a plain form save; only the cache
        /// step differs.
        /// </summary>
        [WebMethod(Description="保存 搜索项目", EnableSession=true)]
        public ReturnMsg SumbitFormData_SearchItem(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // All cached searches are dropped after Main, whether or not the save succeeded.
            Ixmefen.BLL.Cache.RemoveAllSearch();
            return result;
        }

        [WebMethod(Description="保存 应用权限", EnableSession=true)]
        public ReturnMsg SumbitFormData_Entity(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // OptList entries whose Id2 is above 1 and whose Text parses as an integer name the
            // entities to drop. For Text "12" with Id2 2, both the entity and its privilege cache
            // for 12 are removed, while Id2 1 or Text "abc" is skipped. A null OptList removes
            // nothing.
            if (ob.OptList != null)
            {
                for (int i = 0; i < ob.OptList.Count; i++)
                {
                    TextId2 tt = ob.OptList[i];
                    if (tt.Id2 > 1)
                    {
                        if (Validator.IsValidInt(tt.Text))
                        {
                            Ixmefen.BLL.Cache.RemoveEntity(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                            Ixmefen.BLL.Cache.RemoveEntityPrivilege(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                        }
                    }
                }
            }
            return result;
        }

        [WebMethod(Description="保存 部门", EnableSession=true)]
        public ReturnMsg SumbitFormData_Dept(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // The whole department cache is cleared, independent of the result.
            Ixmefen.BLL.Cache.ClearCache_Dept();
            return result;
        }

        [WebMethod(Description="保存 角色", EnableSession=true)]
        public ReturnMsg SumbitFormData_Role(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // Role data is cleared as a whole; unlike the Entity and Menu variants, no OptList ids
            // are used.
            Ixmefen.BLL.Cache.ClearCache_Role();
            return result;
        }

        [WebMethod(Description="保存 行业", EnableSession=true)]
        public ReturnMsg SumbitFormData_Trade(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            Ixmefen.BLL.Cache.ClearCache_Trade();
            return result;
        }

        [WebMethod(Description="保存 职位", EnableSession=true)]
        public ReturnMsg SumbitFormData_Position(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            Ixmefen.BLL.Cache.ClearCache_Position();
            return result;
        }

        [WebMethod(Description="保存 工作流", EnableSession=true)]
        public ReturnMsg SumbitFormData_WorkFlow(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // Unlike the Entity and Menu variants, a null OptList clears every cached flow. A
            // non-null list, even an empty one, only removes the flows whose ids it names under
            // the same rule of Id2 above 1 and integer Text.
            if (ob.OptList != null)
            {
                for (int i = 0; i < ob.OptList.Count; i++)
                {
                    TextId2 tt = ob.OptList[i];
                    if (tt.Id2 > 1)
                    {
                        if (Validator.IsValidInt(tt.Text))
                        {
                            // Each valid id removes just that flow; other cached flows stay.
                            Ixmefen.BLL.Cache.RemoveFlow(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                        }
                    }
                }
            }
            else
            {
                Ixmefen.BLL.Cache.RemoveAllFlow();
            }
            return result;
        }

        [WebMethod(Description="检查验证码", EnableSession=true)]
        public bool rnk(string code)
        {
            // rnk returns VerifyImage.CheckVerifyCode's answer for the submitted code, with
            // session enabled on this method.
            return VerifyImage.CheckVerifyCode(code);
        }

        [WebMethod(Description="保存 ", EnableSession=true)]
        public void RemoveFlow_Cache(int flowId)
        {
            // Drops the cached flow for flowId and returns nothing.
            Ixmefen.BLL.Cache.RemoveFlow(flowId);
        }

        [WebMethod(Description="保存 网页权限", EnableSession=true)]
        public ReturnMsg SumbitFormData_Menu(int MenuId, int EntId, int DbConnectId, string CtrlPrex, int OpTypeId, bool IsFlow, bool GetNew, System.Collections.Generic.List<string> KeyList, System.Collections.Generic.List<object> ValueList, System.Collections.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList)
        {
            SumbitForm ob = new SumbitForm(MenuId, EntId, DbConnectId, CtrlPrex, OpTypeId, IsFlow, GetNew, ref KeyList, ref ValueList, fileList);
            ReturnMsg result = ob.Main();
            // Uses the same rule of Id2 above 1 and integer Text as the Entity variant. Each
            // matching menu id has its menu, menu privilege and menu app-area caches removed, and
            // a null OptList removes nothing.
            if (ob.OptList != null)
            {
                for (int i = 0; i < ob.OptList.Count; i++)
                {
                    TextId2 tt = ob.OptList[i];
                    if (tt.Id2 > 1)
                    {
                        if (Validator.IsValidInt(tt.Text))
                        {
                            Ixmefen.BLL.Cache.RemoveMenu(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                            Ixmefen.BLL.Cache.RemoveMenuPrivilege(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                            Ixmefen.BLL.Cache.RemoveMenuAppArea(Ixmefen.Common.TypeConverter.StrToInt(tt.Text));
                        }
                    }
                }
            }
            return result;
        }
    }
}
