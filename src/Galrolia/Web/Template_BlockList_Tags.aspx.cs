/*
 * Builds a page that shows the entities of one menu as a row of tags and renders the search form,
 * block list and list form configured for the current entity. Page_Load first takes its ids and
 * paging values from the URL and fills in a missing menu id or entity id. A first pass over the
 * menu's app areas sets the Is* flags and adds header fragments. The script links that depend on
 * those flags are then added. A second pass fills one output builder per module type. The
 * protected builders and flags are fields, so whatever reads them sees the state left after
 * Page_Load finishes.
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
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.ReportHelper;

using Ixmefen.FormHelper;

namespace Galrolia.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    public class Template_BlockList_Tags : PageBase
    {
        protected StringBuilder strTagHtml = new StringBuilder(), strListFormHtml = new StringBuilder(), strSearchFormHtml = new StringBuilder(), strHead = new StringBuilder(), strListReportHtml = new StringBuilder();
        protected bool IsForm = false, IsSearch = false, IsList = false, IsTree = false, IsView = false;
        protected string MKeyFieldValue = "", ConditionFromLeftTree = "", OtherCondition = "", SearchArea = "", ViewOptionIds = "";
        protected int PageSize = -1, CurrentPage = -1, FlowId = -1, MenuId = -1, EntId = -1;
        protected string EntName = "";
        protected string CtrlPrex = "";


        protected void Page_Load(object sender, EventArgs e)
        {
            // When the parameter read fails, Response.End stops the request and the return skips
            // every later step, so nothing below runs with partly filled fields.
            if (!GalroliaHelper.GetUrlParamValue_ForList2(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree,
           ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {//本算法会对局部变量赋值
                Response.End();
                return;
            }

            // Both lists below are fetched by MenuId, so a menu id below 1 must first be resolved
            // from EntId.
            if (MenuId < 1)
            {
                MenuId = ResolveMenuId(EntId);
            }

            List<Ixmefen.Model.Ixmefen_MenuAppArea> listModuleEnd = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(MenuId);

            // With no entity id given, the first app area of module type 12 supplies it; the break
            // keeps the first match, not the last.
            if (EntId < 1)
            {
                for (int i = 0; i < listModuleEnd.Count; i++)
                {
                    if (listModuleEnd[i].ModuleTypeId == 12)
                    {
                        EntId = listModuleEnd[i].EntId;
                        break;
                    }
                }
            }

            List<Ixmefen.Model.Ixmefen_Entity_Run> listEntityRun = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(MenuId);

            // The entity tags are wrapped between fragments 8930 and 9148, with one entry per
            // top-level entity in between.
            strTagHtml = new StringBuilder();
            strTagHtml.Append(Resources2.FeatureFlags.fy(8930));
            for (int i = 0; i < listEntityRun.Count; i++)
            {
                // Entities with a ParentId of 1 or more get no tag; only top-level ones are
                // listed.
                if (listEntityRun[i].ParentId >= 1)
                {
                    continue;
                }

                // If EntId is still unset, the first top-level entity becomes current, so it also
                // gets the marker. For example, with top-level entities 5 and 7 and EntId 0, EntId
                // becomes 5, entity 5's entry gets fragment 8954 and entity 7's gets an empty
                // string.
                if (EntId < 1)
                {
                    EntId = listEntityRun[i].EntId;
                }

                strTagHtml.Append(string.Concat(new object[] {
                    Resources2.FeatureFlags.fy(8944),
                    listEntityRun[i].EntId == EntId ? Resources2.FeatureFlags.fy(8954) : "",
                    Resources2.FeatureFlags.fy(8988),
                    listEntityRun[i].MenuId,
                    Resources2.FeatureFlags.fy(9066),
                    listEntityRun[i].EntId,
                    Resources2.FeatureFlags.fy(9084),
                    listEntityRun[i].EntName,
                    Resources2.FeatureFlags.fy(9124) }));
            }
            strTagHtml.Append(Resources2.FeatureFlags.fy(9148));

            // The first pass only sets flags and header fragments for areas of the current entity.
            // CtrlPrex keeps the value from the last matching area, and the flag checks add
            // fragments 9162 and 9396 at most once each.
            for (int i = 0; i < listModuleEnd.Count; i++)
            {
                if (listModuleEnd[i].EntId != EntId)
                {
                    continue;
                }

                switch (listModuleEnd[i].ModuleTypeId)
                {
                    case 2:
                        IsSearch = true;
                        break;
                    case 3:
                    case 17:
                    case 18:
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form);
                        if (!IsForm)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(9162));
                        }
                        IsForm = true;
                        break;
                    case 4:
                        IsView = true;
                        break;
                    case 5:
                        IsTree = true;
                        break;
                    // Every type not listed above, including 12, counts as a list area.
                    default:
                        CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.List);
                        if (!IsList)
                        {
                            strHead.Append(Resources2.FeatureFlags.fy(9396));
                        }
                        IsList = true;
                        break;
                }
            }

            // These links must follow the first pass because they depend on its flags. The common
            // and dialog scripts are added in every case.
            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());
            if (IsList)
            {
                strHead.Append(ScriptLink.GetReportJs());
            }
            if (IsSearch || IsForm)
            {
                strHead.Append(FormCommonScript());
            }
            if (IsSearch)
            {
                strHead.Append(SearchScript());
            }
            if (IsForm)
            {
                strHead.Append(ScriptLink.GetFormJs());
            }

            bool isDesigning = IsDesigning();

            // Only module types 2, 12 and 17 produce output here; types 3, 18, 4 and 5 affect only
            // the flags and scripts. Each render call gets strHead by ref along with its own
            // output builder.
            for (int i = 0; i < listModuleEnd.Count; i++)
            {
                Ixmefen.Model.Ixmefen_MenuAppArea area = listModuleEnd[i];
                if (area.EntId != EntId)
                {
                    continue;
                }

                //根据不同模态输出不同内容
                switch (area.ModuleTypeId)
                {
                    case 2:
                        FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                        if (isDesigning)
                        {
                            // The container head is inserted at index 0 after rendering, and the
                            // end is appended afterward, so the rendered content sits between
                            // them.
                            strSearchFormHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(area.ModuleId, area.MenuModuleId, isDesigning, area.ModuleTypeId, area.MenuId, area.EntId, area.TemplateId, area.GroupId, area.AreaId));
                            strSearchFormHtml.Append(BuildDesigningEndHtml(isDesigning));
                        }
                        break;
                    case 12:
                        // EntName holds the return value of whichever type 12 or 17 area comes
                        // last in list order.
                        EntName = ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (isDesigning)
                        {
                            strListReportHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(area.ModuleId, area.MenuModuleId, isDesigning, area.ModuleTypeId, area.MenuId, area.EntId, area.TemplateId, area.GroupId, area.AreaId));
                            strListReportHtml.Append(BuildDesigningEndHtml(isDesigning));
                        }
                        break;
                    case 17:
                        EntName = FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListFormHtml, true);
                        if (isDesigning)
                        {
                            strListFormHtml.Insert(0, Ixmefen.Template.GetDesigningContainerHtml_head(area.ModuleId, area.MenuModuleId, isDesigning, area.ModuleTypeId, area.MenuId, area.EntId, area.TemplateId, area.GroupId, area.AreaId));
                            strListFormHtml.Append(BuildDesigningEndHtml(isDesigning));
                        }
                        break;
                }
            }

            // In design mode, two more header fragments are added after every area has been
            // rendered.
            if (isDesigning)
            {
                strHead.Append(Resources2.FeatureFlags.fy(9632));
                strHead.Append(Resources2.FeatureFlags.fy(9788));
            }
        }


        /// <summary>
        /// Page_Load reads this once and uses it for both the area wrappers and the closing header
        /// step.
        /// </summary>
        internal static bool IsDesigning()
        {
            return GalroliaHelper.IsDesigningPage();
        }

        /// <summary>
        /// Page_Load calls this only when the URL gave no usable menu id.
        /// </summary>
        internal static int ResolveMenuId(int entId)
        {
            return Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(entId);
        }

       

        internal static string SearchScript()
        {
            return ScriptLink.GetSearchJs();
        }

        internal static string FormCommonScript()
        {
            return ScriptLink.GetFormCommonJs();
        }

        /// <summary>
        /// Pairs with GetDesigningContainerHtml_head and receives the same design flag.
        /// </summary>
        internal static string BuildDesigningEndHtml(bool isDesigning)
        {
            return Ixmefen.Template.GetDesigningContainerHtml_end(isDesigning);
        }
    }
}
