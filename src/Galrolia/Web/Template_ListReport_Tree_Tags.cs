/*
 * Builds the HTML fragments for a page that shows a tab strip of the menu's top-level entities and
 * the areas set up for the selected entity. Page_Load reads the URL parameters and fills in MenuId
 * and EntId when they are missing. It then writes the tab list as bracket tokens and makes two
 * passes over the menu's app areas. The first pass sets flags and head tokens that decide which
 * scripts go into strHead. The second pass renders each area into its own builder. In design mode
 * each rendered area is wrapped in designer container HTML, and designer scripts are added at the
 * end.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Collections.Generic;

using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;


namespace Galrolia.Web
{
    public class Template_ListReport_Tree_Tags : PageBase
    {
        /// <summary>
        /// Each builder holds one area's output. strHead collects head tokens and script tags, and
        /// the report and form helpers below also receive it by ref.
        /// </summary>
        protected StringBuilder strTreeHtml = new StringBuilder();
        protected StringBuilder strTagHtml = new StringBuilder();
        protected StringBuilder strListFormHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();
        protected StringBuilder strHead = new StringBuilder();
        protected StringBuilder strListReportHtml = new StringBuilder();
        protected StringBuilder strFormHtml = new StringBuilder();

        /// <summary>
        /// These flags are set only in the first pass over the app areas. They decide which head
        /// tokens and script files are added to strHead.
        /// </summary>
        protected bool IsForm = false;
        protected bool IsSearch = false;
        protected bool IsList = false;
        protected bool IsTree = false;
        protected bool IsView = false;

        /// <summary>
        /// These keep their defaults unless GetUrlParamValue_ForList2 writes them through its ref
        /// parameters.
        /// </summary>
        protected string MKeyFieldValue = "";
        protected string ConditionFromLeftTree = "";
        protected string OtherCondition = "";
        protected string SearchArea = "";
        protected string ViewOptionIds = "";
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        protected int FlowId = -1;
        protected int MenuId = -1;
        protected int EntId = -1;
        protected string EntName = "";
        /// <summary>
        /// The first pass sets CtrlPrex and the tree build in the second pass reads it. The last
        /// area of type 1, 3, 17 or 18 whose ShowMode is neither 2 nor 5 decides its value.
        /// </summary>
        protected string CtrlPrex = "";
        protected string ErrorMsg = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            bool designing = GalroliaHelper.IsDesigningPage();

            // When the URL helper returns false, the response ends and none of the builders are
            // filled.
            if (!GalroliaHelper.GetUrlParamValue_ForList2(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {
                Response.End();
                return;
            }

            // If MenuId is not positive, it falls back to the menu that owns EntId.
            if (MenuId < 1)
                MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);

            List<Ixmefen.Model.Ixmefen_MenuAppArea> list = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(MenuId);

            // With no entity given, the first area of type 12 supplies it. If there is none, the
            // tab loop below takes the first top-level entity.
            if (EntId < 1)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].ModuleTypeId == 12)
                    {
                        EntId = list[i].EntId;
                        break;
                    }
                }
            }

            List<Ixmefen.Model.Ixmefen_Entity_Run> entities = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(MenuId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append("[TagListBegin]");
            // Only entities whose ParentId is below 1 become tabs. For example, entities with
            // ParentId 0, 0 and 3 give two tabs. The one matching EntId gets the selected marker.
            for (int i = 0; i < entities.Count; i++)
            {
                if (entities[i].ParentId >= 1)
                    continue;

                if (EntId < 1)
                    EntId = entities[i].EntId;

                // One tab becomes [TagItemBegin], an optional [TagItemSelected], then the menu id,
                // entity id and name, each after its own token, and finally [TagItemEnd].
                strTagHtml.Append(string.Concat(new object[]
                {
                    "[TagItemBegin]",
                    entities[i].EntId == EntId ? "[TagItemSelected]" : "",
                    "[TagItemMenuId]",
                    entities[i].MenuId,
                    "[TagItemEntId]",
                    entities[i].EntId,
                    "[TagItemName]",
                    entities[i].EntName,
                    "[TagItemEnd]"
                }));
            }
            strTagHtml.Append("[TagListEnd]");

            // The first pass only sets flags, CtrlPrex and head tokens. Rendering waits until the
            // scripts are chosen, so the head order stays common scripts, then type scripts, then
            // whatever the render helpers add.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].EntId != EntId)
                    continue;

                switch (list[i].ModuleTypeId)
                {
                    case 1:
                        if (list[i].ShowMode != 2 && list[i].ShowMode != 5) //tag页显示方式
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Report);
                        // The IsList guard adds [ListHead] only once, even when several type 1
                        // areas match. [FormHead] is guarded the same way below.
                        if (!IsList)
                            strHead.Append("[ListHead]");
                        IsList = true;
                        break;
                    case 12:
                        IsList = true;
                        break;
                    case 2:
                        IsSearch = true;
                        break;
                    case 3:
                    case 17:
                    case 18:
                        if (list[i].ShowMode != 2 && list[i].ShowMode != 5) //tag页显示方式
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.Form);
                        if (!IsForm)
                            strHead.Append("[FormHead]");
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

            // The common and dialog scripts are always added. The others depend on the flags, and
            // the form common script serves both search and form areas.
            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());
            if (IsList)
                strHead.Append(ScriptLink.GetReportJs());
            if (IsSearch || IsForm)
                strHead.Append(ScriptLink.GetFormCommonJs());
            if (IsSearch)
                strHead.Append(ScriptLink.GetSearchJs());
            if (IsForm)
                strHead.Append(ScriptLink.GetFormJs());

            // The second pass renders the areas of the selected entity. Types 3, 4 and 18 set
            // flags above but produce no body here.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].EntId != EntId)
                    continue;

                switch (list[i].ModuleTypeId)
                {
                    case 1:
                        // Types 1 and 12 both write into strListReportHtml. Each of types 1, 12
                        // and 17 overwrites EntName, so the last matching area decides it.
                        EntName = ReportBegin.GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (designing)
                        {
                            // Inserting at index 0 puts the designer head before the content
                            // already built, and the closing HTML follows it.
                            strListReportHtml.Insert(0, BuildDesigningHead(list[i], designing));
                            strListReportHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(designing));
                        }
                        break;
                    case 2:
                        Ixmefen.FormHelper.FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);
                        if (designing)
                        {
                            strSearchFormHtml.Insert(0, BuildDesigningHead(list[i], designing));
                            strSearchFormHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(designing));
                        }
                        break;
                    case 5:
                        strTreeHtml.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(EntId, CtrlPrex, ref ErrorMsg, Ixmefen.ConnectString.GetConnectionString_ByWebConfig()));
                        // Any error text is appended after the tree HTML, so it appears inside the
                        // tree area and the page still renders.
                        if (ErrorMsg != null && ErrorMsg.Trim() != "")
                            strTreeHtml.Append(ErrorMsg);
                        if (designing)
                        {
                            strTreeHtml.Insert(0, BuildDesigningHead(list[i], designing));
                            strTreeHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(designing));
                        }
                        break;
                    case 12:
                        EntName = ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        if (designing)
                        {
                            strListReportHtml.Insert(0, BuildDesigningHead(list[i], designing));
                            strListReportHtml.Append(Ixmefen.Template.GetDesigningContainerHtml_end(designing));
                        }
                        break;
                    case 17:
                        // The list form is not wrapped in designer container HTML, unlike the
                        // other rendered areas.
                        EntName = Ixmefen.FormHelper.FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListFormHtml, true);
                        break;
                }
            }

            //设计时页面
            if (designing)
            {
                // The designer scripts are appended last, after every area's scripts, and only in
                // design mode.
                strHead.Append("<script type=\"text/javascript\" src=\"" + sys_Config.IDE_ServicesSite + "Common/Scripts/Sortable.js\"></script>");
                strHead.Append("<script type=\"text/javascript\" src=\"" + sys_Config.IDE_ServicesSite + "Common/Scripts/designer.js\"></script>");
            }
        }

        /// <summary>
        /// Passes the area's module, menu, entity, template, group and area identifiers to the
        /// designer container head builder.
        /// </summary>
        private static string BuildDesigningHead(Ixmefen.Model.Ixmefen_MenuAppArea area, bool designing)
        {
            return Ixmefen.Template.GetDesigningContainerHtml_head(area.ModuleId, area.MenuModuleId, designing, area.ModuleTypeId, area.MenuId, area.EntId, area.TemplateId, area.GroupId, area.AreaId);
        }
    }
}
