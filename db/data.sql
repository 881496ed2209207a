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

-- ==== h007a: account, administration, navigation (menus 9300-9301, app 9300, its page area, search item, position, home page, a notice) ====
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9300, N'办公', 0, 0, 1, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Menu_Run] ([MenuId], [MenuName], [ParentId], [TemplateId], [OrderBy], [IsOpen], [IsHidden], [SystemId], [IsDesigning], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9301, N'通讯录', 9300, 1, 1, 1, 0, 1, 0, 1, 'admin', GETDATE(), 1)
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBTableId], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [IsFlow], [IsDesigning], [ShowTag], [CreatorId], [Creator], [CreateTime], [AccountId]) VALUES (9300, 9301, N'通讯录', 1, 0, 0, 'Ixmefen_LinkMan', 0, 1, 0, 1, 0, 0, 0, 1, 'admin', GETDATE(), 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] ON
INSERT INTO [Ixmefen_MenuAppArea] ([MenuModuleId], [SystemId], [MenuId], [EntId], [TemplateId], [ModuleTypeId], [ModuleId], [GroupId], [AreaId], [ShowMode], [AccountId]) VALUES (9300, 1, 9301, 9300, 1, 1, 0, 0, 1, 0, 1)
SET IDENTITY_INSERT [Ixmefen_MenuAppArea] OFF
SET IDENTITY_INSERT [Ixmefen_SearchItem] ON
INSERT INTO [Ixmefen_SearchItem] ([SearchId], [Title], [EntId], [MenuName], [MenuId], [SortOrder], [FieldName], [CompareOperatorType], [OpenMode], [IsDefault], [AccountId]) VALUES (9300, N'通讯录', 9300, N'通讯录', 9301, 1, 'LinkManName', 'like', 0, 1, 1)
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
INSERT INTO [Ixmefen_UserVerify] ([GuidCode], [UserId], [AccountId], [CreateDate], [State], [EmailIsSend]) VALUES ('a0079300-0000-4000-8000-000000009300', 1, 1, GETDATE(), 0, 1)
-- ==== h007c: app runtime (delete, unique check, lookup SQL) and publishing ====
-- App 9401 (职位) over Ixmefen_Position on the main database, its rows H7C-01..03; user h007c (password admin) holds no role,
-- so no right on any app; one publish record of the designer site.
INSERT INTO [Ixmefen_Entity_Run] ([EntId], [MenuId], [EntName], [MEnt], [DBConnectId], [DBTableName], [ParentId], [OrderBy], [CheckPower], [SystemId], [AccountId]) VALUES (9401, 9400, N'职位', 1, 0, 'Ixmefen_Position', 0, 1, 1, 1, 1)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('H7C-01', N'h007c 职位一', 0, 9401, 1)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('H7C-02', N'h007c 职位二', 0, 9402, 1)
INSERT INTO [Ixmefen_Position] ([PositionCode], [PositionName], [ParentId], [OrderNO], [AccountId]) VALUES ('H7C-03', N'h007c 职位三', 0, 9403, 1)
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9400, 1, 'h007c', N'无角色用户', 1, 0, 1, '2C9945D4AA2C60BE', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
INSERT INTO [Ixmefen_Publish] ([PublishId], [KeyDataType], [ModuleTypeId], [ModuleTypeName], [ModuleName], [MenuId], [EntId], [EntName], [PublishTime], [Ixmefen_UserName], [SystemId], [IsPublish], [AccountId]) VALUES ('H7C-PUBLISH-1', 1, 3, N'动态表单', N'职位表单', 9400, 9401, N'职位', GETDATE(), 'admin', 1, 0, 1)
GO
-- ==== h007b: a second user for letters, chat and friends (user name user2, password user2; PWD is DESEncrypt.Encrypt("user2", Passwordkey)) ====
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9500, 1, 'user2', N'用户二', 1, 0, 1, 'DAFE7A3E9CE19842', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
-- ==== h006: rows for the 006 document services (upfile, RemoteEditFuJian) ====
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9200, 'h006-9200', 'h006-9200')
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9201, 'h006-9201', 'h006-9201')
INSERT INTO [7027] ([Id], [文件编号]) VALUES (9200, 'h006-9200')
GO

-- ==== h006: menu 9200 for the 006 menu pages: entity 9200 (Goods list, on h005r's table Sample_Goods, DBTableId 9100) with a list report and a tree, both shown in the menu's main view ====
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
