/*
 * Builds one page that shows a menu's entity tabs plus the list, search and form areas set up for
 * the selected entity. Page_Load reads the URL parameters, fills a missing menu id from the entity
 * and a missing entity id from the menu's area rows, then writes the tab strip. It scans the area
 * rows twice for the chosen entity. The first pass sets the kind flags and the control prefix,
 * which decide which script links go into strHead. The second pass renders each area into its own
 * StringBuilder, and the builders and flags hold the page's output once Page_Load ends.
 */
using System;
using System.Text;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using Ixmefen.FormHelper;
using Ixmefen.Common.Generic;
namespace Ixmefen.Web
{
    using GalroliaHelper = Ixmefen.BLL.GalroliaHelper;
    /// <summary>
    /// 综合选择界面
    /// 用来选择该界面里面应该显示什么样对象，字符串快速列表/列表报表/表单
    /// </summary>
    public class Template_ListForm_Selector : PageBase
    {
        /// <summary>
        /// Tab strip markup. Page_Load replaces this builder before writing into it.
        /// </summary>
        protected StringBuilder strTagHtml = new StringBuilder();
        protected StringBuilder strListFormHtml = new StringBuilder();
        protected StringBuilder strSearchFormHtml = new StringBuilder();//搜索表单简明搜索中使用

        /// <summary>
        /// Head markup, in append order: kind markers, script links, whatever the rendering calls
        /// add by ref, then the designer markers.
        /// </summary>
        protected StringBuilder strHead = new StringBuilder();
        /// <summary>
        /// Both module type 1 and type 12 rendering write into this builder by ref, so an entity
        /// with both kinds gets both outputs here.
        /// </summary>
        protected StringBuilder strListReportHtml = new StringBuilder();

        /// <summary>
        /// 是否是表单
        /// </summary>
        protected bool IsForm = false;
        /// <summary>
        /// 是否是搜索
        /// </summary>
        protected bool IsSearch = false;
        /// <summary>
        /// 是否是列表
        /// </summary>
        protected bool IsList = false;
        /// <summary>
        /// 是否是树
        /// </summary>
        protected bool IsTree = false;
        /// <summary>
        /// 是否是视图
        /// </summary>
        protected bool IsView = false;
                      
        /// <summary>
        /// 列表中主键的值
        /// </summary>
        protected string MKeyFieldValue = "";
        /// <summary>
        /// 列表中左边树或者表格的条件
        /// </summary>
        protected string ConditionFromLeftTree = "";
        /// <summary>
        /// 其他条件；
        /// </summary>
        protected string OtherCondition = "";
        /// <summary>
        /// 查询区域
        /// </summary>
        protected string SearchArea = "";

        /// <summary>
        /// 视图的选项id
        /// </summary>
        protected string ViewOptionIds = "";

        /// <summary>
        /// Both stay -1 unless the URL parsing call assigns them, and they are passed on unchanged
        /// to the list and form renderers.
        /// </summary>
        protected int PageSize = -1;
        protected int CurrentPage = -1;
        
        protected int FlowId = -1;
        
        /// <summary>
        /// 菜单ID
        /// </summary>
        protected int MenuId = -1;
        /// <summary>
        /// A value below 1 means no entity is chosen yet; Page_Load fills it from the area rows or
        /// from the first shown tab.
        /// </summary>
        protected int EntId = -1;
        /// <summary>
        /// Set by the last rendering call that returns a name, so it stays empty if no type 1, 12
        /// or 17 row matches the entity.
        /// </summary>
        protected string EntName = "";

         /// <summary>
         /// Set only by list (type 1) or form (3, 17, 18) rows whose ShowMode is neither 2 nor 5.
         /// If both kinds qualify, the later row in area order wins.
         /// </summary>
         protected string CtrlPrex = "";   

        protected void Page_Load(object sender,EventArgs e)
        {
            List<Ixmefen.Model.Ixmefen_MenuAppArea> entityList;
            int i;
            int j;
            bool isShowTag;
            bool IsDesign = false;
            List<Ixmefen.Model.Ixmefen_Entity_Run> list;

            // If the parameters cannot be read, the response is ended and no markup is built.
            if (!Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList2(ref MenuId, ref EntId, ref MKeyFieldValue, ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId))
            {
                Response.End();
                return;
            }

            // A menu id below 1 is looked up from the entity.
            if (MenuId < 1)
            {
                MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);
            }

            entityList = Ixmefen.BLL.Ixmefen_MenuAppArea.GetMenuAppArea_ByMenuId(MenuId);

            //未指定实体时，取第一个显示模式为1的实体
            if (EntId < 1)
            {
                for (i = 0; i < entityList.Count; i++)
                {
                    if (entityList[i].ShowMode == 1)
                    {
                        EntId = entityList[i].EntId;
                        break;
                    }
                }
            }

            //取得菜单下的所有界面，产生页签
            list = Ixmefen.BLL.Ixmefen_Entity_Run.GetEntityList_ByMenuId(MenuId);
            strTagHtml = new StringBuilder();
            strTagHtml.Append("<div>");

            for (i = 0; i < list.Count; i++)
            {
                // Only top-level entities (ParentId below 1) get a tab.
                if (list[i].ParentId >= 1)
                {
                    continue;
                }

                isShowTag = true;
                // An entity is hidden if any of its area rows has a ShowMode other than 1. An
                // entity with no area row at all is still shown.
                for (j = 0; j < entityList.Count; j++)
                {
                    if (entityList[j].EntId == list[i].EntId && entityList[j].ShowMode != 1)
                    {
                        isShowTag = false;
                        break;
                    }
                }

                if (!isShowTag)
                {
                    continue;
                }

                // When no entity was chosen yet, the first tab that is shown becomes the selected
                // one.
                if (EntId < 1)
                {
                    EntId = list[i].EntId;
                }

                // For MenuId 7 and EntId 3 the click goes to "?" + menu param + "=7&" + entity
                // param + "=3". Only the tab whose EntId matches gets the pageFolderSelect class.
                // EntName is inserted as it stands.
                strTagHtml.Append("<span " + (list[i].EntId == EntId ? "class=\"pageFolderSelect\"" : "")
                    + " onclick=\"location.href='?" + GalroliaHelper.cst_Parameter_MenuId + "="
                    + list[i].MenuId + "&" + GalroliaHelper.cst_Parameter_EntId + "=" + list[i].EntId + "'\">"
                    + list[i].EntName + "</span>&nbsp;&nbsp; ");
            }

            strTagHtml.Append("</div>");

            //判断当前实体包含哪些类型的界面
            for (i = 0; i < entityList.Count; i++)
            {
                if (entityList[i].EntId != EntId)
                {
                    continue;
                }

                // First pass, flags only. Types 3, 17 and 18 all count as a form. Type 12 sets
                // IsList without the list marker or the prefix. Each marker is appended once,
                // because its flag is tested before it is set.
                switch (entityList[i].ModuleTypeId)
                {
                    case 1:
                        if (entityList[i].ShowMode != 2 && entityList[i].ShowMode != 5)
                        {
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.list);
                        }
                        if (!IsList)
                        {
                            strHead.Append("<!-- list head -->");
                        }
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
                        if (entityList[i].ShowMode != 2 && entityList[i].ShowMode != 5)
                        {
                            CtrlPrex = CtrlPrefixConvertor.CtrlPrefix2String(CtrlPrefix.form);
                        }
                        if (!IsForm)
                        {
                            strHead.Append("<!-- form head -->");
                        }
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

            // Scripts are added in a fixed order: common and dialog always, then report for lists,
            // shared form script for search or form, then search, then form.
            strHead.Append(ScriptLink.GetCommonJs());
            strHead.Append(ScriptLink.GetDialogJs());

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

            IsDesign = GalroliaHelper.IsDesigningPage();

            // Second pass. Only types 1, 2, 12 and 17 produce body markup. Types 3, 18, 4 and 5
            // affect only the flags and head scripts.
            for (i = 0; i < entityList.Count; i++)
            {
                if (entityList[i].EntId != EntId)
                {
                    continue;
                }

                switch (entityList[i].ModuleTypeId)
                {
                    case 1:
                        // Unlike the other cases, type 1 output is never wrapped in the designer
                        // container.
                        EntName = ReportBegin.GetListReport(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead, ref strListReportHtml, true);
                        break;
                    case 2:
                        FormBegin.GetSearchForm(EntId, ref strHead, ref strSearchFormHtml);

                        if (IsDesign)
                        {
                            // The head is inserted at index 0 and the end is appended. The wrapper
                            // therefore encloses everything already in the builder, including
                            // output from earlier rows of the same type.
                            strSearchFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(entityList[i].ModuleId, entityList[i].MenuModuleId, IsDesign, entityList[i].ModuleTypeId, entityList[i].MenuId, entityList[i].EntId, entityList[i].TemplateId, entityList[i].GroupId, entityList[i].AreaId));
                            strSearchFormHtml.Append(Template.GetDesigningContainerHtml_end(IsDesign));
                        }
                        break;
                    case 12:
                        EntName = ReportBegin.GetBlockList(EntId, MKeyFieldValue, ViewOptionIds,
                            ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref strHead,
                            ref strListReportHtml, true);

                        if (IsDesign)
                        {
                            strListReportHtml.Insert(0, Template.GetDesigningContainerHtml_head(entityList[i].ModuleId, entityList[i].MenuModuleId, IsDesign, entityList[i].ModuleTypeId, entityList[i].MenuId, entityList[i].EntId, entityList[i].TemplateId, entityList[i].GroupId, entityList[i].AreaId));
                            strListReportHtml.Append(Template.GetDesigningContainerHtml_end(IsDesign));
                        }
                        break;
                    case 17:
                        EntName = Ixmefen.FormHelper.FormBegin.GetListForm(EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage,
                            ref strHead, ref strListFormHtml, true);

                        if (IsDesign)
                        {
                            strListFormHtml.Insert(0, Template.GetDesigningContainerHtml_head(entityList[i].ModuleId, entityList[i].MenuModuleId, IsDesign, entityList[i].ModuleTypeId, entityList[i].MenuId, entityList[i].EntId, entityList[i].TemplateId, entityList[i].GroupId, entityList[i].AreaId));
                            strListFormHtml.Append(Template.GetDesigningContainerHtml_end(IsDesign));
                        }
                        break;
                }
            }

            //在线设计时加入设计脚本
            if (IsDesign)
            {
                strHead.Append("<!-- designer head -->");
                strHead.Append("<!-- designer script -->");
            }
        }
    }
}
