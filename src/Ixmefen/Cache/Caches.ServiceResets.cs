using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Caching;

using Ixmefen.Common;
using Ixmefen.Config;

namespace Ixmefen.Cache
{
    /// <summary>
    /// 数据缓存
    /// </summary>
    public partial class Caches
    {

        #region "重置缓存"


        #region "Ixmefen_Ixmefen.Core.Services"

        #region "dbo.Ixmefen_SysColumnType"

        /// <summary>
        /// 重置 基类系统字段类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysColumnType()
        {
            // The key is the table name from the region with the "dbo." schema dropped, so
            // "dbo.Ixmefen_SysColumnType" becomes "Ixmefen_SysColumnType". The string is not
            // checked when the code builds. A misspelt key still compiles but does not reach data
            // cached under the table's own name. This is one of the few resets here that calls
            // RemoveCacheEntry; most call ClearCacheByName.
            RemoveCacheEntry("Ixmefen_SysColumnType");
        }
        #endregion

        #region "dbo.Ixmefen_Account"

        /// <summary>
        /// 重置 会员账户 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Account()
        {
            // Passes only "Ixmefen_Account". Keys built on accounts, such as
            // Ixmefen_AccountSystem and Ixmefen_AccountSystemView, each have their own reset and
            // are not reached from here.
            ClearCacheByName("Ixmefen_Account");
        }
        #endregion

        #region "dbo.Ixmefen_App"

        /// <summary>
        /// 重置 应用 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_App()
        {
            // Uses RemoveCacheEntry, while ReSet_Ixmefen_AppColumn uses ClearCacheByName.
            // Resetting an app leaves its column data alone; call both when both tables change.
            RemoveCacheEntry("Ixmefen_App");
        }
        #endregion

        #region "dbo.Ixmefen_AppColumn"

        /// <summary>
        /// 重置 应用字段 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AppColumn()
        {
            ClearCacheByName("Ixmefen_AppColumn");
        }
        #endregion

        #region "dbo.Ixmefen_Version"

        /// <summary>
        /// 重置 版本 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Version()
        {
            ClearCacheByName("Ixmefen_Version");
        }
        #endregion

        #region "dbo.Ixmefen_SysTaskType"

        /// <summary>
        /// 重置 系统任务类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysTaskType()
        {
            ClearCacheByName("Ixmefen_SysTaskType");
        }
        #endregion

        #region "dbo.Ixmefen_SystemVariable"

        /// <summary>
        /// 重置 系统变量 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SystemVariable()
        {
            ClearCacheByName("Ixmefen_SystemVariable");
        }
        #endregion

        #region "dbo.Ixmefen_SysDataType"

        /// <summary>
        /// 重置 数据类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysDataType()
        {
            ClearCacheByName("Ixmefen_SysDataType");
        }
        #endregion

        #region "dbo.Ixmefen_SysControlTypeView"

        /// <summary>
        /// 重置 系统控件类型视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysControlTypeView()
        {
            ClearCacheByName("Ixmefen_SysControlTypeView");
        }
        #endregion

        #region "dbo.Ixmefen_SysDataTypeView"

        /// <summary>
        /// 重置 数据类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysDataTypeView()
        {
            // Shares its summary text with ReSet_Ixmefen_SysDataType. Only the key string, ending
            // in "View", tells the two resets apart.
            ClearCacheByName("Ixmefen_SysDataTypeView");
        }
        #endregion

        #region "dbo.Ixmefen_SysRegularExpression"

        /// <summary>
        /// 重置 系统正则表达式 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysRegularExpression()
        {
            ClearCacheByName("Ixmefen_SysRegularExpression");
        }
        #endregion

        #region "dbo.Ixmefen_SysTaskTypeView"

        /// <summary>
        /// 重置 系统任务类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysTaskTypeView()
        {
            // Shares its summary text with ReSet_Ixmefen_SysTaskType. The key string is what
            // separates the view from the table.
            ClearCacheByName("Ixmefen_SysTaskTypeView");
        }
        #endregion

        #region "dbo.Ixmefen_SysControlTypePrivilege"

        /// <summary>
        /// 重置 系统控件类型访问权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysControlTypePrivilege()
        {
            ClearCacheByName("Ixmefen_SysControlTypePrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_UserGroup"

        /// <summary>
        /// 重置 会员权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_UserGroup()
        {
            ClearCacheByName("Ixmefen_UserGroup");
        }
        #endregion

        #region "dbo.Ixmefen_SysFieldDeal"

        /// <summary>
        /// 重置 系统字段处理 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SysFieldDeal()
        {
            ClearCacheByName("Ixmefen_SysFieldDeal");
        }
        #endregion

        #region "dbo.Ixmefen_AccountSystem"

        /// <summary>
        /// 重置 会员系统 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AccountSystem()
        {
            ClearCacheByName("Ixmefen_AccountSystem");
        }
        #endregion

        #region "dbo.Ixmefen_UserSystemView"

        /// <summary>
        /// 重置 会员系统视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_UserSystemView()
        {
            ClearCacheByName("Ixmefen_UserSystemView");
        }
        #endregion

        #region "dbo.Ixmefen_UserSystemView2"

        /// <summary>
        /// 重置 会员系统视图2 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_UserSystemView2()
        {
            // Ixmefen_UserSystemView2 is a separate key from Ixmefen_UserSystemView, each with
            // its own reset. Neither method calls the other, so changes that affect both views
            // need both calls.
            ClearCacheByName("Ixmefen_UserSystemView2");
        }
        #endregion

        #region "dbo.Ixmefen_UserInSystem"

        /// <summary>
        /// 重置 会员所在系统 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_UserInSystem()
        {
            ClearCacheByName("Ixmefen_UserInSystem");
        }
        #endregion

        #region "dbo.Ixmefen_AccountSystemView"

        /// <summary>
        /// 重置 会员系统视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AccountSystemView()
        {
            // Shares its summary text with ReSet_Ixmefen_UserSystemView. The keys differ, and
            // each reset passes only its own.
            ClearCacheByName("Ixmefen_AccountSystemView");
        }
        #endregion

        #region "dbo.Ixmefen_AccountUsingSystem"

        /// <summary>
        /// 重置 会员开通系统 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AccountUsingSystem()
        {
            // Uses RemoveCacheEntry, unlike the account and system resets around it.
            // ReSet_Ixmefen_Account does not touch this key, so run both when an account and the
            // systems it uses change together.
            RemoveCacheEntry("Ixmefen_AccountUsingSystem");
        }
        #endregion

        #region "dbo.Ixmefen_SystemType"

        /// <summary>
        /// 重置 系统类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SystemType()
        {
            ClearCacheByName("Ixmefen_SystemType");
        }
        #endregion

        #region "dbo.Ixmefen_SystemTypeGroup"

        /// <summary>
        /// 重置 系统类型组 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SystemTypeGroup()
        {
            ClearCacheByName("Ixmefen_SystemTypeGroup");
        }
        #endregion

        #endregion

        #region "Ixmefen_Ixmefen.Template.Services"

        #region "dbo.Ixmefen_Module"

        /// <summary>
        /// 重置 模块 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Module()
        {
            ClearCacheByName("Ixmefen_Module");
        }
        #endregion

        #region "dbo.Ixmefen_Style"

        /// <summary>
        /// 重置 风格 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Style()
        {
            ClearCacheByName("Ixmefen_Style");
        }
        #endregion

        #region "dbo.Ixmefen_Template"

        /// <summary>
        /// 重置 模板 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Template()
        {
            ClearCacheByName("Ixmefen_Template");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateLayout"

        /// <summary>
        /// 重置 模板布局 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateLayout()
        {
            ClearCacheByName("Ixmefen_TemplateLayout");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateArea"

        /// <summary>
        /// 重置 模板区域 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateArea()
        {
            ClearCacheByName("Ixmefen_TemplateArea");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleType"

        /// <summary>
        /// 重置 模型类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleType()
        {
            ClearCacheByName("Ixmefen_ModuleType");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateModuleView"

        /// <summary>
        /// 重置 模板模块视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateModuleView()
        {
            ClearCacheByName("Ixmefen_TemplateModuleView");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleGroup"

        /// <summary>
        /// 重置 区域组 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleGroup()
        {
            ClearCacheByName("Ixmefen_ModuleGroup");
        }
        #endregion

        #region "dbo.Ixmefen_TemplatePrivilege"

        /// <summary>
        /// 重置 模板权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplatePrivilege()
        {
            ClearCacheByName("Ixmefen_TemplatePrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_StylePrivilege"

        /// <summary>
        /// 重置 风格权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_StylePrivilege()
        {
            // Style privileges use RemoveCacheEntry, while ReSet_Ixmefen_Style uses
            // ClearCacheByName. Changing a style and its privileges together takes both calls.
            RemoveCacheEntry("Ixmefen_StylePrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleTypePrivilege"

        /// <summary>
        /// 重置 模型类型访问权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleTypePrivilege()
        {
            // Module type privileges and the module type view use RemoveCacheEntry, while
            // ReSet_Ixmefen_ModuleType uses ClearCacheByName. None of the three calls another, so
            // a change to module types that shows up in the view or the privileges needs each
            // reset run.
            RemoveCacheEntry("Ixmefen_ModuleTypePrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateMMView"

        /// <summary>
        /// 重置 模板模型区域视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateMMView()
        {
            ClearCacheByName("Ixmefen_TemplateMMView");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateAreaGroup"

        /// <summary>
        /// 重置 模板区域组 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateAreaGroup()
        {
            ClearCacheByName("Ixmefen_TemplateAreaGroup");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleView"

        /// <summary>
        /// 重置 展示模型视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleView()
        {
            ClearCacheByName("Ixmefen_ModuleView");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleTypeView"

        /// <summary>
        /// 重置 展示模型类型视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleTypeView()
        {
            // Uses RemoveCacheEntry, like the privilege reset above, and unlike
            // ReSet_Ixmefen_ModuleType and ReSet_Ixmefen_ModuleView.
            RemoveCacheEntry("Ixmefen_ModuleTypeView");
        }
        #endregion

        #region "dbo.Ixmefen_ModuleUICell"

        /// <summary>
        /// 重置 模型容器 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ModuleUICell()
        {
            ClearCacheByName("Ixmefen_ModuleUICell");
        }
        #endregion

        #region "dbo.Ixmefen_TemplateView"

        /// <summary>
        /// 重置 模板视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_TemplateView()
        {
            ClearCacheByName("Ixmefen_TemplateView");
        }
        #endregion

        #region "dbo.Encode_File"

        /// <summary>
        /// 重置 编码文件 统一用方法
        /// </summary>
        public static void ReSet_Encode_File()
        {
            // This key has no "Ixmefen_" prefix because the table is dbo.Encode_File. Keep the
            // key equal to the table name rather than adding the prefix the other keys carry.
            ClearCacheByName("Encode_File");
        }
        #endregion

        #region "dbo.Encode_Replace"

        /// <summary>
        /// 重置 编码替换 统一用方法
        /// </summary>
        public static void ReSet_Encode_Replace()
        {
            // Same rule as the key above: the table is dbo.Encode_Replace, so the key has no
            // "Ixmefen_" prefix.
            ClearCacheByName("Encode_Replace");
        }
        #endregion

        #endregion

        #region "Ixmefen_Datasac.Services"

        #region "dbo.Ixmefen_System"

        /// <summary>
        /// 重置 系统管理 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_System()
        {
            ClearCacheByName("Ixmefen_System");
        }
        #endregion

        #region "dbo.Ixmefen_SystemChild"

        /// <summary>
        /// 重置 子系统管理 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SystemChild()
        {
            ClearCacheByName("Ixmefen_SystemChild");
        }
        #endregion

        #region "dbo.Ixmefen_SystemObject"

        /// <summary>
        /// 重置 系统对象 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SystemObject()
        {
            // System objects use RemoveCacheEntry, while ReSet_Ixmefen_System and
            // ReSet_Ixmefen_SystemChild use ClearCacheByName. Each key is reset only by its own
            // method.
            RemoveCacheEntry("Ixmefen_SystemObject");
        }
        #endregion

        #region "dbo.Ixmefen_DBConnect"

        /// <summary>
        /// 重置 数据连接 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DBConnect()
        {
            ClearCacheByName("Ixmefen_DBConnect");
        }
        #endregion

        #region "dbo.Ixmefen_DBTable_Run"

        /// <summary>
        /// 重置 数据表_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DBTable_Run()
        {
            // Tables use RemoveCacheEntry, while table fields use ClearCacheByName in the next
            // method. This method leaves the Ixmefen_DBTableField_Run key alone.
            RemoveCacheEntry("Ixmefen_DBTable_Run");
        }
        #endregion

        #region "dbo.Ixmefen_DBTableField_Run"

        /// <summary>
        /// 重置 数据表字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DBTableField_Run()
        {
            ClearCacheByName("Ixmefen_DBTableField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_EntityPrivilege"

        /// <summary>
        /// 重置 实体权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_EntityPrivilege()
        {
            ClearCacheByName("Ixmefen_EntityPrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_EntityPrivilegeView"

        /// <summary>
        /// 重置 实体权限视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_EntityPrivilegeView()
        {
            ClearCacheByName("Ixmefen_EntityPrivilegeView");
        }
        #endregion

        #region "dbo.Ixmefen_EntityPrivilegeRoleView"

        /// <summary>
        /// 重置 实体权限角色视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_EntityPrivilegeRoleView()
        {
            ClearCacheByName("Ixmefen_EntityPrivilegeRoleView");
        }
        #endregion

        #region "dbo.Ixmefen_Entity_Run"

        /// <summary>
        /// 重置 实体_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Entity_Run()
        {
            ClearCacheByName("Ixmefen_Entity_Run");
        }
        #endregion

        #region "dbo.Ixmefen_OutPut_Run"

        /// <summary>
        /// 重置 输出_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_OutPut_Run()
        {
            ClearCacheByName("Ixmefen_OutPut_Run");
        }
        #endregion

        #region "dbo.Ixmefen_OutPutField_Run"

        /// <summary>
        /// 重置 输出字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_OutPutField_Run()
        {
            ClearCacheByName("Ixmefen_OutPutField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_SQLParameter_Run"

        /// <summary>
        /// 重置 SQL参数_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SQLParameter_Run()
        {
            ClearCacheByName("Ixmefen_SQLParameter_Run");
        }
        #endregion

        #region "dbo.Ixmefen_DefaultForm_Run"

        /// <summary>
        /// 重置 默认表单_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DefaultForm_Run()
        {
            ClearCacheByName("Ixmefen_DefaultForm_Run");
        }
        #endregion

        #region "dbo.Ixmefen_DefaultFormField_Run"

        /// <summary>
        /// 重置 默认表单字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DefaultFormField_Run()
        {
            ClearCacheByName("Ixmefen_DefaultFormField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_ListForm_Run"

        /// <summary>
        /// 重置 列表表单_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ListForm_Run()
        {
            ClearCacheByName("Ixmefen_ListForm_Run");
        }
        #endregion

        #region "dbo.Ixmefen_ListFormField_Run"

        /// <summary>
        /// 重置 列表表单字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ListFormField_Run()
        {
            ClearCacheByName("Ixmefen_ListFormField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_AjaxForm_Run"

        /// <summary>
        /// 重置 Ajax表单_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AjaxForm_Run()
        {
            ClearCacheByName("Ixmefen_AjaxForm_Run");
        }
        #endregion

        #region "dbo.Ixmefen_AjaxFormField_Run"

        /// <summary>
        /// 重置 Ajax表单字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_AjaxFormField_Run()
        {
            ClearCacheByName("Ixmefen_AjaxFormField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_SearchForm_Run"

        /// <summary>
        /// 重置 搜索表单_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SearchForm_Run()
        {
            // Search forms use RemoveCacheEntry, while the other form resets in this region use
            // ClearCacheByName, including the search form field reset. Resetting the form does not
            // reset its fields; call ReSet_Ixmefen_SearchFormField_Run as well when both change.
            RemoveCacheEntry("Ixmefen_SearchForm_Run");
        }
        #endregion

        #region "dbo.Ixmefen_SearchFormField_Run"

        /// <summary>
        /// 重置 搜索表单字段_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_SearchFormField_Run()
        {
            ClearCacheByName("Ixmefen_SearchFormField_Run");
        }
        #endregion

        #region "dbo.Ixmefen_FormDataSource_Run"

        /// <summary>
        /// 重置 表单数据源_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_FormDataSource_Run()
        {
            ClearCacheByName("Ixmefen_FormDataSource_Run");
        }
        #endregion

        #endregion

        #region "Ixmefen_Menu.Services"

        #region "dbo.Ixmefen_MenuPrivilege"

        /// <summary>
        /// 重置 菜单权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MenuPrivilege()
        {
            ClearCacheByName("Ixmefen_MenuPrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_MenuPrivilegeView"

        /// <summary>
        /// 重置 菜单权限视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MenuPrivilegeView()
        {
            ClearCacheByName("Ixmefen_MenuPrivilegeView");
        }
        #endregion

        #region "dbo.Ixmefen_MenuPrivilegeRoleView"

        /// <summary>
        /// 重置 菜单权限角色视图 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MenuPrivilegeRoleView()
        {
            ClearCacheByName("Ixmefen_MenuPrivilegeRoleView");
        }
        #endregion

        #region "dbo.Ixmefen_Menu_Run"

        /// <summary>
        /// 重置 菜单_执行 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Menu_Run()
        {
            ClearCacheByName("Ixmefen_Menu_Run");
        }
        #endregion

        #region "dbo.Ixmefen_MenuAppArea"

        /// <summary>
        /// 重置 菜单应用区域 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MenuAppArea()
        {
            ClearCacheByName("Ixmefen_MenuAppArea");
        }
        #endregion

        #region "dbo.Ixmefen_MenuRelated"

        /// <summary>
        /// 重置 菜单关联 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MenuRelated()
        {
            // Uses RemoveCacheEntry; every other menu reset in this region uses ClearCacheByName.
            RemoveCacheEntry("Ixmefen_MenuRelated");
        }
        #endregion

        #endregion

        #region "Ixmefen_News.Services"

        #region "dbo.Ixmefen_NewsPrivilege"

        /// <summary>
        /// 重置 新闻权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_NewsPrivilege()
        {
            ClearCacheByName("Ixmefen_NewsPrivilege");
        }
        #endregion

        #endregion

        #region "Ixmefen_IM.Services"

        #region "dbo.Ixmefen_IMail"

        /// <summary>
        /// 重置 企业内部邮件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMail()
        {
            ClearCacheByName("Ixmefen_IMail");
        }
        #endregion

        #region "dbo.Ixmefen_Mail"

        /// <summary>
        /// 重置 邮箱邮件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Mail()
        {
            ClearCacheByName("Ixmefen_Mail");
        }
        #endregion

        #region "dbo.Ixmefen_IMail_Attachment"

        /// <summary>
        /// 重置 企业内部邮件附件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMail_Attachment()
        {
            // The attachment key is separate from Ixmefen_IMail. Resetting mail runs no call for
            // its attachments, or the reverse, so each table that changed needs its own reset.
            ClearCacheByName("Ixmefen_IMail_Attachment");
        }
        #endregion

        #region "dbo.Ixmefen_Mail_Attachment"

        /// <summary>
        /// 重置 邮箱邮件附件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Mail_Attachment()
        {
            // Separate from the Ixmefen_Mail key, in the same way as the internal mail
            // attachments above.
            ClearCacheByName("Ixmefen_Mail_Attachment");
        }
        #endregion

        #region "dbo.Ixmefen_INote"

        /// <summary>
        /// 重置 内部便条 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_INote()
        {
            ClearCacheByName("Ixmefen_INote");
        }
        #endregion

        #region "dbo.Ixmefen_IMailReceiver"

        /// <summary>
        /// 重置 企业内部邮件接收者 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMailReceiver()
        {
            ClearCacheByName("Ixmefen_IMailReceiver");
        }
        #endregion

        #region "dbo.Ixmefen_MailReceiver"

        /// <summary>
        /// 重置 邮箱邮件接收地址 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MailReceiver()
        {
            ClearCacheByName("Ixmefen_MailReceiver");
        }
        #endregion

        #region "dbo.Ixmefen_MessageReceiver"

        /// <summary>
        /// 重置 消息接收者 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MessageReceiver()
        {
            ClearCacheByName("Ixmefen_MessageReceiver");
        }
        #endregion

        #region "dbo.Ixmefen_MessageReply"

        /// <summary>
        /// 重置 消息回复 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_MessageReply()
        {
            ClearCacheByName("Ixmefen_MessageReply");
        }
        #endregion

        #region "dbo.Ixmefen_Message"

        /// <summary>
        /// 重置 消息 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Message()
        {
            // Messages, their receivers and their replies each have their own key and reset. This
            // method passes only "Ixmefen_Message".
            ClearCacheByName("Ixmefen_Message");
        }
        #endregion

        #region "dbo.Ixmefen_IMRoom"

        /// <summary>
        /// 重置 聊天室 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMRoom()
        {
            ClearCacheByName("Ixmefen_IMRoom");
        }
        #endregion

        #region "dbo.Ixmefen_IMAttachment"

        /// <summary>
        /// 重置 聊天附件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMAttachment()
        {
            ClearCacheByName("Ixmefen_IMAttachment");
        }
        #endregion

        #region "dbo.Ixmefen_IMessage"

        /// <summary>
        /// 重置 即时消息 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMessage()
        {
            ClearCacheByName("Ixmefen_IMessage");
        }
        #endregion

        #region "dbo.Ixmefen_IMRoomMsg"

        /// <summary>
        /// 重置 聊天室消息 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMRoomMsg()
        {
            ClearCacheByName("Ixmefen_IMRoomMsg");
        }
        #endregion

        #region "dbo.Ixmefen_IMRoomLgr"

        /// <summary>
        /// 重置 聊天室登录 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMRoomLgr()
        {
            ClearCacheByName("Ixmefen_IMRoomLgr");
        }
        #endregion

        #region "dbo.Ixmefen_LinkMan"

        /// <summary>
        /// 重置 客户联系人 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_LinkMan()
        {
            ClearCacheByName("Ixmefen_LinkMan");
        }
        #endregion

        #region "dbo.Ixmefen_LinkManGroup"

        /// <summary>
        /// 重置 客户联系人组 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_LinkManGroup()
        {
            ClearCacheByName("Ixmefen_LinkManGroup");
        }
        #endregion

        #region "dbo.Ixmefen_IMRelationship"

        /// <summary>
        /// 重置 即时消息关系 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_IMRelationship()
        {
            ClearCacheByName("Ixmefen_IMRelationship");
        }
        #endregion

        #region "dbo.Ixmefen_Remind"

        /// <summary>
        /// 重置 提醒 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Remind()
        {
            // Uses RemoveCacheEntry, unlike the messaging and schedule resets around it.
            RemoveCacheEntry("Ixmefen_Remind");
        }
        #endregion

        #region "dbo.Ixmefen_Schedule"

        /// <summary>
        /// 重置 日程 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Schedule()
        {
            ClearCacheByName("Ixmefen_Schedule");
        }
        #endregion

        #region "dbo.Ixmefen_ScheduleType"

        /// <summary>
        /// 重置 日程类型 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_ScheduleType()
        {
            ClearCacheByName("Ixmefen_ScheduleType");
        }
        #endregion

        #region "dbo.Ixmefen_WeiBoFile"

        /// <summary>
        /// 重置 微博附件 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_WeiBoFile()
        {
            ClearCacheByName("Ixmefen_WeiBoFile");
        }
        #endregion

        #region "dbo.Ixmefen_Document"

        /// <summary>
        /// 重置 文档 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Document()
        {
            // Uses RemoveCacheEntry, unlike the diary and micro-blog resets around it.
            RemoveCacheEntry("Ixmefen_Document");
        }
        #endregion

        #region "dbo.Ixmefen_Diary"

        /// <summary>
        /// 重置 日志 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_Diary()
        {
            ClearCacheByName("Ixmefen_Diary");
        }
        #endregion

        #region "dbo.Ixmefen_DiaryPrivilege"

        /// <summary>
        /// 重置 日志权限 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DiaryPrivilege()
        {
            // Diary privileges go through RemoveCacheEntry, while the diary, its tags and its
            // replies use ClearCacheByName. None of these methods calls another, so each changed
            // table needs its own reset.
            RemoveCacheEntry("Ixmefen_DiaryPrivilege");
        }
        #endregion

        #region "dbo.Ixmefen_DiaryTag"

        /// <summary>
        /// 重置 日志标签 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DiaryTag()
        {
            ClearCacheByName("Ixmefen_DiaryTag");
        }
        #endregion

        #region "dbo.Ixmefen_DiaryReply"

        /// <summary>
        /// 重置 日志回复 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_DiaryReply()
        {
            ClearCacheByName("Ixmefen_DiaryReply");
        }
        #endregion

        #region "dbo.Ixmefen_WeiBo"

        /// <summary>
        /// 重置 微博 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_WeiBo()
        {
            // Micro-blog posts and their files (Ixmefen_WeiBoFile) are reset by separate methods.
            // Neither calls the other.
            ClearCacheByName("Ixmefen_WeiBo");
        }
        #endregion

        #region "dbo.Ixmefen_NewsFile"

        /// <summary>
        /// 重置 新闻资料 统一用方法
        /// </summary>
        public static void ReSet_Ixmefen_NewsFile()
        {
            // This reset sits in the IM region, while ReSet_Ixmefen_NewsPrivilege sits in the
            // News region. Regions only group the source; which cache is cleared depends solely on
            // the key passed.
            ClearCacheByName("Ixmefen_NewsFile");
        }
        #endregion

        #endregion

        #endregion
    }
}
