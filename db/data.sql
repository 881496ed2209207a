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

-- ==== h005r: a sample app (EntId 9100, table Sample_Goods) with a list report, a left tree with cells, an Excel output definition and a few rows ====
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
-- ==== h007b: a second user for letters, chat and friends (user name user2, password user2; PWD is DESEncrypt.Encrypt("user2", Passwordkey)) ====
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9500, 1, 'user2', N'用户二', 1, 0, 1, 'DAFE7A3E9CE19842', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
