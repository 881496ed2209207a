/*
 * Gathers small internal static helpers that take workflow, role, department, position, menu and
 * condition entities typed as object, cast them to their model types, and read or write one
 * property each. Other helpers pass a connection string, also typed as object, to BLL calls that
 * load a model by id, add a record, or build a CommandInfo for a delete or insert. Because the
 * getters, setters and Add helpers cast the same object, values set on an instance are what the
 * matching Add call receives. The remaining helpers reset form caches, resolve a Type from a
 * handle, and run license validation, which the licensed nested processor type ties to
 * FormLicenseProvider.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Ixmefen.Cache;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 表单发布集中管理:
    /// 1.1 保存设置流程开始权限
    /// 2.1 保存新建时可写必填字段设置
    /// 3.1 保存设置流程处理权限
    /// 3.3 保存条件转交数据
    /// 5.1 保存菜单关连数据
    /// 5.2 保存应用区域数据
    /// 6.1 刷新各版块缓存数据
    /// </summary>
    public partial class FormPublish
    {
        #region 流程开始权限
        /// <summary>
        /// Every helper here casts its object argument to the concrete model type, so an argument
        /// of another runtime type throws InvalidCastException, and a null argument throws
        /// NullReferenceException when the property is read.
        /// </summary>
        internal static string GetFlowTypeQueryNames(object flowType)
        {
            return ((WF_FlowType)flowType).QueryNames;
        }

        /// <summary>
        /// Returns the privilege's CanStart value as stored on the model, with no other check.
        /// </summary>
        internal static bool GetPrivilegeCanStart(object privilege)
        {
            return ((WF_FlowTypePrivilege)privilege).CanStart;
        }

        internal static string GetFlowTypeCanStartUsers(object flowType)
        {
            return ((WF_FlowType)flowType).CanStartUsers;
        }

        internal static string GetFlowTypeCanStartNames(object flowType)
        {
            return ((WF_FlowType)flowType).CanStartNames;
        }

        /// <summary>
        /// The connection is cast to string before the BLL loader gets it; a non-string throws
        /// InvalidCastException, while null is passed on as null.
        /// </summary>
        internal static Ixmefen_Role GetRoleModel(int roleId, object connection)
        {
            return Ixmefen.BLL.Ixmefen_Role.GetModel(roleId, (string)connection);
        }

        /// <summary>
        /// The object returned by GetRoleModel can be passed back here, and to GetRoleId, to read
        /// its name and id without the caller naming Ixmefen_Role.
        /// </summary>
        internal static string GetRoleName(object role)
        {
            return ((Ixmefen_Role)role).RoleName;
        }

        internal static int GetRoleId(object role)
        {
            return ((Ixmefen_Role)role).RoleId;
        }

        internal static string GetFlowTypeCanStartRolesId(object flowType)
        {
            return ((WF_FlowType)flowType).CanStartRolesId;
        }

        internal static string GetFlowTypeCanStartRoles(object flowType)
        {
            return ((WF_FlowType)flowType).CanStartRoles;
        }

        /// <summary>
        /// The cast needs an actual List&lt;WF_FlowTypePrivilege&gt;; an array or another
        /// collection type throws InvalidCastException even if it holds the same elements.
        /// </summary>
        internal static int CountFlowTypePrivileges(object privileges)
        {
            return ((List<WF_FlowTypePrivilege>)privileges).Count;
        }

        /// <summary>
        /// The assignment changes the caller's own instance, so the new AccountId is seen through
        /// any other reference to it, including a later AddFlowTypePrivilege or BLL call that
        /// receives that object.
        /// </summary>
        internal static void SetFlowTypeAccountId(object flowType, int accountId)
        {
            ((WF_FlowType)flowType).AccountId = accountId;
        }

        internal static void SetFlowTypeCreatorId(object flowType, int creatorId)
        {
            ((WF_FlowType)flowType).CreatorId = creatorId;
        }

        /// <summary>
        /// Creator is cast from object to string; null is stored as null, any other non-string
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetFlowTypeCreator(object flowType, object creator)
        {
            ((WF_FlowType)flowType).Creator = (string)creator;
        }

        internal static void SetPrivilegeAccountId(object privilege, int accountId)
        {
            ((WF_FlowTypePrivilege)privilege).AccountId = accountId;
        }

        /// <summary>
        /// Passes the privilege with its current property values to the BLL Add and returns that
        /// call's int result unchanged.
        /// </summary>
        internal static int AddFlowTypePrivilege(object privilege, object connection)
        {
            return Ixmefen.BLL.WF_FlowTypePrivilege.Add((WF_FlowTypePrivilege)privilege, (string)connection);
        }
        #endregion

        #region 流程节点经办人
        /// <summary>
        /// The node setters in this region each cast value to string and write one processor field;
        /// null is allowed and clears nothing beyond that one property.
        /// </summary>
        internal static void SetNodePrcsUserNames(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsUserNames = (string)value;
        }

        internal static void SetNodePrcsDepts(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsDepts = (string)value;
        }

        internal static void SetNodePrcsDeptNames(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsDeptNames = (string)value;
        }

        internal static void SetNodePrcsRoles(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsRoles = (string)value;
        }

        internal static void SetNodePrcsRoleNames(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsRoleNames = (string)value;
        }

        internal static void SetNodePositionDept(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PositionDept = (string)value;
        }

        internal static void SetNodePositionDeptNames(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PositionDeptNames = (string)value;
        }

        internal static void SetNodePrcsPositions(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsPositions = (string)value;
        }

        /// <summary>
        /// Reads the node id from a node privilege, typically to match it against a WF_FlowNode in
        /// the calling code.
        /// </summary>
        internal static int GetPrivilegeNodeId(object nodePrivilege)
        {
            return ((WF_FlowNodePrivilege)nodePrivilege).NodeId;
        }

        internal static string GetNodePrcsUsers(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsUsers;
        }

        internal static void SetNodePrcsUsers(object flowNode, object value)
        {
            ((WF_FlowNode)flowNode).PrcsUsers = (string)value;
        }

        internal static string GetNodePrcsUserNames(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsUserNames;
        }

        internal static string GetNodePrcsRoles(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsRoles;
        }

        internal static string GetNodePrcsRoleNames(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsRoleNames;
        }

        /// <summary>
        /// Loads a department by id through the BLL with the connection string, in the same way
        /// GetRoleModel loads a role.
        /// </summary>
        internal static Ixmefen_Dept GetDeptModel(int deptId, object connection)
        {
            return Ixmefen.BLL.Ixmefen_Dept.GetModel(deptId, (string)connection);
        }

        internal static string GetDeptName(object dept)
        {
            return ((Ixmefen_Dept)dept).DeptName;
        }

        internal static int GetDeptId(object dept)
        {
            return ((Ixmefen_Dept)dept).DeptId;
        }

        internal static string GetNodePrcsDepts(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsDepts;
        }

        internal static string GetNodePrcsDeptNames(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PrcsDeptNames;
        }

        /// <summary>
        /// Positions follow the same pattern: load by id here, then read PositionId and
        /// PositionName through the getters below.
        /// </summary>
        internal static Ixmefen_Position GetPositionModel(int positionId, object connection)
        {
            return Ixmefen.BLL.Ixmefen_Position.GetModel(positionId, (string)connection);
        }

        internal static int GetPositionId(object position)
        {
            return ((Ixmefen_Position)position).PositionId;
        }

        internal static string GetPositionName(object position)
        {
            return ((Ixmefen_Position)position).PositionName;
        }

        internal static string GetNodePositionDept(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PositionDept;
        }

        internal static string GetNodePositionDeptNames(object flowNode)
        {
            return ((WF_FlowNode)flowNode).PositionDeptNames;
        }

        /// <summary>
        /// Like the other Count helpers, this needs exactly List&lt;WF_FlowNode&gt;; for an empty
        /// list it returns 0.
        /// </summary>
        internal static int CountFlowNodes(object flowNodes)
        {
            return ((List<WF_FlowNode>)flowNodes).Count;
        }

        /// <summary>
        /// FlowId and NodeId are set on the same object that AddNodePrivilege later hands to the
        /// BLL, so the ids set here are the ones it receives.
        /// </summary>
        internal static void SetNodePrivilegeFlowId(object nodePrivilege, int flowId)
        {
            ((WF_FlowNodePrivilege)nodePrivilege).FlowId = flowId;
        }

        internal static void SetNodePrivilegeNodeId(object nodePrivilege, int nodeId)
        {
            ((WF_FlowNodePrivilege)nodePrivilege).NodeId = nodeId;
        }

        /// <summary>
        /// Returns the int result of the BLL Add unchanged.
        /// </summary>
        internal static int AddNodePrivilege(object nodePrivilege, object connection)
        {
            return Ixmefen.BLL.WF_FlowNodePrivilege.Add((WF_FlowNodePrivilege)nodePrivilege, (string)connection);
        }

        internal static int CountNodePrivileges(object nodePrivileges)
        {
            return ((List<WF_FlowNodePrivilege>)nodePrivileges).Count;
        }
        #endregion

        #region 新建时可写必填字段
        /// <summary>
        /// Reads the node id a writable-field record points at, so the caller can compare or remap
        /// it before calling SetCanWriteFieldNodeId.
        /// </summary>
        internal static int GetCanWriteFieldNodeId(object canWriteField)
        {
            return ((WF_CanWriteField)canWriteField).NodeId;
        }

        internal static void SetCanWriteFieldNodeId(object canWriteField, int nodeId)
        {
            ((WF_CanWriteField)canWriteField).NodeId = nodeId;
        }

        /// <summary>
        /// Adds the record with whatever NodeId was last set on it through SetCanWriteFieldNodeId
        /// or elsewhere.
        /// </summary>
        internal static int AddCanWriteField(object canWriteField, object connection)
        {
            return Ixmefen.BLL.WF_CanWriteField.Add((WF_CanWriteField)canWriteField, (string)connection);
        }

        internal static int CountCanWriteFields(object canWriteFields)
        {
            return ((List<WF_CanWriteField>)canWriteFields).Count;
        }
        #endregion

        #region 办理选项及条件转交
        /// <summary>
        /// Condition records get their FlowId and NodeId set here before the caller stores them;
        /// these helpers only change the object in memory.
        /// </summary>
        internal static void SetNodeConditionFlowId(object condition, int flowId)
        {
            ((WF_NodeCondition)condition).FlowId = flowId;
        }

        internal static int GetNodeConditionNodeId(object condition)
        {
            return ((WF_NodeCondition)condition).NodeId;
        }

        internal static void SetNodeConditionNodeId(object condition, int nodeId)
        {
            ((WF_NodeCondition)condition).NodeId = nodeId;
        }

        internal static int CountNodeConditions(object conditions)
        {
            return ((List<WF_NodeCondition>)conditions).Count;
        }
        #endregion

        #region 菜单关连
        /// <summary>
        /// Only builds the delete command for rows tied to menuId; it is not executed here, so
        /// running it is up to the code that receives the CommandInfo.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetMenuRelatedDeleteCommand(int menuId)
        {
            return Ixmefen.BLL.Ixmefen_MenuRelated.GetCommandInfo_Delete_byMenuId(menuId);
        }

        internal static int GetMenuRelatedMenuId(object menuRelated)
        {
            return ((Ixmefen_MenuRelated)menuRelated).MenuId;
        }

        /// <summary>
        /// Writes AccountId on the related-menu record in place, in the same way
        /// SetMenuAppAreaAccountId does for application areas.
        /// </summary>
        internal static void SetMenuRelatedAccountId(object menuRelated, int accountId)
        {
            ((Ixmefen_MenuRelated)menuRelated).AccountId = accountId;
        }
        #endregion

        #region 应用区域
        /// <summary>
        /// Builds, without running, the delete command for application-area rows of menuId, in the
        /// same way as GetMenuRelatedDeleteCommand.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetMenuAppAreaDeleteCommand(int menuId)
        {
            return Ixmefen.BLL.Ixmefen_MenuAppArea.GetCommandInfo_Delete_byMenuId(menuId);
        }

        internal static int GetMenuAppAreaMenuId(object appArea)
        {
            return ((Ixmefen_MenuAppArea)appArea).MenuId;
        }

        internal static void SetMenuAppAreaAccountId(object appArea, int accountId)
        {
            ((Ixmefen_MenuAppArea)appArea).AccountId = accountId;
        }

        /// <summary>
        /// Builds an insert command from the area's current property values and the connection
        /// string, so AccountId should be set first if the command is to carry it.
        /// </summary>
        internal static Ixmefen.DBUtility.CommandInfo GetMenuAppAreaInsertCommand(object appArea, object connection)
        {
            return Ixmefen.BLL.Ixmefen_MenuAppArea.GetCommandInfo_Insert((Ixmefen_MenuAppArea)appArea, (string)connection);
        }
        #endregion

        #region 刷新各版块缓存数据 - 6.1 刷新各版块缓存数据
        /// <summary>
        /// 1.自由表单
        /// </summary>
        internal static void ResetAjaxFormCache()
        {
            // Each reset helper calls one Caches method with no arguments, so it cannot target a
            // single form and affects whatever that cache holds.
            Caches.ReSet_Ixmefen_AjaxForm_Run();
        }

        internal static void ResetAjaxFormFieldCache()
        {
            Caches.ReSet_Ixmefen_AjaxFormField_Run();
        }

        /// <summary>
        /// 2.列表
        /// </summary>
        internal static void ResetListFormCache()
        {
            // Resets the list-form cache; list fields have their own reset in
            // ResetListFormFieldCache.
            Caches.ReSet_Ixmefen_ListForm_Run();
        }

        internal static void ResetListFormFieldCache()
        {
            Caches.ReSet_Ixmefen_ListFormField_Run();
        }

        /// <summary>
        /// 3.查询
        /// </summary>
        internal static void ResetSearchFormCache()
        {
            // Search forms and their fields are reset by separate calls, so refreshing both needs
            // both helpers.
            Caches.ReSet_Ixmefen_SearchForm_Run();
        }

        /// <summary>
        /// 查询表单-表单字段
        /// </summary>
        internal static void ResetSearchFormFieldCache()
        {
            Caches.ReSet_Ixmefen_SearchFormField_Run();
        }
        #endregion

        #region 授权
        internal static Type ResolveType(RuntimeTypeHandle handle)
        {
            // Returns the Type for a handle, such as one from typeof(X).TypeHandle, letting
            // callers pass handles instead of Type objects.
            return Type.GetTypeFromHandle(handle);
        }

        internal static void ValidateLicense(Type type)
        {
            // LicenseManager.Validate throws LicenseException when the license provider for the
            // type does not grant a valid license.
            LicenseManager.Validate(type);
        }
        #endregion

        #region form with template
        /// <summary>
        /// The attribute makes FormLicenseProvider the license provider for this nested type, so
        /// validating its Type runs that provider; the constraints require IFormField_Run and
        /// IForm_Run type arguments.
        /// </summary>
        [LicenseProviderAttribute(typeof(Licensing.FormLicenseProvider))]
        private class FormFieldProcessor<Field, Main> where Field : IFormField_Run where Main : IForm_Run
        {
            internal static bool CanRun()
            {
                // Returns true with no checks and no use of the type arguments.
                return true;
            }

            internal static bool ShouldSkip()
            {
                // Returns false with no checks, so a caller that tests it never skips.
                return false;
            }
        }
        #endregion
    }
}
