/*
 * Builds a page that shows links for switching between a menu's top-level entities, then renders
 * the search form, list or block report, and form modules configured for the selected entity.
 * Page_Load reads the URL parameters and fills in a missing MenuId or EntId from the menu's areas
 * and entity list. It then scans the areas twice: the first pass sets flags that decide which
 * script links go into strHead, and the second calls the report and form helpers, which append
 * markup to the StringBuilder fields. In designing mode each rendered module is wrapped in a
 * designer container.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Text;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.ReportHelper;
using Ixmefen.FormHelper;

namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Template_ListReport_Tags : Ixmefen.BLL.PageBase
    {
        /// <summary>
        /// Holds the entity-switching link bar; it is rebuilt from scratch in Page_Load.
        /// </summary>
        protected StringBuilder strTagHtml = new StringBuilder();
        /// <summary>
        /// Output buffers that the helpers fill through ref parameters; strHead collects the script
        /// links plus anything a helper adds for the head.
        /// </summary>
        protected StringBuilder strListFormHtml = new StringBuilder(), strSearchFormHtml = new StringBuilder(), strHead = new StringBuilder(), strListReportHtml = new StringBuilder();

        /// <summary>
        /// Set by the first pass over the areas; they decide which script links are appended to
        /// strHead.
        /// </summary>
        protected bool IsForm = false, IsSearch = false, IsList = false, IsTree = false, IsView = false;
        protected string MKeyFieldValue = "", ConditionFromLeftTree = "", OtherCondition = "", SearchArea = "", ViewOptionIds = "";
        /// <summary>
        /// A value of -1 means not yet set; GetUrlParamValue_ForList2 overwrites these through ref.
        /// </summary>
        protected int PageSize = -1, CurrentPage = -1, FlowId = -1, MenuId = -1, EntId = -1;
        protected string EntName = "";

        /// <summary>
        /// Set to the Ps or Ft prefix string for list or form areas whose ShowMode is neither 2 nor
        /// 5; when several areas match, the last one in list order wins, and it stays empty if none
        /// match.
        /// </summary>
        protected string CtrlPrex = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // If parameter parsing fails, the response is ended and nothing is rendered.
            if (!GalroliaHelper.GetUrlParamValue_ForList2(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {
                Response.End();
                return;
            }

            // A MenuId below 1 is looked up from the entity id.
            if (this.MenuId < 1)
            {
                this.MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);
            }

            List<Ixmefen.Model.Ixmefen_MenuAppArea> areas2 = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(MenuId);

            // With no EntId, the first BlockList area of the menu supplies one; if there is none,
            // the tab loop below falls back to the first top-level entity.
            if (this.EntId < 1)
            {
                for (int i = 0; i < areas2.Count; i++)
                {
                    if (areas2[i].ModuleTypeId == (int)Ixmefen.Model.ModuleType.BlockList)
                    {
                        EntId = areas2[i].EntId;
                        break;
                    }
                }
            }

            List<Ixmefen.Model.Ixmefen_Entity_Run> ents = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(MenuId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append("<div id=\"divApp_Ent\">您可以切换以下业务主体：");
            for (int j = 0; j < ents.Count; j++)
            {
                // Entities with a ParentId of 1 or more are children and get no tab.
                if (ents[j].ParentId >= 1)
                {
                    continue;
                }
                // Only the first top-level entity can fill EntId here, because EntId is no longer
                // below 1 once it is set.
                if (this.EntId < 1)
                {
                    this.EntId = ents[j].EntId;
                }
                // The current entity's link gets the id a_CurrEnt; each link reloads this page
                // with only MenuId and EntId, so other query parameters are not carried over.
                strTagHtml.Append("<a " + (ents[j].EntId == this.EntId ? "id=\"a_CurrEnt\"" : "") + " href=\"/Template_ListReport_Tags.aspx?MenuId=" + ents[j].MenuId + "&EntId=" + ents[j].EntId + "\"> " + ents[j].EntName + "</a> ");
            }
            strTagHtml.Append("</div>");

            // The first pass only sets flags and CtrlPrex; areas belonging to other entities are
            // skipped.
            for (int i = 0; i < areas2.Count; i++)
            {
                if (areas2[i].EntId != EntId)
                {
                    continue;
                }

                int ModuleTypeId2 = areas2[i].ModuleTypeId;
                switch (ModuleTypeId2)
                {
                    case (int)Ixmefen.Model.ModuleType.SearchForm:
                        IsSearch = true;
                        break;
                    case (int)Ixmefen.Model.ModuleType.ListReport:
                        if (areas2[i].ShowMode != 2 && areas2[i].ShowMode != 5)
                        {
                            CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.Ps);
                        }
                        if (!IsList)
                        {
                            strHead.Append("");
                        }
                        IsList = true;
                        break;
                    case (int)Ixmefen.Model.ModuleType.BlockList:
                        IsList = true;
                        break;
                    case (int)Ixmefen.Model.ModuleType.View:
                        IsView = true;
                        break;
                    case (int)Ixmefen.Model.ModuleType.Tree:
                        IsTree = true;
                        break;
                    case (int)Ixmefen.Model.ModuleType.CustomForm:
                    case (int)Ixmefen.Model.ModuleType.Form:
                    case (int)Ixmefen.Model.ModuleType.AddPrintPreviewForm:
                        if (areas2[i].ShowMode != 2 && areas2[i].ShowMode != 5)
                        {
                            CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.Ft);
                        }
                        if (!IsForm)
                        {
                            strHead.Append("");
                        }
                        IsForm = true;
                        break;
                    default:
                        break;
                }
            }

            // The common and dialog scripts are always added. For example, an entity with a
            // SearchForm and a ListReport also gets the report, form-common and search scripts,
            // but not the form script.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            if (IsList)
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            }
            if (IsSearch || IsForm)
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            }
            if (IsSearch)
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());
            }
            if (IsForm)
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());
            }

            // Evaluated once and reused for every area in the rendering pass.
            bool isDesigningPage_return = Ixmefen.BLL.GalroliaHelper.IsDesigningPage();

            // The rendering pass covers SearchForm, ListReport, BlockList and Form only; View,
            // Tree, CustomForm and AddPrintPreviewForm areas set flags above but produce no markup
            // here.
            for (int i = 0; i < areas2.Count; i++)
            {
                if (areas2[i].EntId != EntId)
                {
                    continue;
                }

                int ModuleTypeId = areas2[i].ModuleTypeId;
                switch (ModuleTypeId)
                {
                    case (int)Ixmefen.Model.ModuleType.SearchForm:
                        // The helper may append to strHead through ref as well as filling the
                        // search form buffer.
                        Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                        if (isDesigningPage_return)
                        {
                            // Insert at position 0 places the container head before everything
                            // already in the buffer, not just before this module's markup.
                            strSearchFormHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(areas2[i].ModuleId, areas2[i].MenuModuleId, isDesigningPage_return, areas2[i].ModuleTypeId, areas2[i].MenuId, areas2[i].EntId, areas2[i].TemplateId, areas2[i].GroupId, areas2[i].AreaId));
                            strSearchFormHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(isDesigningPage_return));
                        }
                        break;

                    case (int)Ixmefen.Model.ModuleType.ListReport:
                        // EntName takes the return value of whichever list or form helper runs
                        // last.
                        this.EntName = Ixmefen.ReportHelper.ReportBegin.GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (isDesigningPage_return)
                        {
                            // ListReport and BlockList share strListReportHtml, so when both are
                            // present, this head goes before the markup of both modules.
                            strListReportHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(areas2[i].ModuleId, areas2[i].MenuModuleId, isDesigningPage_return, areas2[i].ModuleTypeId, areas2[i].MenuId, areas2[i].EntId, areas2[i].TemplateId, areas2[i].GroupId, areas2[i].AreaId));
                            strListReportHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(isDesigningPage_return));
                        }
                        break;

                    case (int)Ixmefen.Model.ModuleType.BlockList:
                        // Takes the same arguments as GetListReport and appends to the same
                        // buffer, so block markup follows any list report already rendered.
                        this.EntName = Ixmefen.ReportHelper.ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (isDesigningPage_return)
                        {
                            strListReportHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(areas2[i].ModuleId, areas2[i].MenuModuleId, isDesigningPage_return, areas2[i].ModuleTypeId, areas2[i].MenuId, areas2[i].EntId, areas2[i].TemplateId, areas2[i].GroupId, areas2[i].AreaId));
                            strListReportHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(isDesigningPage_return));
                        }
                        break;

                    case (int)Ixmefen.Model.ModuleType.Form:
                        // Form areas render through GetListForm into strListFormHtml, which is
                        // separate from the report buffer.
                        this.EntName = Ixmefen.FormHelper.FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListFormHtml, true);
                        if (isDesigningPage_return)
                        {
                            strListFormHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(areas2[i].ModuleId, areas2[i].MenuModuleId, isDesigningPage_return, areas2[i].ModuleTypeId, areas2[i].MenuId, areas2[i].EntId, areas2[i].TemplateId, areas2[i].GroupId, areas2[i].AreaId));
                            strListFormHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(isDesigningPage_return));
                        }
                        break;

                    default:
                        break;
                }
            }

            if (isDesigningPage_return)
            {
                strHead.Append("");
                strHead.Append("");
            }
        }

    }
}
