/*
 * Builds the HTML for a menu page from the module areas configured for that menu, and keeps the
 * pieces in instance fields for the caller to read. Main drives one run in a fixed order. It can
 * first copy URL parameters into the fields, then loads the menu's area list, optionally builds
 * the entity tab strip, collects head scripts while setting the Is* flags, and finally renders
 * each visible area into moduleMsgList. The order matters because each step changes fields such as
 * EntId, CtrlPrex, IsShowForm and the flags, and the next step reads them. Afterwards callers read
 * the output through GetModuleHtml/GetModuleObj, by area id or by module type, and through strHead
 * and strTagHtml. Static helpers wrap module HTML in dotted designer containers when the request
 * is a design-mode page.
 */
using System;
using System.Text;
using System.Web;       //对于 HttpContext.Current、HttpRequest、HttpResponse
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen
{
    /// <summary>
    /// One instance serves one page build. Its fields act as both input and output of Main, so
    /// reusing an instance carries state such as EntId, CtrlPrex and the Is* flags into the next
    /// call.
    /// </summary>
    public class Template
    {
        /// <summary>
        /// 设计状态下页面区块的模块类型Id(GetDesigningContainerHtml 的第一个参数)
        /// </summary>
        public static class Designing_Container_Type
        {
            /// <summary>
            /// Each constant is only the int value of a ModuleType member, so it compares directly
            /// with Ixmefen_MenuAppArea.ModuleTypeId. Only four module types have a constant here.
            /// </summary>
            public const int 报表区 = (int)ModuleType.Report;
            public const int 搜索区 = (int)ModuleType.Search;
            public const int 树形区 = (int)ModuleType.Tree;
            public const int 表单区 = (int)ModuleType.ListForm;
        }

        #region 变量
        //以下属性由 “响应请求后的一些操作页面” 中返回的部分页面地址提取出这些页面地址中所带的参数，保存下来再传入到 Template 中。
        /// <summary>
        /// 当前一个页面（如表单页面）的操作模式，大于 -1 时覆盖 OperateType。
        /// </summary>
        public int OperateType_Out = -1;
        /// <summary>
        /// 主键的值，不为空时覆盖 MKeyFieldValue。
        /// </summary>
        public string MKeyFieldValue_Out = "";
        /// <summary>
        /// 实体Id，大于 0 时覆盖 EntId。
        /// </summary>
        public int EntId_Out = -1;
        /// <summary>
        /// 菜单Id，大于 0 时覆盖 MenuId。
        /// </summary>
        public int MenuId_Out = -1;

        /// <summary>
        /// 当前页面（如表单页面）的操作模式
        /// </summary>
        public int OperateType = 1;
        /// <summary>
        /// 主键的值
        /// </summary>
        public string MKeyFieldValue = "";
        /// <summary>
        /// 实体Id
        /// </summary>
        public int EntId = -1;
        /// <summary>
        /// 菜单Id
        /// </summary>
        public int MenuId = -1;

        /// <summary>
        /// 头部JS、CSS的html代码
        /// </summary>
        public StringBuilder strHead = new StringBuilder();
        /// <summary>
        /// 标签的html代码
        /// </summary>
        public StringBuilder strTagHtml = new StringBuilder();
        /// <summary>
        /// 实体名称
        /// </summary>
        public string EntName = "";

        /// <summary>
        /// 模块的ID，以及相应的模块html代码和配置信息
        /// </summary>
        public Dictionary<int, ModuleMsg> moduleMsgList = null;

        /// <summary>
        /// 页面是否由模块 列表表单(即：可编辑列表) 组成。
        /// </summary>
        public bool IsForm = false;
        /// <summary>
        /// 页面是否由模块 默认表单模式 组成。
        /// </summary>
        public bool IsDefaultForm = false;
        /// <summary>
        /// 页面是否由模块 Ajax表单模式 组成。
        /// </summary>
        public bool IsAjaxForm = false;
        /// <summary>
        /// 页面是否由模块 列表表单 组成。
        /// </summary>
        public bool IsListForm = false;
        /// <summary>
        /// 页面是否由模块 查询 组成。
        /// </summary>
        public bool IsSearch = false;
        /// <summary>
        /// 页面是否由模块 列表 组成。
        /// </summary>
        public bool IsList = false;
        /// <summary>
        /// 页面是否由模块 树形列表 组成。
        /// </summary>
        public bool IsTree = false;
        /// <summary>
        /// 页面是否由模块 量化视图 组成。
        /// </summary>
        public bool IsView = false;

        /// <summary>
        /// 是否 主界面 展开后的页面。(如果是，则不用在初始化页面时显示“表单区”和“浏览区”模块。)
        /// </summary>
        public bool IsMainPage = true;
        /// <summary>
        /// 表单模块，是否默认显示。
        /// </summary>
        public bool IsShowForm = false;
        /// <summary>
        /// Browse模块，是否默认显示。
        /// </summary>
        public bool IsShowBrowse = false;
        /// <summary>
        /// 页面是否 获取过 IsShowForm & IsShowBrowse 的值。
        /// </summary>
        public bool HaveGiveShowType = false;

        /// <summary>
        /// 仅展示  PageWidget  指定的 单个 模块(叶子节点) 的 html代码，这个仅供 Page.cs 中使用！
        /// </summary>
        public int OnlyAreaId = -1;
        /// <summary>
        /// 仅限于模块类型。
        /// </summary>
        public int OnlyModuleTypeId = -1;
        /// <summary>
        /// 仅限于模板显示模式。
        /// 只显示 ShowMode = OnlyShowMode 的模块。
        /// </summary>
        public int OnlyShowMode = -1;
        /// <summary>
        /// 仅展示 GroupId 指定的模块(叶子节点或容器) 的 html代码，这个仅供 Page.cs 中使用！
        /// </summary>
        public int GroupId = -1;
        /// <summary>
        /// 是否“只显示一个实体”？
        /// </summary>
        public bool OnlyShowOneEntity = true;

        /// <summary>
        /// 带入 List 查询条件。从左树中传入(当选中左树中的节点后传入)，待传入的条件格式为：[{\"LEFT_VALUE\":\"编码\",\"LOGIC_OP\":\"=\",\"BUTTON_TEXT\":\"编码\",\"KEY_FIELD_VALUE\":\"=99/\",\"RIGHT_VALUE\":\"99\"}]
        /// </summary>
        public string ConditionFromLeftTree = "";
        /// <summary>
        /// 其它参数，以后有新的参数，可以在这里传入。格式如：[{"LEFT_VALUE":"COL_4","LOGIC_OP":"in/=/>=/<=","RIGHT_VALUE":"'我'/''","COMP_TYPE":"SOUR_SQL/TEXT_VALUES/...","KEY_FIELD":"COL_4"}]
        /// </summary>
        public string OtherCondition = "";
        /// <summary>
        /// 用户在查询页面中的查询条件(SearchJson)。格式如：[{"SEARCH_TYPE":0,"SEARCH_COL":"COL_10336","SEARCH_STR":"工校","LOGIC_OP":"like"}]
        /// </summary>
        public string SearchArea = "";
        /// <summary>
        /// Filled from the URL by GetUrlParamValue and passed to the list builders in ModuleFill.
        /// </summary>
        public string ViewOptionIds = "";        //视图方案Id(VIEW_OPTION_ID)
        /// <summary>
        /// PageSize and CurrentPage are written by ref in GetUrlParamValue and passed unchanged to
        /// every list, title, block and summary builder in ModuleFill; -1 means the URL gave no
        /// value.
        /// </summary>
        public int PageSize = -1;
        public int CurrentPage = -1;
        /// <summary>
        /// Written by ref in GetUrlParamValue from the URL parameters, alongside the paging values.
        /// </summary>
        public int FlowId = -1;

        /// <summary>
        /// 添加控件id前缀。
        /// </summary>
        public string CtrlPrex = "";
        /// <summary>
        /// Passed by ref to the tree builder in ModuleFill; any non-blank text left in it is
        /// appended to that tree module's HTML.
        /// </summary>
        public string ErrorMsg = "";

        /// <summary>
        /// Form_CtrlPrex and Browse_CtrlPrex are set only by form and browse areas with ShowMode 2
        /// or 5. At the end of ModuleFill they become CtrlPrex if it is still empty, and the form
        /// prefix wins over the browse prefix.
        /// </summary>
        public string Form_CtrlPrex = "";
        public string Browse_CtrlPrex = "";
        #endregion

        #region 构造函数
        //由页面请求页面触动的构造函数
        public Template()
        {
        }

        //由当前页面触动的构造函数
        public Template(bool IsMainPage)
        {
            // A page built with this constructor decides its own view. Setting HaveGiveShowType
            // stops GetUrlParamValue from recomputing IsMainPage/IsShowForm/IsShowBrowse from the
            // URL.
            this.IsMainPage = IsMainPage;
            IsShowForm = false;
            IsShowBrowse = false;
            HaveGiveShowType = true;
        }

        /// <summary>
        /// With OnlyAreaId above 0, Get_MenuAppArea_List drops every area whose AreaId differs, so
        /// only that area is rendered.
        /// </summary>
        public Template(int OnlyAreaId)
        {
            this.OnlyAreaId = OnlyAreaId;
        }

        //这个构造函数根据模块类型生成模块页面时使用。
        public Template(ModuleType mType)
        {
            // Stores the module type as its int id.
            OnlyModuleTypeId = (int)mType;
        }

        //由模块设计器调用的构造函数
        public Template(bool IsMainPage, bool IsShowForm, bool IsShowBrowse)
        {
            // As with the single-flag constructor, HaveGiveShowType keeps these three view flags
            // from being overwritten by the URL-based choice in GetUrlParamValue.
            this.IsMainPage = IsMainPage;
            this.IsShowForm = IsShowForm;
            this.IsShowBrowse = IsShowBrowse;
            HaveGiveShowType = true;
        }

        //由请求默认表单时调用的构造函数
        public Template(int MenuId, int EntId, string MKeyFieldValue, int OperateType)
        {
            // These values are only defaults. If Main is later called with InitAttributeByUrlParam
            // true, GetUrlParamValue writes all four fields by ref and the URL values replace
            // them.
            this.OperateType = OperateType;
            this.MKeyFieldValue = MKeyFieldValue;
            this.EntId = EntId;
            this.MenuId = MenuId;
        }
        #endregion  //end of 构造函数

        #region UM_Main
        /// <summary>
        /// Job: ….4.手动调用获取页面方法。
        /// </summary>
        /// <param name="GetTag">如果这个参数为 false，那么就不会生成 标签(MenuEntity) 的源代码。</param>
        /// <param name="InitAttributeByUrlParam">如果这个参数为 false，那么就不会返回实体/菜单/操作等。</param>
        /// <param name="strErrorMsg">出错的情况下，返回出错消息的字符串。</param>
        /// <returns>是否可以成功获取到页面。</returns>
        public bool Main(bool GetTag, bool InitAttributeByUrlParam, Dictionary<int, string> JsCssList, ref string strErrorMsg)
        {
            List<Ixmefen_MenuAppArea> areaList;
            List<Ixmefen_Entity_Run> entList;

            // When this is false, MenuId, EntId, MKeyFieldValue and OperateType must already be
            // set through a constructor or the public fields, because nothing else fills them.
            if (InitAttributeByUrlParam)
            {
                // A false result means the URL helper reported failure. The _Out overrides have
                // still been applied at this point.
                if (!GetUrlParamValue())
                {
                    strErrorMsg = "从 URL 参数中获取菜单[MenuId]/实体[EntId]/实体记录[MKeyFieldValue] 出错！可能是没有获取到相应的URL参数";
                    return false;
                }
            }

            // This call may itself set MenuId (from EntId), EntId and GroupId, and can trim the
            // list to OnlyAreaId. Every later step depends on those values.
            areaList = Get_MenuAppArea_List();
            if (areaList == null)
            {
                strErrorMsg = "没有获取到该菜单模块";
                // HttpResponse.End stops the current response; in classic ASP.NET it normally
                // aborts the request thread, so the lines after it may not run.
                HttpContext.Current.Response.End();
                return false;
            }

            // Reset first so that a call with GetTag false leaves an empty builder instead of the
            // tag HTML from an earlier run.
            strTagHtml = new StringBuilder();
            if (GetTag)
            {
                // MKEntTag_GetHtml can set EntId to the first tag entity when none was chosen. It
                // runs before HeadWrite and ModuleFill, which filter areas by EntId. It returns
                // null on non-main pages, so strTagHtml can be null afterwards.
                entList = Ixmefen.BLL.Cache.GetEntitysByMenuId(MenuId);
                strTagHtml = MKEntTag_GetHtml(areaList, entList);
            }

            // HeadWrite also sets the Is* flags and may set CtrlPrex. ModuleFill reads both, so
            // this call must come before it.
            strHead = HeadWrite(areaList, JsCssList);
            if (strHead == null)
            {
                strErrorMsg = "没有获取到该菜单头部";
                HttpContext.Current.Response.End();
                return false;
            }

            // Fills moduleMsgList, which replaces any result from an earlier call. It also appends
            // module-specific head content to strHead through the ref parameters of the builders.
            ModuleFill(areaList);
            return true;
        }
        #endregion

        #region GetUrlParamValue
        /// <summary>
        /// Job: ….1.根据 URL 参数的值，判断输出的内容。并且将 URL 参数的值，赋到这个类的各属性中。
        /// </summary>
        /// <returns>是否成功获取到参数值。</returns>
        private bool GetUrlParamValue()
        {
            //获取参数值
            bool paramResult = Ixmefen.BLL.GalroliaHelper.GetUrlParamValue_ForList3(ref MenuId, ref EntId, ref MKeyFieldValue,
                ref ConditionFromLeftTree, ref OtherCondition, ref SearchArea, ref ViewOptionIds, ref PageSize, ref CurrentPage, ref FlowId, ref OperateType);

            //判断显示主界面、表单还是浏览界面
            if (!HaveGiveShowType)
            {
                // OperType is read straight from the query string, with -1 when it is absent.
                // Value 2 forces the form view and 3 prefers the browse view.
                int showType = Request.GetQueryInt("OperType", -1);
                bool mKeyIsEmpty = Utils.StrIsNullOrEmpty(MKeyFieldValue);
                // The form view is chosen when OperType is 2, or when a key value is present and
                // either IsShowForm is set or OperateType is above 0. Example: no OperType,
                // MKeyFieldValue "15", OperateType 1 gives IsShowForm true. With an empty key the
                // outer test passes unless OperType is 2.
                if (showType != 2 && (mKeyIsEmpty || (!IsShowForm && OperateType <= 0)))
                {
                    // The browse view is chosen when OperType is 3, or when a key is present and
                    // IsShowBrowse is already set. Example: empty key and OperType 3 gives
                    // IsShowBrowse true. Empty key and no OperType falls through to the main page.
                    if (showType != 3 && (mKeyIsEmpty || !IsShowBrowse))
                    {
                        IsMainPage = true;
                        IsShowForm = false;
                        IsShowBrowse = false;
                    }
                    else
                    {
                        IsMainPage = false;
                        IsShowForm = false;
                        IsShowBrowse = true;
                    }
                }
                else
                {
                    IsMainPage = false;
                    IsShowForm = true;
                    IsShowBrowse = false;
                }
            }

            //操作类型
            if (OperateType_Out > -1)
            {
                // The overrides are applied after the view choice above. That choice therefore
                // used the URL's MKeyFieldValue and OperateType, not the _Out values.
                // OperateType_Out of 0 counts as an override, while the two Ids need a value above
                // 0.
                OperateType = OperateType_Out;
            }

            if (!Utils.StrIsNullOrEmpty(MKeyFieldValue_Out))
            {
                // Any non-empty MKeyFieldValue_Out replaces the key read from the URL.
                MKeyFieldValue = MKeyFieldValue_Out;
            }

            if (EntId_Out > 0)
            {
                EntId = EntId_Out;
            }

            if (MenuId_Out > 0)
            {
                MenuId = MenuId_Out;
            }

            // The overrides do not change the result; it is only what the URL helper returned.
            return paramResult;
        }
        #endregion

        #region Get_MenuAppArea_List
        /// <summary>
        /// Job: ….2. 根据 MenuId 获取相应的 Ixmefen_MenuAppArea 对象。包括其对应的实体是否存在的判断。返回这个菜单包含的模块和实体List数据。
        /// </summary>
        /// <returns>Ixmefen_MenuAppArea对象List，出错返回空</returns>
        private List<Ixmefen_MenuAppArea> Get_MenuAppArea_List()
        {
            //菜单Id 无效而实体Id 有效时，根据实体查找菜单Id。
            if ((MenuId < 1) && (EntId > 0))
            {
                // Falls back to the menu that owns the entity, so a URL with only EntId still
                // resolves to a page.
                MenuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(EntId);
            }

            // No usable menu means no areas. Main reports this as a missing menu module.
            if (MenuId < 1)
            {
                return null;
            }

            // Areas come from the cache keyed by MenuId; a null result also reaches Main as a
            // missing menu module.
            List<Ixmefen_MenuAppArea> realMenuAppAreaList = Ixmefen.BLL.Cache.GetMenuAppArea(MenuId);
            if (realMenuAppAreaList == null)
            {
                return null;
            }

            // Used for single-area rendering: every area except the one with AreaId equal to
            // OnlyAreaId is removed.
            if (OnlyAreaId > 0)
            {
                //删除不是 当前 OnlyAreaId 的对象 (在 Page.cs 中使用)
                int ci = realMenuAppAreaList.Count - 1;
                // The loop walks from the last index down, so RemoveAt never shifts an element
                // that has not been checked yet.
                while (ci >= 0)
                {
                    if (realMenuAppAreaList[ci].AreaId != OnlyAreaId)
                    {
                        realMenuAppAreaList.RemoveAt(ci);
                    }
                    ci--;
                }
            }

            // With single-entity mode on (the default) and no entity chosen, the first area with
            // ShowMode 1 supplies EntId and GroupId. If no area has ShowMode 1, EntId stays below
            // 1 here and can still be set later by the tag strip.
            if (OnlyShowOneEntity && EntId < 1)     //从数据库中只获取 一个实体 的值
            {
                for (int i = 0; i < realMenuAppAreaList.Count; i++)
                {
                    if (realMenuAppAreaList[i].ShowMode == 1)    //基本信息
                    {
                        EntId = (int)realMenuAppAreaList[i].EntId;
                        GroupId = (int)realMenuAppAreaList[i].GroupId;
                        break;
                    }
                }
            }
            else if (!OnlyShowOneEntity)        //如果为 false 就必须重置，用于不区分实体的页面
            {
                // When single-entity mode is off, the per-area EntId checks in HeadWrite and
                // ModuleFill are skipped anyway. Resetting EntId to -1 lets the tag strip choose
                // the first tag entity as the current one.
                EntId = -1;
            }

            return realMenuAppAreaList;
        }

        #endregion  //end of Get_MenuAppArea_List();

        #region MKEntTag_GetHtml
        /// <summary>
        /// Job: ….3.取得实体标签的源代码。
        /// </summary>
        /// <param name="areaList"></param>
        /// <param name="entList"></param>
        /// <returns></returns>
        private StringBuilder MKEntTag_GetHtml(List<Ixmefen_MenuAppArea> areaList, List<Ixmefen_Entity_Run> entList)
        {
            // Tags exist only on the main page; elsewhere the result is null, not an empty
            // builder.
            if (!IsMainPage) return null;
            if (entList == null) return null;
            StringBuilder strHtml = new StringBuilder();

            // The tag links point back to the current request path, so clicking a tag reloads this
            // same page with another entity.
            string UrlForClick = HttpContext.Current.Request.Url.AbsolutePath;
            if (UrlForClick == null)
            {
                UrlForClick = "";
            }
            //如果不是以 "/" 斜杠开头的页面地址，就直接在最前面增加一个 "/" 斜杠
            if (UrlForClick[0] != '/')
            {
                UrlForClick = "/" + UrlForClick;
            }
            //建立相应的<a/>Tag
            strHtml.Append("<ul class=\"nav\">");
            // Each entity adds one list item only when it is top-level (ParentId below 1), has
            // ShowTag set, and owns at least one area with ShowMode 1 in this menu.
            int i2 = 0;
            while (i2 < entList.Count)
            {
                if (entList[i2].ParentId < 1 && entList[i2].ShowTag)
                {
                    bool showThis = false;
                    if (areaList != null)
                    {
                        // Checks whether this entity has a ShowMode 1 area in the list; without
                        // one it gets no tag.
                        for (int i = 0; i < areaList.Count; i++)
                        {
                            if (areaList[i].EntId == entList[i2].EntId && areaList[i].ShowMode == 1)
                            {
                                showThis = true;
                                break;
                            }
                        }
                    }

                    if (showThis)
                    {
                        // Side effect: the first entity that gets a tag becomes the current entity
                        // when none was chosen. HeadWrite and ModuleFill then render only that
                        // entity's areas.
                        if (EntId < 1)
                        {
                            EntId = entList[i2].EntId;
                        }

                        #region 设置选中的标签
                        // The current entity's item gets the "active" class. Example: path
                        // "/Main.aspx", MenuId 7, EntId 12 gives href
                        // "/Main.aspx?IsUrl=0&MenuId=7&EntId=12".
                        strHtml.Append("     <li class=\"icocool-studio_gallery1 "
                            + (entList[i2].EntId == EntId ? "active" : "")
                            + " menu-item-depth-0\"><a class=\"permalink\" href=\""
                            + UrlForClick
                            + "?IsUrl=0&MenuId=" + entList[i2].MenuId
                            + "&EntId=" + entList[i2].EntId
                            + "\"><span class=\"not-active\">" + entList[i2].EntName
                            + "</span></a></li>");
                        #endregion
                    }
                }
                i2++;
            }
            strHtml.Append("</ul>");

            return strHtml;
        }
        #endregion

        #region HeadWrite
        /// <summary>
        /// Job: ….5.取得模块的头部源代码。
        /// </summary>
        /// <param name="areaList">本菜单的Area列表数据。</param>
        /// <returns>返回头部源代码。</returns>
        private StringBuilder HeadWrite(List<Ixmefen_MenuAppArea> areaList, Dictionary<int, string> JsCssList)
        {
            // Main has already returned when the list is null, so this guard matters only for
            // other callers.
            if (areaList == null) return null;
            StringBuilder strHtml = new StringBuilder();
            for (int i = 0; i < areaList.Count; i++)
            {
                // In single-entity mode only the current entity's areas affect the flags and
                // scripts. The same filter is repeated in ModuleFill so that both steps see the
                // same set of areas.
                if (OnlyShowOneEntity && (areaList[i].EntId != EntId)) continue;

                switch ((int)areaList[i].ModuleTypeId)
                {
                    case (int)Ixmefen.Model.ModuleType.Search:          //查询页面
                        // The visibility rule used throughout: on the main page an area shows
                        // unless its ShowMode is 2 or 5; on a form or browse view only areas with
                        // ShowMode 2 or 5 show. Example: a ShowMode 2 area is hidden on the main
                        // page and shown when IsShowForm is true.
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            IsSearch = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.DefaultForm:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            if (areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5 && Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                // Only the first main-area form sets CtrlPrex here, because the
                                // prefix is written only while it is empty. ModuleFill also sets
                                // it only when empty, so the value chosen here wins there.
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.DefaultFormArea);
                            }

                            // JsCssList is keyed by module type id and must be non-null whenever a
                            // visible form, list form or report area exists. The IsDefaultForm
                            // guard appends the default-form entry only once, even with several
                            // such areas.
                            if (!IsDefaultForm)
                            {
                                if (JsCssList.ContainsKey((int)areaList[i].ModuleTypeId))
                                {
                                    strHtml.Append(JsCssList[(int)areaList[i].ModuleTypeId]);
                                }
                            }
                            IsForm = true;
                            IsDefaultForm = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.AjaxForm:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            // IsAjaxForm is set after this check, so only the first visible Ajax
                            // form appends its JsCssList entry.
                            if (!IsAjaxForm)
                            {
                                if (JsCssList.ContainsKey((int)areaList[i].ModuleTypeId))
                                {
                                    strHtml.Append(JsCssList[(int)areaList[i].ModuleTypeId]);
                                }
                            }
                            if (areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5 && Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.AjaxFormArea);
                            }

                            IsAjaxForm = true;
                            IsForm = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.ListForm:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            if (areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5)
                            {
                                // Unlike the form cases, a main-area list form overwrites CtrlPrex
                                // even when it is already set, so the last such area in list order
                                // decides the prefix.
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.ListFormArea);
                            }
                            // The guard is IsForm, not IsListForm, so the list-form entry is
                            // skipped when any form type was seen earlier in the list.
                            if (!IsForm)
                            {
                                if (JsCssList.ContainsKey((int)areaList[i].ModuleTypeId))
                                {
                                    strHtml.Append(JsCssList[(int)areaList[i].ModuleTypeId]);
                                }
                            }
                            IsForm = true;
                            IsListForm = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.Report:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            if (areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5)
                            {
                                // A main-area report also overwrites CtrlPrex, with the
                                // report-category prefix.
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.ReportCategory);
                            }
                            // IsList can already be true from the default branch. In that case the
                            // report's JsCssList entry is never appended.
                            if (!IsList)
                            {
                                if (JsCssList.ContainsKey((int)areaList[i].ModuleTypeId))
                                {
                                    strHtml.Append(JsCssList[(int)areaList[i].ModuleTypeId]);
                                }
                            }
                            IsList = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.View:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            IsView = true;
                        }
                        break;
                    case (int)Ixmefen.Model.ModuleType.Tree:
                        if ((IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[i].ShowMode == 2 || areaList[i].ShowMode == 5)))
                        {
                            IsTree = true;
                        }
                        break;
                    default:
                        // Any module type not named above turns on the list scripts, but only on
                        // the main page and only for ShowMode other than 2 or 5.
                        if (IsMainPage && areaList[i].ShowMode != 2 && areaList[i].ShowMode != 5)
                            IsList = true;
                        break;
                }
            }

            // The common and dialog scripts are always added. The others follow the flags.
            // Example: a page with a Search and a Report area gets common, dialog, report,
            // form-common and search scripts, but no tree or form scripts.
            strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetCommonJs());
            strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetDialogJs());
            if (IsTree) strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetTreeJsAndCss());
            if (IsList) strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetReportJs());
            if (IsSearch || IsForm) strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetFormCommonJs());
            if (IsSearch || IsTree || IsList) strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetSearchJs());
            if (IsForm) strHtml.Append(Ixmefen.ReportHelper.ScriptLink.GetFormJs());

            return strHtml;
        }

        /// <summary>
        /// Job: .9. 获取设计时，模块容器上需增加的头部
        /// </summary>
        /// <returns>设计时返回容器的开始标记，否则返回空字符串。</returns>
        public static string GetDesigningContainerHtml_head(int ModuleId, int MenuModuleId, bool isDesigning, int moduleTypeId, int menuId, int entId, int tmplId, int groupId, int areaId)
        {
            // Builds the opening tag of the dotted designer wrapper. Its attributes carry the ids
            // of the area so the designer script can identify the module. The attribute name
            // MenuModdleId is spelled as the designer reads it.
            string strDesigningContainer;
            if (isDesigning)
            {
                // string.Concat converts each int to text, so the 17 parts form one tag such as
                // <div ModuleId="3" ... areaId="9" style="...">.
                object[] objs = new object[17];
                objs[0] = "\r\n<div ModuleId=\"";
                objs[1] = ModuleId;
                objs[2] = "\" MenuModdleId=\"";
                objs[3] = MenuModuleId;
                objs[4] = "\" tmplId=\"";
                objs[5] = tmplId;
                objs[6] = "\" menuId=\"";
                objs[7] = menuId;
                objs[8] = "\" moduletypeId=\"";
                objs[9] = moduleTypeId;
                objs[10] = "\" entId=\"";
                objs[11] = entId;
                objs[12] = "\" groupId=\"";
                objs[13] = groupId;
                objs[14] = "\" areaId=\"";
                objs[15] = areaId;
                objs[16] = "\" style=\"position:relative;border:2px dotted #808080;\">";
                strDesigningContainer = string.Concat(objs);
            }
            else
            {
                // Returning an empty string outside design mode lets callers prepend the result
                // without checking the mode themselves.
                strDesigningContainer = "";
            }
            return strDesigningContainer;
        }

        /// <summary>
        /// 获取设计时，模块容器的结束标记
        /// </summary>
        public static string GetDesigningContainerHtml_end(bool isDesigning)
        {
            // Pairs with GetDesigningContainerHtml_head; both must be called with the same flag or
            // the markup becomes unbalanced.
            if (isDesigning)
            {
                return "</div>";
            }
            return "";
        }
        #endregion

        #region ModuleFill
        /// <summary>
        /// Job: ….6.加入各模块。
        /// </summary>
        /// <param name="areaList"></param>
        private bool ModuleFill(List<Ixmefen_MenuAppArea> areaList)
        {
            // Checked once per fill. Every rendered module and the head scripts below depend on
            // it.
            bool isDesigning = Ixmefen.BLL.GalroliaHelper.IsDesigningPage();

            // A new map on each call, so results from an earlier fill are dropped.
            moduleMsgList = new Dictionary<int, ModuleMsg>();
            StringBuilder strModuleDiv = null;
            ModuleMsg modlMsg = new ModuleMsg();
            // tmpSQL starts with the parameters returned by the search form and is then passed by
            // ref into each list builder. The search step therefore has to run before the list
            // areas are rendered.
            List<SqlParam> tmpSQL = null;
            // The search form is rendered only on the main page, and only for the first search
            // area of the current entity, because of the break below. The area's ShowMode is not
            // tested here.
            if (IsMainPage)
            {
                for (int areaIndex = 0; areaIndex < areaList.Count; areaIndex++)
                {
                    if (OnlyShowOneEntity && (areaList[areaIndex].EntId != EntId)) continue;

                    if (areaList[areaIndex].ModuleTypeId == (int)ModuleType.Search)
                    {
                        strModuleDiv = new StringBuilder();
                        // The search builder can add its own head content to strHead and writes
                        // the form markup into strModuleDiv.
                        tmpSQL = Ixmefen.FormHelper.FormBegin.GetSearchForm(areaList[areaIndex].EntId, ref strHead, ref strModuleDiv);
                        if (isDesigning)
                        {
                            strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                            strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                        }

                        // EntName is whatever the previous step left in it, which is "" on a fresh
                        // instance, because the search builder does not return a name.
                        modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                        // The map key is normally the AreaId. A duplicate AreaId is stored under a
                        // random int instead, so the module is still kept, but it can then be
                        // found only through the ModuleType lookups, not by AreaId.
                        if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                        {
                            moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                        }
                        else
                        {
                            Random rm = new Random();
                            moduleMsgList.Add(rm.Next(), modlMsg);
                        }
                        break;
                    }
                }
            }

            // Second pass, in area-list order. The rendering order decides which builder last
            // writes EntName and, through the ref parameters, tmpSQL and strHead. Search areas
            // have no case here, so they are never rendered twice.
            for (int areaIndex = 0; areaIndex < areaList.Count; areaIndex++)
            {
                if (OnlyShowOneEntity && (areaList[areaIndex].EntId != EntId)) continue;

                switch (areaList[areaIndex].ModuleTypeId)
                {
                    case (int)ModuleType.Report:                   //List(可增加双击事件)

                        // Same visibility rule as in HeadWrite.
                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            // Fills CtrlPrex only when HeadWrite and earlier areas left it empty.
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.ListReportArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The list builder returns the entity name and receives the shared
                            // paging, view and condition values. It can replace tmpSQL and append
                            // to strHead through the ref parameters.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetListReport(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                // In design mode the module is wrapped in the dotted container, so
                                // the designer can select it by its ids.
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            // The ModuleMsg stores a copy of the finished HTML as a string, so
                            // later changes to strModuleDiv do not affect it.
                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.Header:                   //标题(只显示列表标题)

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.TitleArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The title module uses the same inputs as the full list but produces
                            // only the list heading markup.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetTitleList(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.RowPageFormReport:        //块式列表(可增加双击事件)

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                // Falls back to the block-report prefix only when no earlier step
                                // chose a prefix.
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.BlockReportArea);
                            }

                            strModuleDiv = new StringBuilder();
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetBlockList(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.SummaryReport:            //日历列表(可增加双击事件)

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.SummaryReportArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The summary list builder has the same signature and shares the same
                            // tmpSQL and strHead as the other list builders.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetSummaryList(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.ImgSummaryReport:         //图片墙

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.ImgSummaryReportArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // Image-wall areas follow the same build, wrap and store steps as the
                            // other list types.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetImgSummyList(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.ListForm:                 //可编辑列表(增加了表单形式编辑列表信息内容)

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (Utils.StrIsNullOrEmpty(CtrlPrex))
                            {
                                // This only runs when CtrlPrex is still empty. Usually HeadWrite
                                // has already set the list-form prefix for main-area list forms.
                                CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.ListFormArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The editable list comes from the form helper, but it takes the same
                            // list and query inputs as the report builders.
                            EntName = Ixmefen.FormHelper.FormBegin.GetListForm(areaList[areaIndex].EntId, MKeyFieldValue, ViewOptionIds, ConditionFromLeftTree, OtherCondition, SearchArea, PageSize, CurrentPage, ref tmpSQL, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.View:                     //量化视图

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            strModuleDiv = new StringBuilder();
                            // The view builder does not return an entity name, so the ModuleMsg
                            // below gets the EntName left by an earlier area, or "" if there was
                            // none.
                            strModuleDiv.Append(Ixmefen.ReportHelper.View.GetViewHtml(areaList[areaIndex].EntId, (string)null));
                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.Tree:                     //空间树

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            strModuleDiv = new StringBuilder();
                            // The tree builder receives the current CtrlPrex and the web.config
                            // connection string, and reports problems through ErrorMsg.
                            strModuleDiv.Append(Ixmefen.Control.LTreeRList.GetSuperTreeHtml(areaList[areaIndex].EntId, CtrlPrex, ref ErrorMsg, ConnectString.GetConnectionString_ByWebConfig()));
                            // A non-blank ErrorMsg is shown inside the module after the tree
                            // markup, so the problem is visible on the page.
                            if (ErrorMsg != null && ErrorMsg.Trim() != "")
                            {
                                strModuleDiv.Append(ErrorMsg);
                            }
                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.DefaultForm:              //默认表单

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            // Only ShowMode 2 or 5 form areas record a Form_CtrlPrex. Main-page
                            // forms got their prefix in HeadWrite.
                            if (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)
                            {
                                Form_CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.DefaultFormArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The form is built for MKeyFieldValue in OperateType mode, so these
                            // two fields, including any _Out overrides, decide which record the
                            // form shows and how.
                            EntName = Ixmefen.FormHelper.FormBegin.GetDefaultForm(areaList[areaIndex].EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.AjaxForm:                 //AJAX表单

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)
                            {
                                Form_CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.AjaxFormArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The Ajax form takes the same key and operate mode as the default
                            // form.
                            EntName = Ixmefen.FormHelper.FormBegin.GetAjaxForm(areaList[areaIndex].EntId, MKeyFieldValue, OperateType, false, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.BrowseForm:               //浏览界面

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)
                            {
                                // Browse areas with ShowMode 2 or 5 record Browse_CtrlPrex. It is
                                // used only when neither CtrlPrex nor Form_CtrlPrex was set.
                                Browse_CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.BrowseFormArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The browse view needs only the entity and key; no paging or
                            // conditions are passed.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetDefaultBrowse(areaList[areaIndex].EntId, MKeyFieldValue, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    case (int)ModuleType.BrowseReport:             //浏览列表

                        if ((IsMainPage && areaList[areaIndex].ShowMode != 2 && areaList[areaIndex].ShowMode != 5) || ((IsShowForm || IsShowBrowse) && (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)))
                        {
                            if (areaList[areaIndex].ShowMode == 2 || areaList[areaIndex].ShowMode == 5)
                            {
                                Browse_CtrlPrex = Ixmefen.Model.CtrlPrefixConvertor.CtrlPrefix2String(Ixmefen.Model.CtrlPrefix.BrowseReportArea);
                            }

                            strModuleDiv = new StringBuilder();
                            // The browse list gets the same inputs as the browse form.
                            EntName = Ixmefen.ReportHelper.ReportBegin.GetBrowseReport(areaList[areaIndex].EntId, MKeyFieldValue, ref strHead, ref strModuleDiv, true);

                            if (isDesigning)
                            {
                                strModuleDiv.Insert(0, GetDesigningContainerHtml_head(areaList[areaIndex].ModuleId, areaList[areaIndex].MenuModuleId, isDesigning, areaList[areaIndex].ModuleTypeId, areaList[areaIndex].MenuId, areaList[areaIndex].EntId, areaList[areaIndex].TemplateId, areaList[areaIndex].GroupId, areaList[areaIndex].AreaId));
                                strModuleDiv.Append(GetDesigningContainerHtml_end(isDesigning));
                            }

                            modlMsg = new ModuleMsg(areaList[areaIndex].ModuleTypeId, areaList[areaIndex].AreaId, areaList[areaIndex].EntId, EntName, strModuleDiv.ToString());
                            if (!moduleMsgList.ContainsKey(areaList[areaIndex].AreaId))
                            {
                                moduleMsgList.Add(areaList[areaIndex].AreaId, modlMsg);
                            }
                            else
                            {
                                Random rm = new Random();
                                moduleMsgList.Add(rm.Next(), modlMsg);
                            }
                        }

                        break;
                    default:
                        break;
                }
            }

            // Fallback order when nothing set CtrlPrex: the form prefix first, then the browse
            // prefix. If both are empty, CtrlPrex stays empty.
            if (Utils.StrIsNullOrEmpty(CtrlPrex))
            {
                if (!Utils.StrIsNullOrEmpty(Form_CtrlPrex))
                {
                    CtrlPrex = Form_CtrlPrex;
                }
                else if (!Utils.StrIsNullOrEmpty(Browse_CtrlPrex))
                {
                    CtrlPrex = Browse_CtrlPrex;
                }
            }

            if (isDesigning)
            {
                // The designer scripts are added once per fill, after all modules have been built.
                // Unlike GetDesigningContainerHtml, there is no check for tags already in strHead.
                strHead.Append("\r\n<script src=\"/js/GalroliaModuleDesigner.js\"></script>");
                strHead.Append("\r\n<script src=\"/js/KL_Menu.js\"></script>");
            }

            return true;
        }
        #endregion

        #region Designing
        /// <summary>
        /// 根据菜单Id、实体Id和模块类型，找到对应的模块配置。
        /// </summary>
        /// <returns>找到的模块配置，找不到返回空。</returns>
        public static Ixmefen_MenuAppArea GetAreaList(ref int menuId, ref int entId, int moduleTypeId)
        {
            // Resolves the menu from the entity when no menu is given. The resolved value is
            // written back through the ref parameter.
            if (menuId < 1 && entId > 0)
            {
                menuId = Ixmefen.BLL.Ixmefen_Entity_Run.GetMenuId(entId);
            }

            // Gives up only when both ids are missing. If the entity lookup found no menu, the
            // cache is still queried with menuId below 1.
            if (menuId < 1 && entId < 1)
            {
                return null;
            }

            List<Ixmefen_MenuAppArea> areaList = Ixmefen.BLL.Cache.GetMenuAppArea(menuId);
            if (areaList == null)
            {
                return null;
            }

            for (int i = 0; i < areaList.Count; i++)
            {
                // Returns the first area of the requested module type. An entId below 1 matches an
                // area of any entity.
                if (areaList[i].ModuleTypeId == moduleTypeId && (entId < 1 || entId == areaList[i].EntId))
                {
                    return areaList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 设计时，为模块的html代码加上设计容器，并在头部加入设计时所需的 js。
        /// </summary>
        public static void GetDesigningContainerHtml(int moduleTypeId, int menuId, int entId, ref StringBuilder strHead, ref StringBuilder strModuleHtml)
        {
            // Outside design mode neither builder is touched, so the call can be made on every
            // request.
            bool isDesigning = Ixmefen.BLL.GalroliaHelper.IsDesigningPage();
            if (!isDesigning) return;

            Ixmefen_MenuAppArea area = GetAreaList(ref menuId, ref entId, moduleTypeId);
            if (area != null)
            {
                // A matching area gives the full set of ids from the configuration for the
                // designer to read.
                strModuleHtml.Insert(0, "\r\n<div tmplId=\"" + area.TemplateId
                    + "\" menuId=\"" + area.MenuId
                    + "\" moduletypeId=\"" + area.ModuleTypeId
                    + "\" entId=\"" + area.EntId
                    + "\" groupId=\"" + area.GroupId
                    + "\" areaId=\"" + area.AreaId
                    + "\" style=\"position:relative;border:2px dotted #808080;\">");
            }
            else
            {
                // Without a matching area, only the ids the caller passed are written, using any
                // menuId resolved by GetAreaList.
                strModuleHtml.Insert(0, "\r\n<div menuId=\"" + menuId
                    + "\" moduletypeId=\"" + moduleTypeId
                    + "\" entId=\"" + entId
                    + "\" style=\"position:relative;border:2px dotted #808080;\">");
            }
            strModuleHtml.Append("</div>");

            // A substring search on strHead keeps each designer script from being included twice
            // when several modules are wrapped on the same page.
            if (strHead.ToString().IndexOf("GalroliaModuleDesigner.js") < 0)
            {
                strHead.Append("\r\n<script src=\"/js/GalroliaModuleDesigner.js\"></script>");
            }
            if (strHead.ToString().IndexOf("KL_Menu.js") < 0)
            {
                strHead.Append("\r\n<script src=\"/js/KL_Menu.js\"></script>");
            }
        }
        #endregion

        #region Module_GetHtml
        /// <summary>
        /// Job: 根据 AreaId 获取生成的 Module Html代码。
        /// </summary>
        /// <param name="AreaId"></param>
        /// <returns></returns>
        public string GetModuleHtml(int AreaId)
        {
            string returnHtml;
            // Before ModuleFill runs, moduleMsgList is null and this returns "". An unknown AreaId
            // also gives "", so callers cannot tell a missing module from an empty one.
            if ((moduleMsgList != null) && (moduleMsgList.ContainsKey(AreaId)))
            {
                ModuleMsg modlMsg = this.moduleMsgList[AreaId];
                // A null ModuleHtml is returned as "" so callers can concatenate the result
                // directly.
                returnHtml = modlMsg.ModuleHtml == null ? "" : modlMsg.ModuleHtml;
            }
            else
            {
                returnHtml = "";
            }
            return returnHtml;
        }

        /// <summary>
        /// Job: 根据 AreaId 获取生成的 ModuleMsg 对象。
        /// </summary>
        /// <param name="AreaId">模块的 AreaId......</param>
        /// <returns>包含模块内容及附属性的对象。</returns>
        public ModuleMsg GetModuleObj(int AreaId)
        {
            ModuleMsg modlMsg;
            // Returns null both before ModuleFill and for an AreaId that has no entry, including a
            // module stored under a random key.
            if ((moduleMsgList != null) && (moduleMsgList.ContainsKey(AreaId)))
            {
                modlMsg = this.moduleMsgList[AreaId];
            }
            else
            {
                modlMsg = null;
            }
            return modlMsg;
        }

        /// <summary>
        /// Job: 根据 ModuleType 获取生成的 Module Html代码。
        /// </summary>
        /// <param name="mdltype">模块的ModuleType类型...</param>
        /// <returns>返回模块内容及String类型的数据.</returns>
        public string GetModuleHtml(ModuleType mdltype)
        {
            int modlTypeId = (int)mdltype;
            if (moduleMsgList != null)
            {
                // Returns the first module of the type that the enumeration yields. When several
                // areas share a type, only that one is reachable here.
                foreach (ModuleMsg modlMsg in moduleMsgList.Values)
                {
                    if (modlMsg.ModuleTypeId == modlTypeId)
                    {
                        return modlMsg.ModuleHtml == null ? "" : modlMsg.ModuleHtml;
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Job: 根据 ModuleType 获取生成的 ModuleMsg 对象。
        /// </summary>
        /// <param name="mdltype">模块的 ModuleType 类型......</param>
        /// <returns>返回 ModuleMsg 对象数据。</returns>
        public ModuleMsg GetModuleObj(ModuleType mdltype)
        {
            int modlTypeId = (int)mdltype;
            if (moduleMsgList != null)
            {
                // Same lookup as GetModuleHtml(ModuleType), but it returns the whole ModuleMsg, or
                // null when no module of that type was rendered.
                foreach (ModuleMsg modlMsg in moduleMsgList.Values)
                {
                    if (modlMsg.ModuleTypeId == modlTypeId)
                    {
                        return modlMsg;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
