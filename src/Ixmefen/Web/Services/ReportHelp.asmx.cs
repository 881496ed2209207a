/*
 * Provides one script-callable method that returns list-report output for an entity. After
 * checking the login and the arguments, it picks a ReportBegin builder by report type. Problems
 * come back as a ReturnMsg in ReturnValue.ErrObj rather than as exceptions.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.DAL;
using Ixmefen.Model;

using Ixmefen.ReportHelper;
using System.Web.Script.Services;
using System.Web.Script.Serialization;


namespace Ixmefen.Web.Services
{
    /// <summary>
    /// ReportHelp1 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ScriptService]
    [ToolboxItem(false)]
    [GenerateScriptType(typeof(ListReportRun))]
    [GenerateScriptType(typeof(ReturnMsg))] 
    public class ReportHelp : System.Web.Services.WebService
    {
        static object lockHelper = new object();
        public ReportHelp()
        {
        }

        #region 列表部分

        [WebMethod(Description = "获取 列表行部分的Html代码", EnableSession = true)]
        public ReturnValue GetListPartHtml(SqlCondition sqlCdtn,int TypeId)
        {
            ReturnValue ret = new ReturnValue();
            if (!Ixmefen.BLL.GalroliaHelper.IsLogined())
            {
                ret.ErrObj = new ReturnMsg("您还没登陆系统，请登陆后再访问！", -1, false);
                return ret;
            }
            if (sqlCdtn == null || sqlCdtn.EntId < 1)
            {
                ret.ErrObj = new ReturnMsg("请指定应用的Id，读取数据失败！", -1, false);
                return ret;
            }
            // Whatever the client sent in CheckPower is overwritten with true before any builder
            // sees the condition.
            sqlCdtn.CheckPower = true;
            // TypeId is matched against Enum_ReportType values. An unknown TypeId matches no case,
            // so the empty ReturnValue created at the top is returned with no ErrObj set.
            switch (TypeId)
            {
                case (int)Enum_ReportType.列表式:
                    ret = ReportBegin.GetListReport_CallBack(sqlCdtn);
                    break;
                case (int)Enum_ReportType.文章题目式:
                    ret = ReportBegin.GetTitleList_CallBack(sqlCdtn);
                    break;
                case (int)Enum_ReportType.图文内容式:
                    ret = ReportBegin.GetBlockList_CallBack(sqlCdtn);
                    break;
                case (int)Enum_ReportType.图文摘要式:
                    ret = ReportBegin.GetSummaryList_CallBack(sqlCdtn);
                    break;
                case (int)Enum_ReportType.图片展示式:
                    ret = ReportBegin.GetImgSummyList_CallBack(sqlCdtn);
                    break;
            }

             return ret;
        }
        #endregion
    }
}
