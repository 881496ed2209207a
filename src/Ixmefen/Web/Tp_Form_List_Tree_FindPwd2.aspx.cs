/*
 * On load, fills a dictionary local to Page_Load with four stylesheet link tags keyed by integers,
 * covering the search, list report, default form and ajax form styles. Besides that dictionary,
 * the only state is a Template object created with each page instance.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;
using Ixmefen.Cache;

namespace Ixmefen.Web
{
    /// <summary>
    /// 定义页面类名  注意:此类名必须和实体名称加模板文件名的名称一致，如：User_Form_Form1_Run
    /// 如果 Web Project 项目引用此类,则此类尽量设计得独立或能兼顾调用处的环境(不能失去到调用处的一些内在上下文).
    /// 所以query string 参数可以在调用处进行赋值调入到此处,以保持此类的独立性，减少 Web Project 项目对此类的依赖性。
    /// </summary>
    public partial class Tp_Form_List_Tree_FindPwd2 : Ixmefen.BLL.PageBase, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// A new Template is created with each page object, before Page_Load runs.
        /// </summary>
        protected Template templateObj = new Template();

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        #region
        /// <summary>
        /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Returns the HttpApplication handling the current request.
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
        /// Nothing is written to the response here; the dictionary lives only for the duration of
        /// this method.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Keys are added out of order (2, 1, 18, 3); each key is used once, so every Add gets
            // a distinct key.
            Dictionary<int, string> dictHead = new Dictionary<int, string>();   //缓存: 样式、TAG标签等资源

            // Each value is a complete link element with a trailing newline, ready to be joined
            // into a head section.
            dictHead.Add(2, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/search/search_002.css\"  media=\"all\" />\n");
            dictHead.Add(1, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/listReport/listreport_001.css\"  media=\"all\" />\n");
            dictHead.Add(18, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/defaultForm/p-defaultform008.css\"  media=\"all\" />\n");
            dictHead.Add(3, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/Css/style/default/module/ajaxForm/p-ajaxform008.css\"  media=\"all\" />\n");
        }





    }
}
