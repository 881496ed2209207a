/*
 * Reads the menu, entity, paging and filter parameters from the URL and loads the menu's app
 * areas. From these it builds the HTML pieces for a page with tabs and a tree/list/form template:
 * a tab strip of top-level entities, head script text in strHead, and body markup for the search,
 * tree, list and form regions. Page_Load makes two passes over the same area list, limited to the
 * selected entity. The first pass sets flags and the control prefix, which decide which shared
 * scripts are added. The second pass generates each area's markup, and in designing mode it wraps
 * every area in a designer container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.Control;
using Ixmefen.Model;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;

namespace Ixmefen.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    /// <summary>
    /// Page whose public and protected fields are empty until Page_Load fills them; each fragment
    /// field holds finished HTML for one region of the template.
    /// </summary>
    public class Template_AllForm_List_Tree_Tag : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// OperateType, MKeyFieldValue, EntId and MenuId are filled by reference from the URL
        /// parse, then passed on to the form and list builders.
        /// </summary>
        public int OperateType = 0;
        public string MKeyFieldValue = "";
        public int EntId = 0;
        public int MenuId = 0;
        /// <summary>
        /// Head text is built up in order: by the first pass, then the shared script links, then
        /// every builder call that gets it by ref, and finally the designer scripts.
        /// </summary>
        public StringBuilder strHead = new StringBuilder();
        public StringBuilder strFormHtml = new StringBuilder();
        public string EntName;

        #region 相关属性
        /// <summary>
        /// 标签HTML文本
        /// </summary>
        protected StringBuilder strTagHtml;

        /// <summary>
        /// 查询条件HTML文本
        /// </summary>
        protected StringBuilder strSearchFormHtml = new StringBuilder();

        /// <summary>
        /// 左树结构HTML文本
        /// </summary>
        protected StringBuilder strTreeHtml = new StringBuilder();
        
        /// <summary>
        /// 右列表报表页HTML文本
        /// </summary>
        protected StringBuilder strListReportHtml = new StringBuilder();

        /// <summary>
        /// 是否已经具有表单
        /// </summary>
        protected bool IsForm = false;

        /// <summary>
        /// 是否已经有默认表单区
        /// </summary>
        protected bool IsDefaultForm = false;

        /// <summary>
        /// 是否存在Ajax表单页
        /// </summary>
        protected bool IsAjaxForm = false;

        /// <summary>
        /// 是否存在One2Many区
        /// </summary>
        protected bool IsListForm = false;

        /// <summary>
        /// 是否已经有查询
        /// </summary>
        protected bool IsSearch = false;

        /// <summary>
        /// 是否已经有列表页
        /// </summary>
        protected bool IsList = false;

        /// <summary>
        /// 是否有左树结构
        /// </summary>
        protected bool IsTree = false;

        /// <summary>
        /// 是否存在信息视图页
        /// </summary>
        protected bool IsView = false;

        /// <summary>
        /// 左侧树选择的条件，可以拼接到右侧列表映射参数中(Condition)
        /// </summary>
        protected string ConditionFromLeftTree = "";

        /// <summary>
        /// 当前用户当前表当前功能（增删改查打印权限）内置粗暴过滤参数
        /// </summary>
        protected string OtherCondition = "";

        /// <summary>
        /// SearchArea through FlowId are also set only by the URL parse at the start of Page_Load.
        /// </summary>
        protected string SearchArea = "";

        protected string ViewOptionIds = "";

        protected int PageSize;

        protected int CurrentPage;

        protected int FlowId;

        /// <summary>
        /// Control prefix for the current area type. The first pass sets it from areas of types 1,
        /// 3, 17 and 18, and the last such area wins. The second pass hands it to the tree builder,
        /// so a tree area gets whatever prefix was set last before it in area order.
        /// </summary>
        protected string CtrlPrex = "";

        /// <summary>
        /// Filled by reference by the tree builder; any non-blank text is shown inside the tree
        /// region.
        /// </summary>
        protected string ErrorMsg = "";
        #endregion

        #region Page_Load
        // 页面加载时由系统自动执行
        protected void Page_Load(object sender, EventArgs e)
        {
            List<Ixmefen.Model.Ixmefen_MenuAppArea> maas;
            List<Ixmefen.Model.Ixmefen_Entity_Run> entList;

            int i = 0;
            int j = 0;
            bool isShow = false;
            bool isDesigning = false;
            int moduleTypeId;

            // A false result from the URL parse ends the response at once, so nothing below runs
            // with partly parsed parameters.
            if (!GalroliaHelper.GetUrlParamValue_ForList3(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId, ref OperateType))
            {
                this.Response.End();
                return;
            }

            // A menu id of zero or below is looked up from the entity id instead, so either
            // parameter alone can find the page's menu.
            if (MenuId < 1)
            {
                MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);
            }

            maas = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(MenuId);
            // Only null is rejected here; an empty list goes on and gives a bare tab strip with no
            // region markup.
            if (maas == null)
            {
                this.Response.Write("没有区域可模板化显示！(2016-03-19)");
                this.Response.End();
                return;
            }

            // With no entity in the URL, the first area whose ShowMode is 1 chooses the entity. If
            // none has ShowMode 1, EntId stays below 1 until the tab loop below.
            if (EntId < 1)
            {
                for (i = 0; i < maas.Count; i++)
                {
                    if (maas[i].ShowMode == 1)
                    {
                        EntId = maas[i].EntId;
                        break;
                    }
                }
            }

            // Builds the tab strip from the menu's entities; each area flag set later depends on
            // the EntId settled here.
            entList = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(MenuId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append("<ul class=\"nav nav-tabs\" id=\"FormTab\">");
            for (i = 0; i < entList.Count; i++)
            {
                // Entities with a parent are not shown as tabs; only top-level entities are
                // listed.
                if (entList[i].ParentId >= 1)
                {
                    continue;
                }
                isShow = true;
                // A tab is hidden if any area for that entity has a ShowMode other than 1. An
                // entity with no area at all stays visible. For example, areas (EntId 5, ShowMode
                // 1) and (EntId 5, ShowMode 2) hide entity 5.
                for (j = 0; j < maas.Count; j++)
                {
                    if (maas[j].EntId == entList[i].EntId && maas[j].ShowMode != 1)
                    {
                        isShow = false;
                        break;
                    }
                }
                if (!isShow)
                {
                    continue;
                }
                // If no entity has been chosen yet, the first visible tab becomes the selected
                // entity, so it gets the active class on the next line.
                if (EntId < 1)
                {
                    EntId = entList[i].EntId;
                }
                // The anchor is built from menu and entity ids: MenuId 7 and EntId 12 give href
                // "#tabs7_12" for the tab's pane.
                strTagHtml.Append("<li" + (entList[i].EntId == EntId ? " class=\"active\"" : "") + "><a href=\"#tabs" + (entList[i].MenuId).ToString() + "_" + (entList[i].EntId).ToString() + "\"  data-toggle=\"tab\">" + entList[i].EntName + "</a></li>");
            }
            strTagHtml.Append("</ul>");//表单标签完成

            #region 增加其它必需引用JS
            // First pass: it looks only at the selected entity's areas and records which kinds of
            // region exist, so each shared script is added once below and not once per area.
            for (j = 0; j < maas.Count; j++)
            {
                if (maas[j].EntId != EntId)
                {
                    continue;
                }
                moduleTypeId = maas[j].ModuleTypeId;
                switch (moduleTypeId)
                {
                    case 1:
                        // Areas with ShowMode 2 or 5 keep the previous prefix instead of switching
                        // to the list prefix.
                        if (maas[j].ShowMode != 2 && maas[j].ShowMode != 5)
                        {
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.List);
                        }
                        if (!IsList)
                        {
                            strHead.Append("");
                        }
                        IsList = true;
                        break;
                    // A block list (type 12) counts as a list, so it also brings in the report
                    // script.
                    case 12:
                        IsList = true;
                        break;
                    case 2:
                        IsSearch = true;
                        break;
                    case 3:
                        if (!IsAjaxForm)
                        {
                            strHead.Append("");
                        }
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.AjaxForm);
                        IsAjaxForm = true;
                        IsForm = true;
                        break;
                    case 4:
                        IsView = true;
                        break;
                    case 5:
                        IsTree = true;
                        break;
                    case 17:
                        if (maas[j].ShowMode != 2 && maas[j].ShowMode != 5)
                        {
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.ListForm);
                        }
                        if (!IsForm)
                        {
                            strHead.Append("");
                        }
                        IsForm = true;
                        break;
                    case 18:
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Forms);
                        if (!IsDefaultForm)
                        {
                            strHead.Append("");
                        }
                        IsForm = true;
                        IsDefaultForm = true;
                        break;
                }
            }

            // Common and dialog scripts are always added. The rest depend on the flags: a report
            // script for types 1 and 12, a shared form script for search or any form, then scripts
            // for search and for forms.
            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());
            if (IsTree)
            {
                strHead.Append("");
            }
            if (IsList)
            {
                strHead.Append(ScriptLink.GetReportJs());
            }
            if (IsSearch || IsForm)
            {
                strHead.Append(ScriptLink.GetFormCommonJs());
            }
            if (IsSearch)
            {
                strHead.Append(ScriptLink.GetSearchJs());
            }
            if (IsForm)
            {
                strHead.Append(ScriptLink.GetFormJs());
            }
            #endregion

            // Second pass in the same area order, now producing markup. EntName is assigned by
            // several cases, so the last list or form area processed decides its value.
            isDesigning = GalroliaHelper.IsDesigningPage();
            for (j = 0; j < maas.Count; j++)
            {
                if (maas[j].EntId != EntId)
                {
                    continue;
                }
                moduleTypeId = maas[j].ModuleTypeId;
                switch (moduleTypeId)
                {
                    case 1:
                        // The list report adds its own head text through strHead and its body to
                        // strListReportHtml, which is shared with block lists.
                        EntName = ReportBegin.GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (isDesigning)
                        {
                            // Inserting at position 0 puts the designer head before everything
                            // already in strListReportHtml, so the wrapper encloses any earlier
                            // list content as well as this area.
                            strListReportHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            strListReportHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        break;

                    case 2:
                        // The search form writes straight into strSearchFormHtml; the designer
                        // wrapper is then placed around the whole builder.
                        FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                        if (isDesigning)
                        {
                            strSearchFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            strSearchFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        break;

                    case 3:
                        // The prefix is reset here as well, so a tree area handled after this one
                        // receives the Ajax form prefix.
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.AjaxForm);
                        // Each form area is built in its own builder, so its designer wrapper
                        // encloses only that area before it is added to the shared strFormHtml.
                        StringBuilder ajaxFormHtml = new StringBuilder();
                        EntName = FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref ajaxFormHtml, true);
                        if (isDesigning)
                        {
                            ajaxFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            ajaxFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        strFormHtml.Append(ajaxFormHtml.ToString());
                        break;

                    case 5:
                        // The tree markup is built with the connection string from the web config.
                        // Any error text returned through ErrorMsg is added after the tree markup,
                        // not in place of it.
                        strTreeHtml.Append(LTreeRList.GetSuperTreeHtml(EntId, CtrlPrex, ref ErrorMsg, ConnectString.GetConnectionString_ByWebConfig()));
                        if (ErrorMsg != null && ErrorMsg.Trim() != "")
                        {
                            strTreeHtml.Append(ErrorMsg);
                        }
                        if (isDesigning)
                        {
                            strTreeHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            strTreeHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        break;

                    case 12:
                        // Block lists take the same filter, paging and left-tree condition
                        // arguments as list reports and add to the same list fragment.
                        EntName = ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (isDesigning)
                        {
                            strListReportHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            strListReportHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        break;

                    case 17:
                        StringBuilder listFormHtml = new StringBuilder();
                        // The list form gets the left-tree condition and paging values, as the
                        // list reports do, but not the operate type.
                        EntName = FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref listFormHtml, true);
                        if (isDesigning)
                        {
                            listFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            listFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        strFormHtml.Append(listFormHtml.ToString());
                        break;

                    case 18:
                        // The default form sets the Forms prefix before building, which also
                        // affects any tree area processed after it.
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Forms);
                        StringBuilder defaultFormHtml = new StringBuilder();
                        // The default form and the Ajax form are both given the operate type and
                        // the key value, so the same area can show a record to add or one to edit.
                        EntName = FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref defaultFormHtml, true);
                        if (isDesigning)
                        {
                            defaultFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(maas[j].ModuleId, maas[j].MenuModuleId, isDesigning, maas[j].ModuleTypeId, maas[j].MenuId, maas[j].EntId, maas[j].TemplateId, maas[j].GroupId, maas[j].AreaId));
                            defaultFormHtml.Append(Template.GetDesigningContainerHtml_end(isDesigning));
                        }
                        strFormHtml.Append(defaultFormHtml.ToString());
                        break;
                }//end switch
            }//end for

            // Designer scripts are added last, after every area's head text, only when the page is
            // opened for designing.
            if (isDesigning)
            {
                strHead.Append(DesigningScript.GetMainScript());
                strHead.Append(DesigningScript.GetDesigningScript());
            }
        }
        #endregion
    }
}
