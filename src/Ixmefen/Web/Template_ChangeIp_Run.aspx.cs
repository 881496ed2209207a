/*
 * Builds a new-record form for the fixed entity 2277. Page_Load fills strHead with four script
 * links, then hands both builders by reference to FormBegin.GetDefaultForm, whose return value
 * becomes EntName. The results stay in public fields of the page.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


using Ixmefen.FormHelper;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.ReportHelper;


namespace Ixmefen.Web
{
    public partial class Template_ChangeIp_Run : Ixmefen.BLL.PageBase, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Page_Load always overwrites this initial value with AddNew.
        /// </summary>
        public int OperateType = 1;          //记录新建(1)还是修改(2)还是查询(3)还是升级(4)
        /// <summary>
        /// Page_Load sets this to null before building, so no existing record is loaded.
        /// </summary>
        public string MKeyFieldValue = "";   //主键的键值
        /// <summary>
        /// Remains -1 until Page_Load assigns the constant entity.
        /// </summary>
        public int EntId = -1;
        public int MenuId = -1;

        //页面上第二部分的内容
        public StringBuilder strHead = new StringBuilder();     //存放页面head INPUT标签中所需要的脚本文件调用代码
        public StringBuilder strFormHtml = new StringBuilder(); //存放页面上显示的表格的HTML代码
        public string EntName = ""; //实体名称 

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        #region
        /// <summary>
        /// Casting throws InvalidCastException when the profile in use is not a DefaultProfile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Gives the HttpApplication that handles this request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The common, dialog and form scripts are added before GetDefaultForm receives
            // strHead.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs_noSumbit());


            OperateType = (int)Ixmefen.Common.Formatter.OperateType.AddNew;

            MKeyFieldValue = null;
            // The form's entity is a constant; no request parameter changes it.
            EntId = 2277;

            // Because strHead and strFormHtml go by ref, the method may append to them or replace
            // them.
            EntName = Ixmefen.FormHelper.FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref this.strHead, ref this.strFormHtml, false);


        }


    }


}
