-- The plainest rows the jobs need to start: one account (company, dept, administrator role),
-- the administrator (user name admin, password admin; PWD is DESEncrypt.Encrypt("admin", Passwordkey of web/Web.config))
-- and the running system's parameters.

INSERT INTO [Ixmefen_Company] ([CompanyCode], [CompanyName], [ComOrder], [AccountId]) VALUES ('001', N'Ixmefen', 1, 1)
INSERT INTO [Ixmefen_Dept] ([DeptCode], [DeptName], [CompanyId], [DeptOrder], [ParentId], [AccountId]) VALUES ('001', N'总部', 1, 1, 0, 1)
INSERT INTO [Ixmefen_Role] ([RoleName], [SystemRoleType], [ParentId], [RoleOrder], [IsDisplay], [RoleTypeId], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (N'系统管理员', 1, 0, 1, 1, 1, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_User] ([AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (1, 'admin', N'管理员', 1, 1, 1, '2C9945D4AA2C60BE', 1, 1, GETDATE())
INSERT INTO [Ixmefen_UserInRole] ([UserId], [RoleId], [IsMainRole], [UserName], [AccountId]) VALUES (1, 1, 1, 'admin', 1)
INSERT INTO [Ixmefen_RuningSysParam] ([DefautStyleId], [SystemId], [SystemKey], [TopMenuId], [SystemName], [CompanyName], [IxmefenUserName], [InstallDate], [AccountId]) VALUES (1, 1, '', 0, N'Ixmefen', N'Ixmefen', 'admin', GETDATE(), 1)
GO

-- ==== a sample app (EntId 9100, table Sample_Goods) with a list report, a left tree with cells, an Excel output definition and a few rows ====
INSERT INTO [Ixmefen_DBTable_Run] ([DBTableId], [DBConnectId], [DBTableName], [DBTableByName], [IsForbid], [IsPublic], [IsView], [IsDesigning], [BuildTable], [SystemId], [CreatorId], [Creator], [CreateTime]) VALUES (9100, 0, 'Sample_Goods', N'Goods', 0, 1, 0, 0, 1, 1, 1, 'admin', GETDATE())
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9100, 1, 9100, 'int', 1, 'Sample_Goods', 'GoodsId', 1, 1, 0, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9101, 1, 9100, 'nvarchar', 2, 'Sample_Goods', 'GoodsName', 0, 0, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9102, 1, 9100, 'int', 1, 'Sample_Goods', 'CategoryId', 0, 0, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9103, 1, 9100, 'decimal', 7, 'Sample_Goods', 'Price', 0, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9100, 9100, N'Goods', 1, 9100, 0, 'Sample_Goods', 0, 1, 1, 1, 0, 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9100, 1, 0, 1, 2, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9100, NEWID(), 9100, 9100, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9101, NEWID(), 9100, 9100, 9103, 'Price', 2, 7, 1, 1, 0)
INSERT INTO [Ixmefen_OutPut_Run] ([ReportId], [EntId], [ReportName], [WorkBookName], [PageSize], [ModuleId], [ShowTitle], [ShowPageHead], [ShowHead], [ShowTotalUp], [ShowPageFoot], [CreatorId], [CreateTime], [AccountId]) VALUES (NEWID(), 9100, N'Goods', N'Goods', 0, 22, 1, 0, 1, 1, 0, 1, GETDATE(), 1)
INSERT INTO [Ixmefen_OutPutField_Run] ([FldUId], [Report_EntId], [EntId], [ColumnByname], [DBFieldId], [FieldName], [ColumnWidth], [IsMerge], [TotalUp], [FieldNO], [HaveChildEntity]) VALUES (NEWID(), 9100, 9100, N'GoodsName', 9101, 'GoodsName', 120, 0, 0, 1, 0)
INSERT INTO [Ixmefen_OutPutField_Run] ([FldUId], [Report_EntId], [EntId], [ColumnByname], [DBFieldId], [FieldName], [ColumnWidth], [IsMerge], [TotalUp], [FieldNO], [HaveChildEntity]) VALUES (NEWID(), 9100, 9100, N'Price', 9103, 'Price', 80, 0, 1, 2, 0)
INSERT INTO [Ixmefen_Tree_Run] ([TreeId], [TreeName], [EntId], [SystemId], [ModuleId], [DBConnectId], [NoTitle], [NoSearch], [NoImg], [IsDesigning], [IsStatic], [DBTableName1], [IsDoubleDataSource], [BindFieldName], [IsBindToValue], [TreeTitle], [TextFieldName1], [ValueFieldName1], [ParentFieldName1], [TopNode_ParentValue1], [Tree_Dynamic1], [UseCache1], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9100, N'Goods categories', 9100, 1, 5, 0, 0, 1, 1, 0, 0, 'Sample_GoodsCategory', 0, 'CategoryId', 1, N'Categories', 'CategoryName', 'CategoryId', 'ParentId', '0', 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_TreeCell_Run] ([CellId], [SystemId], [TreeId], [CellTypeId], [BeforeHtml], [LastHtml], [CellNo]) VALUES (9100, 1, 9100, 1, '<div class="TreeBox">', '</div>', 1)
INSERT INTO [Ixmefen_TreeCell_Run] ([CellId], [SystemId], [TreeId], [CellTypeId], [BeforeHtml], [LastHtml], [CellNo]) VALUES (9101, 1, 9100, 2, '<div class="TreeBody">', '</div>', 2)
INSERT INTO [Sample_GoodsCategory] ([CategoryId], [CategoryName], [ParentId]) VALUES (1, N'Office', 0)
INSERT INTO [Sample_GoodsCategory] ([CategoryId], [CategoryName], [ParentId]) VALUES (2, N'Paper', 1)
INSERT INTO [Sample_GoodsCategory] ([CategoryId], [CategoryName], [ParentId]) VALUES (3, N'Pens', 1)
INSERT INTO [Sample_Goods] ([GoodsName], [CategoryId], [Price], [AddTime]) VALUES (N'A4 paper', 2, 25.50, GETDATE())
INSERT INTO [Sample_Goods] ([GoodsName], [CategoryId], [Price], [AddTime]) VALUES (N'Notebook', 2, 8.00, GETDATE())
INSERT INTO [Sample_Goods] ([GoodsName], [CategoryId], [Price], [AddTime]) VALUES (N'Ballpoint pen', 3, 2.50, GETDATE())
GO
-- ==== account, administration, navigation (menus 9300-9301, app 9300, its page area, search items (a second on menu 9303), position, home page, a notice;
-- user user1 (password admin), no administrator) ====
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9300, N'办公', 0, 0, 1, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9301, N'通讯录', 9300, 1, 1, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9300, 9301, N'通讯录', 1, 0, 0, 'Ixmefen_LinkMan', 0, 1, 0, 1, 0, 0, 0, 1, 'admin', GETDATE(), 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9300, 1, 9301, 9300, 1, 1, 0, 0, 1, 0, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
SET IDENTITY_INSERT [Ixmefen_SearchItem] ON
INSERT INTO [Ixmefen_SearchItem] ([SearchId], [Title], [EntId], [MenuName], [MenuId], [SortOrder], [FieldName], [CompareOperatorType], [OpenMode], [IsDefault], [AccountId]) VALUES (9300, N'通讯录', 9300, N'通讯录', 9301, 1, 'LinkManName', 'like', 0, 1, 1)
INSERT INTO [Ixmefen_SearchItem] ([SearchId], [Title], [EntId], [MenuName], [MenuId], [SortOrder], [FieldName], [CompareOperatorType], [OpenMode], [IsDefault], [AccountId]) VALUES (9303, N'用户管理', 9303, N'用户管理', 9303, 2, 'UserName', 'like', 0, 1, 1)
SET IDENTITY_INSERT [Ixmefen_SearchItem] OFF
SET IDENTITY_INSERT [Ixmefen_Position] ON
INSERT INTO [Ixmefen_Position] ([PositionId], [PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES (9300, '9300', N'经理', 0, 1, 1)
SET IDENTITY_INSERT [Ixmefen_Position] OFF
SET IDENTITY_INSERT [Ixmefen_HomePage] ON
INSERT INTO [Ixmefen_HomePage] ([Id], [EntId], [EntName], [SortOrder], [Width], [Height], [UserId]) VALUES (9300, 9300, N'通讯录', 1, 400, 300, 1)
SET IDENTITY_INSERT [Ixmefen_HomePage] OFF
SET IDENTITY_INSERT [Ixmefen_MessageReceiver] ON
INSERT INTO [Ixmefen_MessageReceiver] ([RcvId], [EntId], [MsgId], [MsgContent], [ReceiverId], [ReceiverName], [IsTop], [IsRead], [IsFlow], [SenderId], [SenderName], [SentDate], [EntName], [MenuId]) VALUES (9300, 9300, 0, N'通讯录已更新', 1, 'admin', 1, 0, 0, 1, 'admin', GETDATE(), N'通讯录', 9301)
SET IDENTITY_INSERT [Ixmefen_MessageReceiver] OFF
UPDATE [Ixmefen_RuningSysParam] SET [HomePageMenuId] = 9300 WHERE [AccountId] = 1
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9300, 1, 'user1', N'普通用户', 1, 0, 1, '2C9945D4AA2C60BE', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
-- The system's own pages that Ixmefen.Web names by fixed id: the change-password/e-mail/IP and profile forms (apps 2274-2277,
-- each a default form with one field over Ixmefen_User) and the administration pages (apps and menus of the Tp_* pages).
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2274, 0, N'我的资料', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2275, 0, N'修改密码', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2276, 0, N'修改邮箱', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2277, 0, N'绑定IP', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'我的资料', 2274, 0, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'修改密码', 2275, 0, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'修改邮箱', 2276, 0, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'绑定IP', 2277, 0, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22741, 'a0072274-0000-4000-8000-000000002274', 2274, 2274, 1, 'RealName', 1, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22751, 'a0072275-0000-4000-8000-000000002275', 2275, 2275, 1, 'PWD', 1, 1, 29, 1, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22761, 'a0072276-0000-4000-8000-000000002276', 2276, 2276, 1, 'Email', 1, 1, 5, 1, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22771, 'a0072277-0000-4000-8000-000000002277', 2277, 2277, 1, 'IP', 1, 1, 1, 1, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3274, N'邀请用户', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3286, N'应用权限', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3288, N'网页权限', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3294, N'搜索项目', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3415, N'初始化我的资料', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3416, N'角色管理', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (3420, N'系统邮箱', 0, 1, 1, 1, 1, 1, 0, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2292, 3274, N'邀请用户', 1, 0, 'Ixmefen_UserInvite', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2023, 3286, N'应用权限', 1, 0, 'Ixmefen_EntityPrivilege', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2029, 3288, N'网页权限', 1, 0, 'Ixmefen_MenuPrivilege', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2019, 3294, N'搜索项目', 1, 0, 'Ixmefen_SearchItem', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2291, 3415, N'初始化我的资料', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2278, 3416, N'角色管理', 1, 0, 'Ixmefen_Role', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (2293, 3420, N'系统邮箱', 1, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
-- The address picker's three levels (country, province, city).
SET IDENTITY_INSERT [Ixmefen_SysCtrl_Address] ON
INSERT INTO [Ixmefen_SysCtrl_Address] ([Id], [Value], [Name], [ParentId], [Label], [Code]) VALUES (9300, N'中国', N'中国', 0, 1, 'CN')
INSERT INTO [Ixmefen_SysCtrl_Address] ([Id], [Value], [Name], [ParentId], [Label], [Code]) VALUES (9301, N'广东省', N'广东省', 9300, 2, '44')
INSERT INTO [Ixmefen_SysCtrl_Address] ([Id], [Value], [Name], [ParentId], [Label], [Code]) VALUES (9302, N'广州市', N'广州市', 9301, 3, '4401')
SET IDENTITY_INSERT [Ixmefen_SysCtrl_Address] OFF
-- A system category for the designer's category list (Comman.dwgList).
SET IDENTITY_INSERT [Ixmefen_SystemType] ON
INSERT INTO [Ixmefen_SystemType] ([SystemTypeId], [SystemTypeName], [GroupId]) VALUES (9300, N'办公', 1)
SET IDENTITY_INSERT [Ixmefen_SystemType] OFF
-- User management's list (Tp_ListReport_UserMng / EmployeeMng take the page from the URL): page 9303 with app 9303,
-- a list report of user names over Ixmefen_User (table 9303, its key and two fields).
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [AccountId]) VALUES (9303, N'用户管理', 9300, 1, 3, 1, 0, 1, 0, 1)
INSERT INTO [Ixmefen_DBTable_Run] ([DBTableId], [DBConnectId], [DBTableName], [DBTableByName], [IsForbid], [IsPublic], [IsView], [IsDesigning], [BuildTable], [SystemId], [CreatorId], [Creator], [CreateTime]) VALUES (9303, 0, 'Ixmefen_User', N'用户', 0, 1, 0, 0, 1, 1, 1, 'admin', GETDATE())
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9303, 1, 9303, 'int', 1, 'Ixmefen_User', 'UserId', 1, 1, 0, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9304, 1, 9303, 'varchar', 2, 'Ixmefen_User', 'UserName', 0, 0, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsIdentity], [IsKey], [IsNullAble], [ShowAtListReport]) VALUES (9305, 1, 9303, 'varchar', 2, 'Ixmefen_User', 'RealName', 0, 0, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (9303, 9303, N'用户管理', 1, 9303, 0, 'Ixmefen_User', 0, 1, 0, 1, 1)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'用户', 9303, 1, 0, 1, 20, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9303, NEWID(), 9303, 9303, 9304, 'UserName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9304, NEWID(), 9303, 9303, 9305, 'RealName', 2, 2, 1, 0, 0)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9303, 1, 9303, 9303, 1, 1, 0, 0, 1, 0, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
GO

-- ==== app runtime (delete, unique check, lookup SQL) and publishing ====
-- Menu 9400 with app 9401 (职位, a list and a tree area) over Ixmefen_Position on the main database, its rows POS-01..03;
-- the app's key field, default form, list report, Excel output and tree; user norole (password admin) holds no role, so no
-- right on any app, and is norole on the designer site; one publish record of the designer site; menu 9410 and app 9411
-- for the designer's copy ids to replace.
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (9401, 9400, N'职位', 1, 9401, 0, 'Ixmefen_Position', 0, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsKey]) VALUES (9401, 1, 9401, 'varchar', 2, 'Ixmefen_Position', 'PositionCode', 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [DBTableName], [FieldName], [IsKey]) VALUES (9402, 1, 9401, 'varchar', 2, 'Ixmefen_Position', 'PositionName', 0)
INSERT INTO [Ixmefen_ListReport_Run] ([EntId], [ReportName], [PageSize], [StartUsingJs], [AccountId]) VALUES (9401, N'职位列表', 20, 0, 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId]) VALUES ('94010000-0000-0000-0000-000000000001', 9401, 9401, 'PositionCode', 1, 2)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId]) VALUES ('94010000-0000-0000-0000-000000000002', 9401, 9401, 'PositionName', 2, 2)
INSERT INTO [Ixmefen_OutPut_Run] ([EntId], [ReportName], [WorkBookName], [ShowTitle], [ShowHead], [ShowTotalUp], [AccountId]) VALUES (9401, N'职位', N'职位', 1, 1, 0, 1)
INSERT INTO [Ixmefen_OutPutField_Run] ([FldUId], [Report_EntId], [EntId], [ColumnByname], [FieldName], [ColumnWidth], [TotalUp], [FieldNO]) VALUES ('94010000-0000-0000-0000-000000000011', 9401, 9401, N'编号', 'PositionCode', 80, 0, 1)
INSERT INTO [Ixmefen_OutPutField_Run] ([FldUId], [Report_EntId], [EntId], [ColumnByname], [FieldName], [ColumnWidth], [TotalUp], [FieldNO]) VALUES ('94010000-0000-0000-0000-000000000012', 9401, 9401, N'名称', 'PositionName', 160, 0, 2)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('POS-01', N'职位一', 0, 9401, 1)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('POS-02', N'职位二', 0, 9402, 1)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('POS-03', N'职位三', 0, 9403, 1)
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [IxmefenUserName], [CreateTime]) VALUES (9400, 1, 'norole', N'无角色用户', 1, 0, 1, '2C9945D4AA2C60BE', 1, 0, 'norole', GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [EntityCount], [AccountId]) VALUES (9400, N'职位', 0, 9400, 1, 0, 1, 1, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [ModuleTypeId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9401, 1, 9400, 9401, 1, 0, 1, 1, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [ModuleTypeId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9402, 1, 9400, 9401, 5, 0, 2, 1, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [EntityCount], [AccountId]) VALUES (9410, N'复制的菜单', 0, 9410, 1, 0, 1, 1, 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (9411, 9410, N'复制的应用', 1, 0, 'Ixmefen_Position', 0, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([EntId], [FormName], [NoInit], [AtServer], [AccountId]) VALUES (9401, N'职位表单', 0, 0, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [CtrlTypeId], [FieldTypeId]) VALUES (9401, '94010000-0000-0000-0000-000000000021', 9401, 9401, 1, 'PositionCode', 2, 2, 9401, 1, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [CtrlTypeId], [FieldTypeId]) VALUES (9402, '94010000-0000-0000-0000-000000000022', 9401, 9401, 2, 'PositionName', 2, 2, 9402, 1, 1)
INSERT INTO [Ixmefen_Tree_Run] ([TreeId], [TreeName], [EntId], [SystemId], [DBConnectId], [NoTitle], [NoSearch], [NoImg], [IsStatic], [IsDoubleDataSource], [DBTableName1], [TextFieldName1], [ValueFieldName1], [TopNode_ParentValue1], [Tree_Dynamic1], [BindFieldName], [TreeTitle], [AccountId]) VALUES (9401, N'职位树', 9401, 1, 0, 0, 0, 1, 0, 0, 'Ixmefen_Position', 'PositionName', 'PositionCode', '', 0, 'PositionCode', N'职位', 1)
INSERT INTO [Ixmefen_Publish] ([PublishId], [KeyDataType], [ModuleTypeId], [ModuleTypeName], [ModuleName], [MenuId], [EntId], [EntName], [PublishTime], [Ixmefen_UserName], [SystemId], [IsPublish], [AccountId]) VALUES ('PUBLISH-1', 1, 3, N'动态表单', N'职位表单', 9400, 9401, N'职位', GETDATE(), 'admin', 1, 0, 1)
-- A range ban: 10.9.9.* (a range keeps 0 as its last part).
INSERT INTO [Ixmefen_BannedIP] ([Id], [Ip1], [Ip2], [Ip3], [Ip4], [AccountId], [UserId], [UserName], [Dateline], [Expiration], [Location]) VALUES (9400, 10, 9, 9, 0, 1, 1, 'admin', GETDATE(), '2099-12-31', '')
GO
-- ==== a second user for letters, chat and friends (user name user2, password user2; PWD is DESEncrypt.Encrypt("user2", Passwordkey)) ====
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9500, 1, 'user2', N'用户二', 1, 0, 1, 'DAFE7A3E9CE19842', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
GO
-- ==== rows for the Galrolia.Web document services (upfile, RemoteEditFuJian) ====
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9200, 'DOC-9200', 'DOC-9200')
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9201, 'DOC-9201', 'DOC-9201')
INSERT INTO [7027] ([Id], [文件编号]) VALUES (9200, 'DOC-9200')
GO

-- ==== menu 9200 for the Galrolia.Web menu pages: entity 9200 (Goods list, on the sample app's table Sample_Goods, DBTableId 9100) with a list report and a tree, both shown in the menu's main view ====
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9200, N'Goods list', 0, 0, 92, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SEntId], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9200, 9200, N'Goods list', 1, 9100, 0, 'Sample_Goods', 0, 1, 0, 9200, 1, 0, 0, 1, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods list', 9200, 1, 0, 1, 10, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9200, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9201, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
INSERT INTO [Ixmefen_Tree_Run] ([TreeId], [TreeName], [EntId], [SystemId], [ModuleId], [DBConnectId], [NoTitle], [NoSearch], [NoImg], [IsDesigning], [IsStatic], [DBTableName1], [IsDoubleDataSource], [BindFieldName], [IsBindToValue], [TreeTitle], [TextFieldName1], [ValueFieldName1], [ParentFieldName1], [TopNode_ParentValue1], [Tree_Dynamic1], [UseCache1], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9200, N'Goods categories', 9200, 1, 5, 0, 0, 1, 1, 0, 0, 'Sample_GoodsCategory', 0, 'CategoryId', 1, N'Categories', 'CategoryName', 'CategoryId', 'ParentId', '0', 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_TreeCell_Run] ([CellId], [SystemId], [TreeId], [CellTypeId], [BeforeHtml], [LastHtml], [CellNo]) VALUES (9200, 1, 9200, 1, '<div class="TreeBox">', '</div>', 1)
INSERT INTO [Ixmefen_TreeCell_Run] ([CellId], [SystemId], [TreeId], [CellTypeId], [BeforeHtml], [LastHtml], [CellNo]) VALUES (9201, 1, 9200, 2, '<div class="TreeBody">', '</div>', 2)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9200, 1, 9200, 9200, 0, 1, 0, 0, 1, 1, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9201, 1, 9200, 9200, 0, 5, 0, 0, 2, 1, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
GO
-- ==== form-engine sample app: menu 9000 (产品), entity 9000 on table Sample_Product (DBTableId 9000), its search/Ajax/default/list forms and page areas, three products ====
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9000, N'产品', 0, 0, 90, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_DBTable_Run] ([DBTableId], [DBConnectId], [DBTableName], [DBTableByName], [IsForbid], [IsPublic], [IsView], [IsDesigning], [BuildTable], [IsSuportWorkFlow], [SystemId], [CreatorAccountId], [CreatorId], [Creator], [CreateTime], [IsChange], [IsSystem]) VALUES (9000, 0, 'Sample_Product', N'产品', 0, 1, 0, 0, 1, 0, 1, 1, 1, 'admin', GETDATE(), 0, 0)
SET IDENTITY_INSERT [Ixmefen_DBTableField_Run] ON
INSERT INTO [Ixmefen_DBTableField_Run] ([Id], [FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [CtrlTypeId], [ColumnTypeId], [DBTableName], [FieldName], [FieldByname], [IsIdentity], [IsKey], [IsNullAble], [Length], [ShowAtForm], [ShowAtListReport], [ShowAtSeach], [CreatorAccountId], [CreatorId]) VALUES (9000, 9000, 1, 9000, 'int', 1, 1, 0, 'Sample_Product', 'ProductId', 'ProductId', 1, 1, 0, 4, 1, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([Id], [FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [CtrlTypeId], [ColumnTypeId], [DBTableName], [FieldName], [FieldByname], [IsIdentity], [IsKey], [IsNullAble], [Length], [ShowAtForm], [ShowAtListReport], [ShowAtSeach], [CreatorAccountId], [CreatorId]) VALUES (9001, 9001, 1, 9000, 'nvarchar', 2, 1, 0, 'Sample_Product', 'ProductName', 'ProductName', 0, 0, 1, 50, 1, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([Id], [FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [CtrlTypeId], [ColumnTypeId], [DBTableName], [FieldName], [FieldByname], [IsIdentity], [IsKey], [IsNullAble], [Length], [ShowAtForm], [ShowAtListReport], [ShowAtSeach], [CreatorAccountId], [CreatorId]) VALUES (9002, 9002, 1, 9000, 'decimal', 7, 1, 0, 'Sample_Product', 'Price', 'Price', 0, 0, 1, 18, 1, 1, 1, 1, 1)
INSERT INTO [Ixmefen_DBTableField_Run] ([Id], [FieldId], [SystemId], [DBTableId], [FieldDataType], [FieldDataTypeId], [CtrlTypeId], [ColumnTypeId], [DBTableName], [FieldName], [FieldByname], [IsIdentity], [IsKey], [IsNullAble], [Length], [ShowAtForm], [ShowAtListReport], [ShowAtSeach], [CreatorAccountId], [CreatorId]) VALUES (9003, 9003, 1, 9000, 'nvarchar', 2, 1, 0, 'Sample_Product', 'Remark', 'Remark', 0, 0, 1, 200, 1, 1, 1, 1, 1)
SET IDENTITY_INSERT [Ixmefen_DBTableField_Run] OFF
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SEntId], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [SqlSelect], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9000, 9000, N'产品', 1, 9000, 0, 'Sample_Product', 0, 1, 0, 9000, 1, 0, 0, 1, 'select * from Sample_Product', 1, 'admin', GETDATE(), 1)
SET IDENTITY_INSERT [Ixmefen_EntityPrivilege] ON
INSERT INTO [Ixmefen_EntityPrivilege] ([EntityPrivilegeId], [MenuId], [EntId], [RoleId], [CanViewList], [CanBrowse], [CanInsert], [CanDelete], [CanUpdate], [CanOutPut], [CanInput], [CanCopy], [CanPrint], [CanCheck], [CanClean], [CanRecycle], [CanExecute], [CanDesign], [RoleName], [AccountId]) VALUES (9000, 9000, 9000, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, N'系统管理员', 1)
SET IDENTITY_INSERT [Ixmefen_EntityPrivilege] OFF
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9000, 1, 9000, 9000, 0, 2, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9001, 1, 9000, 9000, 0, 17, 0, 0, 2, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9002, 1, 9000, 9000, 0, 3, 0, 0, 3, 2, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9003, 1, 9000, 9000, 0, 18, 0, 0, 4, 0, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
INSERT INTO [Ixmefen_SearchForm_Run] ([FormId], [FormName], [EntId], [ModuleId], [StaticHtml], [NoInit], [LoadingSql], [InsertTrigger], [PageSize], [AtServer], [IsIPLimit], [IsSchedule], [IsSupportMsg], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES ('00000000-0000-4000-8000-000000009000', N'产品', 9000, 0, '', 0, NULL, NULL, 0, 0, 0, 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_AjaxForm_Run] ([FormId], [FormName], [EntId], [ModuleId], [StaticHtml], [NoInit], [LoadingSql], [InsertTrigger], [PageSize], [AtServer], [IsIPLimit], [IsSchedule], [IsSupportMsg], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES ('00000000-0000-4000-8000-000000009001', N'产品', 9000, 0, '', 0, 'select * from Sample_Product where ProductId=''{{@MKeyValue@}}''', '{#[ZDSQL]#} SELECT @@IDENTITY', 0, 0, 0, 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormId], [FormName], [EntId], [ModuleId], [StaticHtml], [NoInit], [LoadingSql], [InsertTrigger], [PageSize], [AtServer], [IsIPLimit], [IsSchedule], [IsSupportMsg], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES ('00000000-0000-4000-8000-000000009002', N'产品', 9000, 0, '', 0, 'select * from Sample_Product where ProductId=''{{@MKeyValue@}}''', '{#[ZDSQL]#} SELECT @@IDENTITY', 0, 0, 0, 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListForm_Run] ([FormId], [FormName], [EntId], [ModuleId], [StaticHtml], [NoInit], [LoadingSql], [InsertTrigger], [PageSize], [AtServer], [IsIPLimit], [IsSchedule], [IsSupportMsg], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES ('00000000-0000-4000-8000-000000009003', N'产品', 9000, 0, '', 0, 'select * from Sample_Product as P where ProductName like N''%{{@ProductName@}}%'' and (select count(1) from Sample_Product as Q where Q.ProductId <= P.ProductId and Q.ProductName like N''%{{@ProductName@}}%'') between {{@StartRow@}} and {{@EndRow@}}', '{#[ZDSQL]#} SELECT @@IDENTITY', 20, 0, 0, 0, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_SearchFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity], [CompareOperatorType], [IsPostToDB]) VALUES (9001, '00000000-0000-4000-8000-000000009011', 9000, 9000, 'ProductName', 2, 2, 9001, '', 0, 0, 1, 0, 1, 1, 0, 1, 0, '', '', 0, 1, 0, 'like', 0)
INSERT INTO [Ixmefen_SearchFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity], [CompareOperatorType], [IsPostToDB]) VALUES (9002, '00000000-0000-4000-8000-000000009012', 9000, 9000, 'Price', 7, 7, 9002, '', 0, 0, 1, 0, 1, 1, 0, 2, 0, '', '', 0, 2, 0, 'like', 0)
INSERT INTO [Ixmefen_SearchFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity], [CompareOperatorType], [IsPostToDB]) VALUES (9003, '00000000-0000-4000-8000-000000009013', 9000, 9000, 'Remark', 2, 2, 9003, '', 0, 0, 1, 0, 1, 1, 0, 3, 0, '', '', 0, 3, 0, 'like', 0)
INSERT INTO [Ixmefen_AjaxFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9001, '00000000-0000-4000-8000-000000009021', 9000, 9000, 'ProductName', 2, 2, 9001, '', 0, 0, 1, 0, 1, 1, 0, 1, 0, '', '', 0, 1, 0)
INSERT INTO [Ixmefen_AjaxFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9002, '00000000-0000-4000-8000-000000009022', 9000, 9000, 'Price', 7, 7, 9002, '', 0, 0, 1, 0, 1, 1, 0, 2, 0, '', '', 0, 2, 0)
INSERT INTO [Ixmefen_AjaxFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9003, '00000000-0000-4000-8000-000000009023', 9000, 9000, 'Remark', 2, 2, 9003, '', 0, 0, 1, 0, 1, 1, 0, 3, 0, '', '', 0, 3, 0)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9001, '00000000-0000-4000-8000-000000009031', 9000, 9000, 'ProductName', 2, 2, 9001, '', 0, 0, 1, 0, 1, 1, 0, 1, 0, '', '', 0, 1, 0)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9002, '00000000-0000-4000-8000-000000009032', 9000, 9000, 'Price', 7, 7, 9002, '', 0, 0, 1, 0, 1, 1, 0, 2, 0, '', '', 0, 2, 0)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9003, '00000000-0000-4000-8000-000000009033', 9000, 9000, 'Remark', 2, 2, 9003, '', 0, 0, 1, 0, 1, 1, 0, 3, 0, '', '', 0, 3, 0)
INSERT INTO [Ixmefen_ListFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9001, '00000000-0000-4000-8000-000000009041', 9000, 9000, 'ProductName', 2, 2, 9001, '', 0, 0, 1, 0, 1, 1, 0, 1, 0, '', '', 0, 1, 0)
INSERT INTO [Ixmefen_ListFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9002, '00000000-0000-4000-8000-000000009042', 9000, 9000, 'Price', 7, 7, 9002, '', 0, 0, 1, 0, 1, 1, 0, 2, 0, '', '', 0, 2, 0)
INSERT INTO [Ixmefen_ListFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldName], [FieldDataTypeId], [RunDataTypeId], [DBFieldId], [DefaultValue], [ValueType], [RunValueType], [IsSingleChoice], [CtrlStyleId], [CtrlTypeId], [FieldTypeId], [RepeatColumns], [FieldNO], [TreeId], [BeforeHtml], [LastHtml], [TableIndex], [RowIndex], [HaveChildEntity]) VALUES (9003, '00000000-0000-4000-8000-000000009043', 9000, 9000, 'Remark', 2, 2, 9003, '', 0, 0, 1, 0, 1, 1, 0, 3, 0, '', '', 0, 3, 0)
SET IDENTITY_INSERT [Sample_Product] ON
INSERT INTO [Sample_Product] ([ProductId], [ProductName], [Price], [Remark]) VALUES (9000, N'键盘', 99.5, N'有线')
INSERT INTO [Sample_Product] ([ProductId], [ProductName], [Price], [Remark]) VALUES (9001, N'鼠标', 49, N'无线')
INSERT INTO [Sample_Product] ([ProductId], [ProductName], [Price], [Remark]) VALUES (9002, N'显示器', 1299, N'27寸')
SET IDENTITY_INSERT [Sample_Product] OFF
GO

-- ==== the letters' menu and entity that WLetter.SendMsg names (fixed ids the code names: Menu 3311, Ent 2076 私信) ====
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (3311, N'私信', 0, 0, 1, 1, 1, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (2076, 3311, N'私信', 1, 0, 0, 'Ixmefen_WLetter', 0, 1, 0, 1, 0, 0, 0, 1, 'admin', GETDATE(), 1)

GO
-- ==== a browse report of entity 9200 (one goods record read-only) for the Galrolia.Web browse pages ====
INSERT INTO [Ixmefen_BrowseReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 16, 0, 1, 1, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_BrowseReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9202, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_BrowseReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9203, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
GO
-- ==== i15: menus open their pages; the system and sample pages show what their data defines ====
-- The system pages' areas: a list report over its table for roles (menu 3416), app and page permissions (3286, 3288) and
-- search items (3294); a default form for inviting a user (3274), the system e-mail (3420) and initialising my profile (3415).
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'角色', 2278, 1, 0, 1, 20, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (22781, NEWID(), 2278, 2278, 'RoleName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'应用权限', 2023, 1, 0, 1, 20, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20231, NEWID(), 2023, 2023, 'RoleName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20232, NEWID(), 2023, 2023, 'EntId', 2, 1, 1, 0, 0)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'网页权限', 2029, 1, 0, 1, 20, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20291, NEWID(), 2029, 2029, 'MenuName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20292, NEWID(), 2029, 2029, 'RoleName', 2, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReport_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'搜索项目', 2019, 1, 0, 1, 20, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20191, NEWID(), 2019, 2019, 'Title', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ListReportField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (20192, NEWID(), 2019, 2019, 'MenuName', 2, 2, 1, 0, 0)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'邀请用户', 2292, 0, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22921, NEWID(), 2292, 2292, 1, 'Email', 1, 1, 5, 1, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'系统邮箱', 2293, 0, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22931, NEWID(), 2293, 2293, 1, 'Email', 1, 1, 5, 1, 1)
INSERT INTO [Ixmefen_DefaultForm_Run] ([FormName], [EntId], [NoInit], [AccountId]) VALUES (N'初始化我的资料', 2291, 0, 1)
INSERT INTO [Ixmefen_DefaultFormField_Run] ([FldId], [FldUId], [Form_EntId], [EntId], [FieldNO], [FieldName], [FieldDataTypeId], [RunDataTypeId], [CtrlTypeId], [TableIndex], [RowIndex]) VALUES (22911, NEWID(), 2291, 2291, 1, 'RealName', 1, 1, 1, 1, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2278, 1, 3416, 2278, 1, 1, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2023, 1, 3286, 2023, 1, 1, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2029, 1, 3288, 2029, 1, 1, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2019, 1, 3294, 2019, 1, 1, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2292, 1, 3274, 2292, 1, 18, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2293, 1, 3420, 2293, 1, 18, 0, 0, 1, 0, 1)
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (2291, 1, 3415, 2291, 1, 18, 0, 0, 1, 0, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
-- The sample goods (entity 9200) in the default browse (one record) and the title, summary, block and image list styles.
INSERT INTO [Ixmefen_DefaultBrowse_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 19, 0, 1, 1, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_DefaultBrowseField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9210, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_DefaultBrowseField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9211, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
INSERT INTO [Ixmefen_TitleList_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 9, 0, 1, 10, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_TitleListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9212, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_SummaryList_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 10, 0, 1, 10, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_SummaryListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9214, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_SummaryListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9215, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
INSERT INTO [Ixmefen_BlockList_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 12, 0, 1, 10, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_BlockListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9216, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_BlockListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9217, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
INSERT INTO [Ixmefen_ImgSummyList_Run] ([ReportId], [ReportName], [EntId], [ModuleId], [StartUsingJs], [AtServer], [PageSize], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (NEWID(), N'Goods', 9200, 11, 0, 1, 10, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_ImgSummyListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9218, NEWID(), 9200, 9200, 9101, 'GoodsName', 1, 2, 1, 0, 0)
INSERT INTO [Ixmefen_ImgSummyListField_Run] ([FldId], [FldUId], [Report_EntId], [EntId], [DBFieldId], [FieldName], [FieldNO], [FieldDataTypeId], [FieldTypeId], [TotalUp], [HaveChildEntity]) VALUES (9219, NEWID(), 9200, 9200, 9103, 'Price', 2, 7, 1, 0, 0)
-- ==== i17: a new user who may not log in before his activation link (user name i17a, password admin) and its unused verify row ====
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9170, 1, 'i17a', N'新用户', 1, 0, 0, '2C9945D4AA2C60BE', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
INSERT INTO [Ixmefen_UserVerify] ([GuidCode], [UserId], [AccountId], [CreateDate], [State], [EmailIsSend]) VALUES ('a0179170-0000-4000-8000-000000009170', 9170, 1, GETDATE(), 0, 1)
GO
-- ==== i21: a chat room of admin (its controller) with member user2, and a message from each ====
SET IDENTITY_INSERT [Ixmefen_IMRoom] ON
INSERT INTO [Ixmefen_IMRoom] ([RoomId], [RoomName], [CreatorId], [CreatorName], [LgrCount], [CreateDate], [AccountId]) VALUES (9500, 'i21 room', 1, 'admin', 2, GETDATE(), 1)
SET IDENTITY_INSERT [Ixmefen_IMRoom] OFF
INSERT INTO [Ixmefen_IMRoomLgr] ([RoomId], [UserId], [UserName], [IsController], [CreateDate], [AccountId]) VALUES (9500, 1, 'admin', 1, GETDATE(), 1)
INSERT INTO [Ixmefen_IMRoomLgr] ([RoomId], [UserId], [UserName], [IsController], [CreateDate], [AccountId]) VALUES (9500, 9500, 'user2', 0, GETDATE(), 1)
INSERT INTO [Ixmefen_IMRoomMsg] ([MsgId], [RoomId], [SenderId], [SenderName], [MsgContent], [SentDate], [Sms], [FileJson], [AccountId]) VALUES (9500, 9500, 1, 'admin', 'i21 hello from admin', GETDATE(), 0, '', 1)
INSERT INTO [Ixmefen_IMRoomMsg] ([MsgId], [RoomId], [SenderId], [SenderName], [MsgContent], [SentDate], [Sms], [FileJson], [AccountId]) VALUES (9501, 9500, 9500, 'user2', 'i21 hello from user2', GETDATE(), 0, '', 1)
GO
