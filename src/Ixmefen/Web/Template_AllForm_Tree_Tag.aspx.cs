/*
 * Builds the head and body markup for a page bound to one menu: it reads the menu and entity from
 * the URL, renders a tag strip of top-level entities, then renders the areas configured for the
 * selected entity. Page_Load makes two passes over the menu's area list. The first sets the Is*
 * flags, CtrlPrex and once-only head entries. After shared script links are added according to
 * those flags, the second pass fills the search, tree and form builders. The StringBuilder fields
 * hold the output, and EntName holds the value returned by the last form builder that ran.
 */
namespace Ixmefen.Web 
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    using System;
    using System.Web.UI;
    using System.Text;
    using System.Data.SqlClient;
    using System.Web;
    using Ixmefen.Common;
    using Ixmefen.Common.Generic;
    using Ixmefen.Model;
    using Ixmefen.BLL;
    using Ixmefen.FormHelper;
	using Ixmefen.ReportHelper;
    using Ixmefen.DBUtility;

	public class Template_AllForm_Tree_Tag : Ixmefen.BLL.PageBase
    { 
        /// <summary>
        /// Default only; GetUrlParamValue_ForList3 receives it by ref and may overwrite it before
        /// the forms use it.
        /// </summary>
        public int OperateType = 1;
        public string MKeyFieldValue = "";
        /// <summary>
        /// EntId and MenuId use -1 for "not supplied"; Page_Load replaces any value below 1 with a
        /// fallback.
        /// </summary>
        public int EntId = -1;
        public int MenuId = -1;
        public StringBuilder strHead = new StringBuilder();
        public StringBuilder strFormHtml = new StringBuilder();
        public string EntName = "";
        protected StringBuilder strTagHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strListReportHtml = new StringBuilder();

        /// <summary>
        /// These flags start false and are set only in the first pass; checks such as !IsList keep
        /// module head text from being appended twice when two areas share a module type.
        /// </summary>
        protected bool IsForm, IsDefaultForm, IsAjaxForm, IsListForm, IsSearch, IsList, IsTree, IsView;
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int  FlowId = -1;
        protected string CtrlPrex = "";
        protected string ErrorMsg = "";

        /// <summary>
        /// Order matters here: the Is* flags must all be set before the shared script links are
        /// chosen, and those links go into strHead before the second pass appends the per-area head
        /// content.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
		{
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> li_MenuAppArea;
            int i, j;
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Entity_Run> li_EntityRun;
            bool blnIsShow;
            bool blnIsDesigning;
            int iModuleTypeId;

            #region 页面参数获取
            // All eleven ref arguments are filled from the request in one call; if it returns
            // false the response ends and nothing is rendered.
            if (!(GalroliaHelper.GetUrlParamValue_ForList3(ref this.MenuId, ref this.EntId, ref this.MKeyFieldValue,
                ref this.ConditionFromLeftTree, ref this.OtherCondition, ref this.SearchArea, ref this.ViewOptionIds,
                ref this.PageSize, ref this.CurrentPage, ref this.FlowId, ref this.OperateType)))
            {
                this.Response.End();
                return;
            }
            // A menu missing from the URL is derived from the entity, so a request may carry only
            // an entity id.
            if (this.MenuId < 1)
            {
                this.MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(this.EntId);
            }
            li_MenuAppArea = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(this.MenuId);
            // Only null stops the page with a resource message; an empty list passes, leaves EntId
            // unresolved here and renders no areas later.
            if (li_MenuAppArea == null)
            {
                this.Response.Write(Resources2.FeatureFlags.fy(4020));
                this.Response.End();
                return;
            }
            // No entity in the URL: take the first area with ShowMode 1. If none has it, EntId
            // stays below 1 and the tag loop below picks one instead.
            if (this.EntId < 1)
            {
                for (i = 0; i < li_MenuAppArea.Count; i++)
                {
                    if (li_MenuAppArea[i].ShowMode == 1)
                    {
                        this.EntId = li_MenuAppArea[i].EntId;
                        break;
                    }
                }
            }
            #endregion

            #region 页面正文
            // Entity list for the same menu, used only to build the tag strip and, if still
            // needed, to choose EntId.
            li_EntityRun = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(this.MenuId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append(Resources2.FeatureFlags.fy(4236));
            for (i = 0; i < li_EntityRun.Count; i++)
            {
                // Entities with a ParentId of 1 or more get no tag; only top-level entities appear
                // in the strip.
                if (li_EntityRun[i].ParentId >= 1)
                {
                    continue;
                }
                blnIsShow = true;
                // An entity is hidden if any of its areas has a ShowMode other than 1; an entity
                // with no area at all stays visible.
                for (j = 0; j < li_MenuAppArea.Count; j++)
                {
                    if ((li_MenuAppArea[j].EntId == li_EntityRun[i].EntId) && (li_MenuAppArea[j].ShowMode != 1))
                    {
                        blnIsShow = false;
                        break;
                    }
                }
                if (blnIsShow)
                {
                    // Final fallback: the first visible top-level entity becomes the selected one,
                    // so it is also marked as current in its own tag.
                    if (this.EntId < 1)
                    {
                        this.EntId = li_EntityRun[i].EntId;
                    }
                    // Only the tag whose EntId equals the selected one gets the extra fy(4260)
                    // text; with EntId 7 selected, entity 7 gets it and all others get an empty
                    // string.
                    strTagHtml.Append(string.Concat(new object[] {
                        Resources2.FeatureFlags.fy(4250),
                        li_EntityRun[i].EntId == this.EntId ? Resources2.FeatureFlags.fy(4260) : "",
                        Resources2.FeatureFlags.fy(4294),
                        li_EntityRun[i].MenuId,
                        Resources2.FeatureFlags.fy(4376),
                        li_EntityRun[i].EntId,
                        Resources2.FeatureFlags.fy(4394),
                        li_EntityRun[i].EntName,
                        Resources2.FeatureFlags.fy(4434) }));
                }
            }
            strTagHtml.Append(Resources2.FeatureFlags.fy(4458));

            // First pass over the selected entity's areas: sets flags, CtrlPrex and head text
            // only, with no body markup yet.
            for (i = 0; i < li_MenuAppArea.Count; i++)
            {
                if (li_MenuAppArea[i].EntId != this.EntId)
                {
                    continue;
                }
                int show = li_MenuAppArea[i].ShowMode;
                int module = li_MenuAppArea[i].ModuleTypeId;

                // CtrlPrex is overwritten by each matching case, so the last qualifying area in
                // list order wins; cases 1 and 17 leave it alone when ShowMode is 2 or 5.
                switch (module)
                {
                    case 1:
                        if (!((show == 2) || (show == 5)))
                        {
                            this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_List);
                        }
                        if (!IsList)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(5474));
                        }
                        IsList = true;
                        break;
                    case 2:
                        IsSearch = true;
                        break;
                    case 3:
                        if (!IsAjaxForm)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(4716));
                            strHead.Append(Resources2.FeatureFlags.fy(4966));
                        }
                        this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_Ajax);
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
                        if (!((show == 2) || (show == 5)))
                        {
                            this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_ListDesigner);
                        }
                        if (!IsListForm)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(5224));
                        }
                        IsForm = true;
                        IsListForm = true;
                        break;
                    case 18:
                        this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_S);
                        if (!IsDefaultForm)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(4472));
                        }
                        IsForm = true;
                        IsDefaultForm = true;
                        break;
                    default: break;
                }
            }

            // The shared script links come after the first pass because they depend on the flags
            // it set.
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            if (IsTree)
            {
                strHead.Append(Resources2.FeatureFlags.fy(5728));
            }
            if (IsList)
            {
                strHead.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            }
            // Search and form areas share one common script link, added once even when both kinds
            // are present.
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

            // Designer mode is read once and applied to every area and to the head additions at
            // the end.
            blnIsDesigning = GalroliaHelper.IsDesigningPage();
            // Second pass, in the same list order, produces the body markup; areas of module types
            // 1 and 4 only set flags and produce nothing here.
            for (i = 0; i < li_MenuAppArea.Count; i++)
            {
                if (li_MenuAppArea[i].EntId != this.EntId)
                {
                    continue;
                }
                iModuleTypeId = li_MenuAppArea[i].ModuleTypeId;

                switch (iModuleTypeId)
                {
                    case 2:
                        // The search form writes both head content and body markup through ref
                        // builders.
                        FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                        if (blnIsDesigning)
                        {
                            // Insert at 0 wraps everything already in strSearchFormHtml, so with
                            // two search areas the second area's container head lands before the
                            // first area's content.
                            strSearchFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(li_MenuAppArea[i].ModuleId, li_MenuAppArea[i].MenuModuleId, blnIsDesigning, li_MenuAppArea[i].ModuleTypeId, li_MenuAppArea[i].MenuId, li_MenuAppArea[i].EntId, li_MenuAppArea[i].TemplateId, li_MenuAppArea[i].GroupId, li_MenuAppArea[i].AreaId));
                            strSearchFormHtml.Append(Template.GetDesigningContainerHtml_end(blnIsDesigning));
                        }
                        break;
                    case 3:
                        // CtrlPrex is reset before the form is built, so any later tree area in
                        // this pass uses this prefix rather than the first-pass value.
                        this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_Ajax);
                        // Each form area uses its own builder, so the designer container wraps
                        // just that area before it is appended to strFormHtml.
                        StringBuilder ajaxFormHtml = new StringBuilder();
                        // EntName is replaced by each form builder call, so with several form
                        // areas the last one's value is kept.
                        EntName = FormBegin.GetAjaxForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref ajaxFormHtml, true);
                        if (blnIsDesigning)
                        {
                            ajaxFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(li_MenuAppArea[i].ModuleId, li_MenuAppArea[i].MenuModuleId, blnIsDesigning, li_MenuAppArea[i].ModuleTypeId, li_MenuAppArea[i].MenuId, li_MenuAppArea[i].EntId, li_MenuAppArea[i].TemplateId, li_MenuAppArea[i].GroupId, li_MenuAppArea[i].AreaId));
                            ajaxFormHtml.Append(Template.GetDesigningContainerHtml_end(blnIsDesigning));
                        }
                        strFormHtml.Append(ajaxFormHtml.ToString());
                        break;
                    case 5:
                        // The tree receives whatever CtrlPrex holds at this point: the first-pass
                        // result, unless an earlier type 3 or 18 area in this pass reset it.
                        strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, CtrlPrex, ref ErrorMsg, ConnectString.GetConnectionString_ByWebConfig()));
                        // A non-blank error text returned by ref is appended after the tree
                        // markup, so it appears inside the tree area.
                        if (ErrorMsg != null && ErrorMsg.Trim() != "" )
                        {
                            strTreeHtml.Append(ErrorMsg);
                        }
                        if (blnIsDesigning)
                        {
                            strTreeHtml.Insert(0, Template.GetDesigningContainerHtml_head(li_MenuAppArea[i].ModuleId, li_MenuAppArea[i].MenuModuleId, blnIsDesigning, li_MenuAppArea[i].ModuleTypeId, li_MenuAppArea[i].MenuId, li_MenuAppArea[i].EntId, li_MenuAppArea[i].TemplateId, li_MenuAppArea[i].GroupId, li_MenuAppArea[i].AreaId));
                            strTreeHtml.Append(Template.GetDesigningContainerHtml_end(blnIsDesigning));
                        }
                        break;
                    case 17:
                        StringBuilder listFormHtml = new StringBuilder();
                        // The list form receives the paging, view and condition values parsed from
                        // the URL, including the condition coming from the left tree.
                        EntName = FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref listFormHtml, true);
                        if (blnIsDesigning)
                        {
                            listFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(li_MenuAppArea[i].ModuleId, li_MenuAppArea[i].MenuModuleId, blnIsDesigning, li_MenuAppArea[i].ModuleTypeId, li_MenuAppArea[i].MenuId, li_MenuAppArea[i].EntId, li_MenuAppArea[i].TemplateId, li_MenuAppArea[i].GroupId, li_MenuAppArea[i].AreaId));
                            listFormHtml.Append(Template.GetDesigningContainerHtml_end(blnIsDesigning));
                        }
                        strFormHtml.Append(listFormHtml.ToString());
                        break;
                    case 18:
                        // Like case 3, this resets CtrlPrex before building the form, so later
                        // tree areas see this prefix.
                        this.CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form_S);
                        StringBuilder defaultFormHtml = new StringBuilder();
                        EntName = FormBegin.GetDefaultForm(EntId, MKeyFieldValue, OperateType, false, ref strHead, ref defaultFormHtml, true);
                        if (blnIsDesigning)
                        {
                            defaultFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(li_MenuAppArea[i].ModuleId, li_MenuAppArea[i].MenuModuleId, blnIsDesigning, li_MenuAppArea[i].ModuleTypeId, li_MenuAppArea[i].MenuId, li_MenuAppArea[i].EntId, li_MenuAppArea[i].TemplateId, li_MenuAppArea[i].GroupId, li_MenuAppArea[i].AreaId));
                            defaultFormHtml.Append(Template.GetDesigningContainerHtml_end(blnIsDesigning));
                        }
                        strFormHtml.Append(defaultFormHtml.ToString());
                        break;
                    default: break;
                }
            }
            // The designer head entries go last, after all module and per-area head content.
            if (blnIsDesigning)
            {
                strHead.Append(Resources2.FeatureFlags.fy(5854));
                strHead.Append(Resources2.FeatureFlags.fy(6010));
            }
            #endregion
		}

        public Template_AllForm_Tree_Tag()
        {
        }
     }
}
