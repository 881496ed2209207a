/*
 * Builds a page for one menu from its configured areas. It reads the table, entity, key and
 * operation from the URL, picks the active entity, and builds a tab strip of top-level entities. A
 * first pass over the active entity's areas records which module kinds are present (list, search,
 * form, view, tree) and sets the control prefix. Script links for those kinds are then added to
 * strHead, and a second pass renders the form and tree areas into the builders the markup reads.
 * In designing mode each rendered area is wrapped in a designer container.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
namespace Ixmefen.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    /// <summary>
    /// 包含form,list,tree三部份
    /// </summary>
    public partial class Template_AjaxForm_Tree_Tag : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// Filled from the URL in Page_Load and passed on to the form builders.
        /// </summary>
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        /// <summary>
        /// A value of -1 means no entity is chosen yet; Page_Load replaces it from the areas or
        /// from the first visible tab.
        /// </summary>
        public int EntId = -1;
        /// <summary>
        /// After Page_Load this is used as the menu id for every area and entity lookup.
        /// </summary>
        public int DBTableId = -1;
        public StringBuilder strHead = new StringBuilder();
        public StringBuilder strFormHtml = new StringBuilder();
        public string EntName = "";
        protected StringBuilder strTagHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strListReportHtml = new StringBuilder();
        protected bool IsForm = false;
        protected bool IsSearch = false;
        protected bool IsList = false;
        protected bool IsTree = false;
        protected bool IsView = false;
        /// <summary>
        /// Several areas can set this, and the last assignment in each pass wins.
        /// </summary>
        protected string CtrlPrex = "";
        protected string ErrorMsg = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // If the URL parameters can't be read, the response ends with no output.
            if (!GalroliaHelper.GetUrlParamValue(ref DBTableId, ref EntId, ref MKeyFieldValue, ref OperateType))
            {
                Response.End();
                return;
            }
            // With no table id in the URL, the menu is looked up from the entity id instead.
            if (DBTableId < 1)
                DBTableId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);

            List<Ixmefen.Model.Ixmefen_MenuAppArea> ltArea = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(DBTableId);
            // A null area list means no template is set as default for this menu, so only the
            // setup hint is written.
            if (ltArea == null)
            {
                Response.Write("请在“二级菜单内容定义”中指定当前模板为默认");
                Response.End();
                return;
            }
            // With no entity in the URL, the first area with ShowMode 1 supplies it.
            if (EntId < 1)
            {
                for (int i = 0; i < ltArea.Count; i++)
                {
                    if (ltArea[i].ShowMode == 1)
                    {
                        EntId = ltArea[i].EntId;
                        break;
                    }
                }
            }

            List<Ixmefen.Model.Ixmefen_Entity_Run> lt = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(DBTableId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append("");
            // Only top-level entities become tabs. An entity is hidden if any of its areas has a
            // ShowMode other than 1. For example, an entity with areas in modes 1 and 2 is
            // skipped, because the inner loop stops at the mode-2 area.
            for (int i = 0; i < lt.Count; i++)
            {
                if (lt[i].ParentId >= 1)
                    continue;
                bool isShow = true;
                for (int j = 0; j < ltArea.Count; j++)
                {
                    if (ltArea[j].EntId == lt[i].EntId && ltArea[j].ShowMode != 1)
                    {
                        isShow = false;
                        break;
                    }
                }
                if (!isShow)
                    continue;
                // If still no entity is chosen, the first visible tab becomes the active one.
                if (EntId < 1)
                    EntId = lt[i].EntId;
                strTagHtml.Append("" + (lt[i].EntId == EntId ? "" : "") + "" + lt[i].DBTableId +
                    "" + lt[i].EntId + "" + lt[i].EntName + "");
            }
            strTagHtml.Append("");

            // The first pass only sets flags and the prefix for the active entity's areas. Nothing
            // is rendered here, because the script links below depend on these flags.
            for (int i = 0; i < ltArea.Count; i++)
            {
                if (ltArea[i].EntId != EntId)
                    continue;
                switch (ltArea[i].ModuleTypeId)
                {
                    case 1:
                        // Areas with ShowMode 2 or 5 leave the prefix as it was.
                        if (ltArea[i].ShowMode != 2 && ltArea[i].ShowMode != 5)
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_RList);
                        // The flag check keeps this head entry from being added twice when several
                        // list areas exist.
                        if (!IsList)
                            strHead.Append("");
                        IsList = true;
                        break;
                    case 2:
                        IsSearch = true;
                        break;
                    case 3:
                    case 17:
                    case 18:
                        if (ltArea[i].ShowMode != 2 && ltArea[i].ShowMode != 5)
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_Tag);
                        // Types 18 and 3 override the tag prefix with their own form prefix; type
                        // 17 keeps the tag prefix.
                        if (ltArea[i].ModuleTypeId == 18)
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_FormView);
                        else if (ltArea[i].ModuleTypeId == 3)
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_Form);
                        if (!IsForm)
                            strHead.Append("");
                        IsForm = true;
                        break;
                    case 4:
                        IsView = true;
                        break;
                    case 5:
                        IsTree = true;
                        break;
                }
            }

            //文件引用
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            // Every page gets the common and dialog scripts; the rest are added only for the
            // module kinds found in the first pass.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            if (IsList) strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            if (IsSearch || IsForm) strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            if (IsSearch) strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());//查询用
            if (IsForm) strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());//表单用
            if (IsTree && strHead.ToString().ToLower().IndexOf("") < 0)
                strHead.Append("");

            // The second pass renders areas in list order, so several form areas are concatenated
            // into strFormHtml.
            bool isDesigning = GalroliaHelper.IsDesigningPage();
            for (int i = 0; i < ltArea.Count; i++)
            {
                if (ltArea[i].EntId != EntId)
                    continue;
                switch (ltArea[i].ModuleTypeId)
                {
                    case 3:
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_Form);
                        StringBuilder ajaxFormHtml = new StringBuilder();
                        // strHead is passed by ref so the form builder can add its own head
                        // content. The entity name comes back as the return value.
                        EntName = Ixmefen.FormHelper.FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref ajaxFormHtml, true);
                        if (isDesigning)
                        {
                            // Inserting at index 0 and appending the end markup wraps only this
                            // form's HTML in the designer container.
                            ajaxFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(ltArea[i].ModuleId, ltArea[i].MenuModuleId, isDesigning, ltArea[i].ModuleTypeId, ltArea[i].MenuId, ltArea[i].EntId, ltArea[i].TemplateId, ltArea[i].GroupId, ltArea[i].AreaId));
                            ajaxFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        strFormHtml.Append(ajaxFormHtml.ToString());
                        break;
                    case 18:
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.CtrlPrex_FormView);
                        StringBuilder defaultFormHtml = new StringBuilder();
                        // Same as the ajax form case, but it uses the default (view) form builder
                        // and its prefix.
                        EntName = Ixmefen.FormHelper.FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref defaultFormHtml, true);
                        if (isDesigning)
                        {
                            defaultFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(ltArea[i].ModuleId, ltArea[i].MenuModuleId, isDesigning, ltArea[i].ModuleTypeId, ltArea[i].MenuId, ltArea[i].EntId, ltArea[i].TemplateId, ltArea[i].GroupId, ltArea[i].AreaId));
                            defaultFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        strFormHtml.Append(defaultFormHtml.ToString());
                        break;
                    case 5:
                        // The tree uses whatever CtrlPrex holds at this point, and a non-empty
                        // ErrorMsg is appended so it shows in the page.
                        strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, CtrlPrex, ref ErrorMsg, ConnectString.GetConnectionString_ByWebConfig()));
                        if (ErrorMsg != null && ErrorMsg.Trim() != "")
                        {
                            strTreeHtml.Append(ErrorMsg);
                        }
                        if (isDesigning)
                        {
                            // This insert is at the start of the whole strTreeHtml, so the wrapper
                            // also encloses any tree HTML added by earlier areas.
                            strTreeHtml.Insert(0, Template.GetDesigningContainerHtml_head(ltArea[i].ModuleId, ltArea[i].MenuModuleId, isDesigning, ltArea[i].ModuleTypeId, ltArea[i].MenuId, ltArea[i].EntId, ltArea[i].TemplateId, ltArea[i].GroupId, ltArea[i].AreaId));
                            strTreeHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        break;
                }//end of swtich
            }//end of for

            // Designer-only head entries are added last, after all area rendering has written to
            // strHead.
            if (isDesigning)
            {
                strHead.Append("");
                strHead.Append("");
            }
        }//end of Page_Load
    }
}
