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

-- ==== h007b: a second user for letters, chat and friends (user name user2, password user2; PWD is DESEncrypt.Encrypt("user2", Passwordkey)) ====
SET IDENTITY_INSERT [Ixmefen_User] ON
INSERT INTO [Ixmefen_User] ([UserId], [AccountId], [UserName], [RealName], [DeptId], [SuperAdmin], [CanLogin], [PWD], [Status], [IsAccountCreator], [CreateTime]) VALUES (9500, 1, 'user2', N'用户二', 1, 0, 1, 'DAFE7A3E9CE19842', 1, 0, GETDATE())
SET IDENTITY_INSERT [Ixmefen_User] OFF
-- ==== h006: rows for the 006 document services (upfile, RemoteEditFuJian) ====
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9200, 'h006-9200', 'h006-9200')
INSERT INTO [wordDocument] ([Id], [文件编号], [文号]) VALUES (9201, 'h006-9201', 'h006-9201')
INSERT INTO [7027] ([Id], [文件编号]) VALUES (9200, 'h006-9200')
GO
