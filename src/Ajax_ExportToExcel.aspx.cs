/*
 * Handles an export request from a logged-in user. When the query string carries ajax=1, the page
 * reads the selection and search parameters and passes them to OutPut.ExportToExcel, then
 * redirects the browser to the download handler with the file name that comes back. Parsing and
 * export share the local flag op and the message strErr, so a failure in either step writes plain
 * text and ends the response before the later steps run. Requests without ajax=1 only complete the
 * request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;

using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.ReportHelper;
using GalroliaHelper = Ixmefen.Common.GalroliaHelper;

/// <summary>
/// 4/7/2014 【最终设计找到答案,不用再纠结】响应: 计数统计的导出
/// 3/28/2014 重构代码,调用Dcx.ReportHelper.OutPut.ExportToExcel()方法
/// </summary>
public partial class Ajax_ExportToExcel : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private string CurUserName = "";
    private string StrReTurn = "";
    private bool IsOK = false;   //操作是否成功
    private StringBuilder strJson = new StringBuilder();

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    #region
    /// <summary>
    /// Returns the current request's profile typed as DefaultProfile; the cast throws
    /// InvalidCastException if the configured profile object is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Returns the HttpApplication that serves the current request, read from the page's Context.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    /// <summary>
    /// The login check runs first, and Response.End stops the page there, so an anonymous caller
    /// gets only the login prompt.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //登陆验证
        if (!GalroliaHelper.IsLogined())
        {
            Response.Write("请登陆系统。");
            Response.End();
        }

        // Only ajax=1 exports anything; any other value, or no value, falls through to
        // CompleteRequest at the end.
        if (Request.QueryString["ajax"] == "1")
        {
            string strErr = "";    //定义错误信息变量
            bool op = true;        //记录操作是否成功.
            DataSet ds = null;
            int entId = -1;
            string KeyFieldName = "";         //主键的字段名称
            string MKeyFieldValue = "";       //主键的字段值（用半角逗号连接）
            string viewopids = "";            //选择显示列的控制参数  0_Number*1_Phone*2_Mobile*3_CnName
            string CondLT = "";               //条件(Con)列表，Con放在esn对象中 (如esn.SR1和esn.SR2) 
            string OCon = "";                 //OtherCondition处理后的集合(增加了是否需要处理的boolean值 如"and1^$@v0^$@vand SR1 = 'asdfasdfa' and SR2 = 'asdfasdfa' ^$@vNumber^$@vasdfasdfa^$@vasdfasdfa^$@vfalse*$0vand1^$@v0*$0v" 
            string SearchArea = "";           //记录各个查询类型区 (如0为OtherSearch，1为ListNavigation), 
            string CreatedFromCondStr = "";     //记录查询区产生的条件语句(OtherSearch)           
            string OrderByType = "";  //排序方式
            string ViewState = "^$@v"; //替代OWN的ViewState

        


            //处理Ajax传过来的值;如果处理参数有误，返回
            #region 
            Response.ContentType = "text/html";
            // Parsing is wrapped so that a malformed EntId, which makes int.Parse throw, becomes
            // the plain "pama error" reply instead of an unhandled error.
            try
            {

                KeyFieldName = HttpUtility.UrlDecode(Request.QueryString["KeyFieldName"]);
                MKeyFieldValue = HttpUtility.UrlDecode(Request.QueryString["MKeyFieldValue"]);
                // EntId stays -1 when the parameter is absent or blank; a value such as " 15 " is
                // trimmed and parsed to 15.
                if (Request.QueryString["EntId"] != null && Request.QueryString["EntId"].Trim() != "")
                    entId = int.Parse(Request.QueryString["EntId"].Trim());


                // Unlike its neighbours, viewopids is taken from the query string without a
                // further UrlDecode pass.
                viewopids = Request.QueryString["viewopids"];
                CondLT = HttpUtility.UrlDecode(Request.QueryString["CondLT"]);
                OCon = HttpUtility.UrlDecode(Request.QueryString["OCon"]);
                SearchArea = HttpUtility.UrlDecode(Request.QueryString["SearchArea"]);

                // UrlDecode of a missing parameter returns null, so each value passed to the
                // exporter is turned into an empty string first.
                if (MKeyFieldValue == null) MKeyFieldValue = "";
                if (viewopids == null) viewopids = "";
                if (CondLT == null) CondLT = "";
                if (OCon == null) OCon = "";
                if (SearchArea == null) SearchArea = "";
            }
            catch (Exception ex)
            {
                op = false;
                // Double quotes are stripped from the message, in the same way as in the export
                // step below.
                strErr = ex.Message.Replace("\"", "");
            }

            if (op == false)
            {
                Response.Write("pama error");
                Response.End();
                return;
            }
            #endregion

            //根据实体主键的字段值返回实体数据,构造sql并查询
            try
            {
                // When the exporter sets op to false through the ref parameter, the returned
                // string is written back as the error text. Otherwise it is the name of a file
                // under /UploadFiles/downloads/.
                string Filename = Ixmefen.ReportHelper.OutPut.ExportToExcel(entId, 22, "/UploadFiles/downloads/", 1, MKeyFieldValue, viewopids, CondLT, OCon, SearchArea,  ref op);
                if (op == false)
                {
                    Response.Write(Filename);
                    Response.End();
                    return;
                }
                //以字符流的形式下载文件

                string FileUrl = HttpUtility.UrlEncodeUnicode("/UploadFiles/downloads/" + Filename);
                // UrlEncodeUnicode turns non-ASCII characters in the path into %uXXXX escapes, so
                // a file name in Chinese survives the query string to DownLoad.ashx.
                Response.Redirect("/Ajax/DownLoad.ashx?filePath=" + FileUrl);

            }
            catch (Exception ex)
            {
                // Any exception from the export marks the request as failed and keeps its message
                // for the reply below.
                op = false;
                strErr = ex.Message.Replace("\"", "");
            }

            //返回给Ajax调用的地方
            if (op == false)
            {
                // A message that contains the COM class-factory phrase is replaced with steps for
                // installing Excel on the server and granting DCOM launch, activation and access
                // rights. The first test already covers the second, since the longer phrase
                // contains the shorter one.
                if (strErr.IndexOf("类工厂中") >= 0 || strErr.IndexOf("检索 COM 类工厂中") >= 0)
                {
                    // The original text is discarded so that only the guide is sent.
                    strErr = "";
                    strErr = strErr + "导出失败。您的电脑上还没安装微软的Excel，或者还没进行配置。<br/><br/>\r\n";
                    strErr = strErr + "解决方法：1:在服务器上安装office的Excel软件.<br/><br/> \r\n";
                    strErr = strErr + "2:在“开始”->“运行”中输入dcomcnfg.exe启动“组件服务” <br/><br/> \r\n";
                    strErr = strErr + "3:依次双击“组件服务”->“计算机”->“我的电脑”->“DCOM配置”<br/><br/> \r\n";
                    strErr = strErr + "4:在“DCOM配置”中找到“Microsoft  Excel 应用程序”,在它上面点击右键,然后点击“属性”,弹出“Microsoft Excel 应用程序属性”对话框<br/><br/>  \r\n";
                    strErr = strErr + "5:点击“标识”标签,选择“交互式用户” <br/><br/> \r\n";
                    strErr = strErr + "6:点击“安全”标签,在“启动和激活权限”上点击“自定义”,然后点击对应的“编辑”按钮,在弹出的“安全性”对话框中填加一个“NETWORK  SERVICE”用户(注意要选择本计算机名),并给它赋予“本地启动”和“本地激活”权限. <br/><br/> \r\n";
                    strErr = strErr + "7:依然是“安全”标签,在“访问权限”上点击“自定义”,然后点击“编辑”,在弹出的“安全性”对话框中也填加一个“NETWORK  SERVICE”用户,然后赋予“本地访问”权限. <br/><br/> \r\n";
                    strErr = strErr + "<span style='color:red;'>注意:这是2003在上配置的,在Window XP上，NETWORK SERVICE用户改为ASP.net用户。</span> <br/><br/> \r\n";
                    strErr = strErr + "根据上述操作了一遍后，重新一下导出功能，如果还是这个错误，请继续在上面提到的组件服务DCOM配置中找到“Microsoft Office Excel 预览器”和“Microsoft Office Excel 2007 工作簿”，重复上面1到7的配置步骤。";

                    Response.Write(strErr);
                }
                else
                    Response.Write(strErr);
                // Both branches end the response here, so nothing follows the message.
                Response.End();
                return;
            }
        }
       // CompleteRequest skips the remaining pipeline events but, unlike Response.End, lets the
       // page finish its own processing.
       HttpContext.Current.ApplicationInstance.CompleteRequest();
    }

}
