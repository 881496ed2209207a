-- Ixmefen database schema (SQL Server T-SQL; batches separated by GO).
-- Tables and views named by the data-access layer (Ixmefen.DAL) and by SQL text elsewhere in the code,
-- with the column types of the SqlParameter declarations that read and write them. Keys are IDENTITY where
-- the insert leaves the key out and reads @@IDENTITY / SCOPE_IDENTITY(); all other columns are nullable.

-- ========== Tables ==========

CREATE TABLE [attend_flow_run_prcs] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [flow_id] int NULL,
    [run_prcs_id] int NULL,
    [prcs_name] varchar(200) NULL,
    [run_prcs_flag] int NULL,
    [op_flag] bit NULL,
    [prcs_user_id] int NULL,
    [notes] varchar(max) NULL,
    [OTHER_USER_ID] varchar(max) NULL,
    [OTHER_DEPT_ID] varchar(max) NULL,
    [DeptName] varchar(500) NULL,
    [DeptName2] varchar(500) NULL,
    [ColumnTitle] varchar(max) NULL,
    [ColumnField] varchar(max) NULL,
    [ColumnTrueValue] varchar(max) NULL,
    [Pic] varchar(500) NULL,
    [PicSeal] varchar(500) NULL,
    [FileJson] varchar(max) NULL,
    [PrevPrcs_Copy] bit NULL,
    [PrevPrcs_Copy_YesNo] bit NULL,
    [PrevPrcs_OnlyCopy] bit NULL,
    [PrevPrcs_OnlyCopy_YesNo] bit NULL,
    [OutputDir] varchar(500) NULL,
    [SourcePageName] varchar(200) NULL,
    [TargetPageName] varchar(200) NULL,
    [SourceCallMethod] varchar(200) NULL,
    [TargetCallMethod] varchar(200) NULL
)
GO

CREATE TABLE [EW_fscom] (
    [cd] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [uk1] varchar(500) NULL,
    [cr2] varchar(500) NULL,
    [dc3] varchar(500) NULL,
    [xd] varchar(500) NULL,
    [sd] varchar(500) NULL,
    [xc] varchar(500) NULL,
    [df] varchar(500) NULL,
    [e4] varchar(500) NULL,
    [cv] varchar(500) NULL,
    [fdg] varchar(500) NULL,
    [sdfg] varchar(500) NULL,
    [asd] varchar(500) NULL,
    [dfg] varchar(500) NULL,
    [vxc] varchar(500) NULL,
    [sadf] varchar(500) NULL,
    [wer] varchar(500) NULL,
    [ghj] varchar(500) NULL,
    [fd] varchar(500) NULL,
    [fsg] varchar(500) NULL,
    [sdg] varchar(500) NULL,
    [hkkj] varchar(500) NULL,
    [gf] varchar(500) NULL,
    [dgs] varchar(500) NULL,
    [afdrty] varchar(500) NULL,
    [rhh] varchar(500) NULL,
    [rth] varchar(500) NULL,
    [ewt] varchar(500) NULL,
    [wet] varchar(500) NULL,
    [ged] varchar(500) NULL,
    [uiu] varchar(500) NULL,
    [sfgf] varchar(500) NULL,
    [tuyu] varchar(max) NULL
)
GO

CREATE TABLE [Ixmefen_AjaxForm_Run] (
    [FormId] uniqueidentifier NULL,
    [FormName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DropDownHtml] varchar(max) NULL,
    [NoInit] bit NULL,
    [DIYJsCss] varchar(max) NULL,
    [DIYJsCss2] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [PageSize] int NULL,
    [InsertTrigger] varchar(max) NULL,
    [UpdateTrigger] varchar(max) NULL,
    [DeleteTrigger] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [AtServer] bit NULL,
    [IsIPLimit] bit NULL,
    [IsSchedule] bit NULL,
    [IsSupportMsg] bit NULL,
    [BeginTime] datetime NULL,
    [EndTime] datetime NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_AjaxFormField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Form_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [FieldName] varchar(100) NULL,
    [FieldDataTypeId] int NULL,
    [RunDataTypeId] int NULL,
    [DBFieldId] int NULL,
    [DefaultValue] varchar(max) NULL,
    [ValueType] smallint NULL,
    [RunValueType] smallint NULL,
    [IsSingleChoice] bit NULL,
    [CtrlStyleId] tinyint NULL,
    [CtrlTypeId] int NULL,
    [FieldTypeId] int NULL,
    [RepeatColumns] int NULL,
    [FieldNO] int NULL,
    [TreeId] int NULL,
    [Reflash] bit NULL,
    [ValueLock] bit NULL,
    [UploadPath] varchar(200) NULL,
    [UploadFileType] varchar(200) NULL,
    [ParentFields] varchar(200) NULL,
    [SystemVariables] varchar(200) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [Div_DropDownHtml] varchar(max) NULL,
    [CtrlBeforeHtml] varchar(max) NULL,
    [CtrlfrontHtml] varchar(max) NULL,
    [CtrlbackHtml] varchar(max) NULL,
    [CtrlLastHtml] varchar(max) NULL,
    [TableIndex] int NULL,
    [RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_Analysis] (
    [AnalysisId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AnalysisNo] varchar(100) NULL,
    [AnalysisName] varchar(100) NULL,
    [EntId] int NULL,
    [EntName] varchar(100) NULL,
    [OrderNo] int NULL,
    [TypeId] int NULL,
    [TypeName] varchar(100) NULL,
    [FoldId] int NULL,
    [FoldName] varchar(100) NULL,
    [RowFieldName1] varchar(100) NULL,
    [RowSort1] varchar(100) NULL,
    [RowDateGroupBy1] varchar(100) NULL,
    [RowFieldName2] varchar(100) NULL,
    [RowSort2] varchar(100) NULL,
    [RowDateGroupBy2] varchar(100) NULL,
    [ColumnFieldName1] varchar(100) NULL,
    [ColumnSort1] varchar(100) NULL,
    [ColumnDateGroupBy1] varchar(100) NULL,
    [ColumnFieldName2] varchar(100) NULL,
    [ColumnSort2] varchar(100) NULL,
    [ColumnDateGroupBy2] varchar(100) NULL,
    [RowDbTableName1] varchar(100) NULL,
    [RowDbTableName2] varchar(100) NULL,
    [ColumnDbTableName1] varchar(100) NULL,
    [ColumnDbTableName2] varchar(100) NULL,
    [Creator] varchar(100) NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [EditorTime] datetime NULL,
    [BelongUser] varchar(100) NULL,
    [BelongUserId] int NULL,
    [BelongDeptId] int NULL,
    [BelongDeptName] varchar(100) NULL,
    [OrderFieldName] varchar(100) NULL,
    [OrderType] varchar(100) NULL,
    [ShowRowCount] int NULL,
    [OtherRowFieldName] varchar(200) NULL,
    [IsYStatis] bit NULL,
    [IsXStatis] bit NULL
)
GO

CREATE TABLE [Ixmefen_Analysis_Chart] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AnalysisId] int NULL,
    [AnalysisNo] varchar(100) NULL,
    [AnalysisName] varchar(100) NULL,
    [ChartType] varchar(100) NULL,
    [YFieldName] varchar(100) NULL,
    [XFieldName] varchar(100) NULL,
    [ChartSize] varchar(100) NULL,
    [ChartPoint] varchar(100) NULL,
    [ChartTitle] varchar(200) NULL,
    [ChartColor] varchar(100) NULL,
    [TitleSize] varchar(100) NULL,
    [BgShadowColor] varchar(100) NULL,
    [BgShadowStartColor] varchar(100) NULL,
    [BgShadowEndColor] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_Analysis_Condition] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AnalysisId] int NULL,
    [AnalysisNo] varchar(100) NULL,
    [AnalysisName] varchar(100) NULL,
    [FieldName] varchar(100) NULL,
    [ConditionRelation] varchar(100) NULL,
    [CompareType] varchar(100) NULL,
    [DataType] varchar(100) NULL,
    [CompareValue] varchar(500) NULL,
    [SQLExpression] varchar(1000) NULL
)
GO

CREATE TABLE [Ixmefen_Analysis_Field] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AnalysisId] int NULL,
    [AnalysisNo] varchar(100) NULL,
    [AnalysisName] varchar(100) NULL,
    [FieldName] varchar(100) NULL,
    [StatisType] varchar(100) NULL,
    [IsOrderField] bit NULL,
    [OrderType] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_Analysis_Folder] (
    [FoldId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FoldName] varchar(100) NULL,
    [ParentId] int NULL,
    [ParentName] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_Analysis_Type] (
    [TypeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TypeName] varchar(100) NULL,
    [FoldId] int NULL,
    [OrderNo] int NULL,
    [ParentId] int NULL,
    [ParentName] varchar(100) NULL,
    [DbTableName1] varchar(100) NULL,
    [DbTableName2] varchar(100) NULL,
    [FieldName1] varchar(100) NULL,
    [FieldName2] varchar(100) NULL,
    [Creator] varchar(100) NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [EditorTime] datetime NULL,
    [BelongUser] varchar(100) NULL,
    [BelongUserId] int NULL,
    [BelongDeptId] int NULL,
    [BelongDeptName] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_BannedIP] (
    [Id] smallint NOT NULL PRIMARY KEY,
    [Ip1] smallint NULL,
    [Ip2] smallint NULL,
    [Ip3] smallint NULL,
    [Ip4] smallint NULL,
    [AccountId] int NULL,
    [UserId] int NULL,
    [UserName] nvarchar(50) NULL,
    [Dateline] datetime NULL,
    [Expiration] datetime NULL,
    [Location] varchar(300) NULL
)
GO

CREATE TABLE [Ixmefen_BlockList_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_BlockListField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_BrowseReport_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_BrowseReportField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_Company] (
    [CompanyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyCode] varchar(50) NULL,
    [CompanyName] varchar(100) NULL,
    [Telephone] varchar(100) NULL,
    [Address] varchar(100) NULL,
    [PostalCode] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [URL] varchar(50) NULL,
    [Accounts] varchar(50) NULL,
    [Principal] varchar(50) NULL,
    [ComOrder] int NULL,
    [Remark] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_CreateDBTableLog] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TableName] varchar(100) NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [IP] varchar(50) NULL,
    [SQL] text NULL
)
GO

CREATE TABLE [Ixmefen_CrossReport_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_CrossReportField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [ColumnByname] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL,
    [HengXiangGroup] bit NULL,
    [ZongXiangGroup] bit NULL,
    [OrderDirection] varchar(20) NULL
)
GO

CREATE TABLE [Ixmefen_DBConnect] (
    [DBConnectId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DBConnectName] varchar(200) NULL,
    [DBConnectStr] varchar(500) NULL,
    [DBType] varchar(200) NULL,
    [DBDrive] varchar(200) NULL,
    [DBPassword] varchar(200) NULL,
    [DBUserName] varchar(200) NULL,
    [DBConnectOutTime] int NULL,
    [CreatorAccountId] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(50) NULL,
    [EditTime] datetime NULL,
    [Remark] varchar(200) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_DBTable_Run] (
    [DBTableId] int NOT NULL PRIMARY KEY,
    [DBConnectId] int NULL,
    [DBTableName] varchar(100) NULL,
    [DBTableByName] varchar(100) NULL,
    [IsForbid] bit NULL,
    [IsPublic] bit NULL,
    [IsView] bit NULL,
    [IsDesigning] bit NULL,
    [BuildTable] bit NULL,
    [IsSuportWorkFlow] bit NULL,
    [SystemId] int NULL,
    [CreatorAccountId] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(50) NULL,
    [EditTime] datetime NULL,
    [SQL_CreateTable] varchar(max) NULL,
    [Remark] varchar(max) NULL,
    [SSystemId] int NULL,
    [SDbTableId] int NULL,
    [IsChange] bit NULL,
    [IsSystem] bit NULL
)
GO

CREATE TABLE [Ixmefen_DBTableField_Run] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FieldId] int NULL,
    [SystemId] int NULL,
    [DBTableId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [CtrlTypeId] int NULL,
    [ColumnTypeId] int NULL,
    [DBTableName] varchar(100) NULL,
    [FieldName] varchar(100) NULL,
    [FieldByname] varchar(100) NULL,
    [DefaultValue] varchar(100) NULL,
    [IsIdentity] bit NULL,
    [IsKey] bit NULL,
    [IsNullAble] bit NULL,
    [Length] int NULL,
    [Precision] int NULL,
    [Scale] int NULL,
    [ShowAtForm] bit NULL,
    [ShowAtListReport] bit NULL,
    [ShowAtSeach] bit NULL,
    [CreatorAccountId] int NULL,
    [CreatorId] int NULL
)
GO

CREATE TABLE [Ixmefen_DefaultBrowse_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_DefaultBrowseField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_DefaultForm_Run] (
    [FormId] uniqueidentifier NULL,
    [FormName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DropDownHtml] varchar(max) NULL,
    [NoInit] bit NULL,
    [DIYJsCss] varchar(max) NULL,
    [DIYJsCss2] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [PageSize] int NULL,
    [OtherMsg] varchar(max) NULL,
    [InsertTrigger] varchar(max) NULL,
    [UpdateTrigger] varchar(max) NULL,
    [DeleteTrigger] varchar(max) NULL,
    [AtServer] bit NULL,
    [IsIPLimit] bit NULL,
    [IsSchedule] bit NULL,
    [IsSupportMsg] bit NULL,
    [BeginTime] datetime NULL,
    [EndTime] datetime NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_DefaultFormField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Form_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [FieldNO] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldDataTypeId] int NULL,
    [RunDataTypeId] int NULL,
    [DBFieldId] int NULL,
    [DefaultValue] varchar(max) NULL,
    [ValueType] smallint NULL,
    [RunValueType] smallint NULL,
    [IsSingleChoice] bit NULL,
    [CtrlStyleId] tinyint NULL,
    [CtrlTypeId] int NULL,
    [FieldTypeId] int NULL,
    [RepeatColumns] int NULL,
    [TreeId] int NULL,
    [Reflash] bit NULL,
    [ValueLock] bit NULL,
    [UploadPath] varchar(200) NULL,
    [UploadFileType] varchar(200) NULL,
    [ParentFields] varchar(200) NULL,
    [SystemVariables] varchar(200) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [Div_DropDownHtml] varchar(max) NULL,
    [CtrlBeforeHtml] varchar(max) NULL,
    [CtrlfrontHtml] varchar(max) NULL,
    [CtrlbackHtml] varchar(max) NULL,
    [CtrlLastHtml] varchar(max) NULL,
    [TableIndex] int NULL,
    [RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_Dept] (
    [DeptId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DeptCode] varchar(100) NULL,
    [DeptName] varchar(50) NULL,
    [CompanyId] int NULL,
    [DeptOrder] int NULL,
    [ParentId] int NULL,
    [Telephone] varchar(50) NULL,
    [PostalCode] varchar(50) NULL,
    [Address] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [URL] varchar(50) NULL,
    [Accounts] varchar(50) NULL,
    [Principal] varchar(50) NULL,
    [Remark] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_DeptPrivilege] (
    [DeptPrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [DeptId] int NULL,
    [Remark] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Diary] (
    [DyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DyContent] varchar(max) NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [IsPublic] bit NULL,
    [IsTop] bit NULL,
    [IsRead] bit NULL,
    [ReadTime] datetime NULL,
    [ColorId] tinyint NULL,
    [TagId] int NULL,
    [TagName] varchar(50) NULL,
    [EditorId] int NULL,
    [EditDate] datetime NULL,
    [FileJson] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_DiaryPrivilege] (
    [PrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DyId] int NULL,
    [UserId] int NULL,
    [UserName] bit NULL
)
GO

CREATE TABLE [Ixmefen_DiaryReply] (
    [ReplyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DyId] int NULL,
    [ParentId] int NULL,
    [ReplyContent] varchar(max) NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [CreatorName] varchar(50) NULL
)
GO

CREATE TABLE [Ixmefen_DiaryTag] (
    [TagId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TagName] varchar(50) NULL,
    [CreatorId] int NULL,
    [CreateDate] datetime NULL
)
GO

CREATE TABLE [Ixmefen_Document] (
    [FileId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FilePath] varchar(500) NULL,
    [FileName] varchar(300) NULL,
    [FileTypeId] smallint NULL,
    [FileSize] int NULL,
    [ParentId] int NULL,
    [IsCollect] bit NULL,
    [IsDelete] bit NULL,
    [DeleteDate] datetime NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [GroupId] smallint NULL,
    [FileSource] int NULL,
    [LinkDataJson] varchar(300) NULL,
    [DownLoadTimes] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Employee] (
    [EmployeeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EmployeeCode] varchar(50) NULL,
    [Name] varchar(50) NULL,
    [Sex] varchar(50) NULL,
    [Birthday] datetime NULL,
    [Age] int NULL,
    [Nation] varchar(50) NULL,
    [NativePlace] varchar(50) NULL,
    [Marriage] varchar(50) NULL,
    [Membership] varchar(50) NULL,
    [WageLevel] decimal(18, 2) NULL,
    [UserName] varchar(50) NULL,
    [UserId] int NULL,
    [DeptId] int NULL,
    [PositionId] int NULL,
    [PositionName] varchar(50) NULL,
    [State] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [Telephone] varchar(50) NULL,
    [EntryDate] datetime NULL,
    [ServiceYear] int NULL,
    [PermanentDate] datetime NULL,
    [LeaveOfficeDate] datetime NULL,
    [BaseWage] money NULL,
    [MeritWage] money NULL,
    [ProbationWage] money NULL,
    [ProbationMeritWage] money NULL,
    [ComputerAllowance] bit NULL,
    [ComputerAllowanceAmount] money NULL,
    [CameraAllowance] bit NULL,
    [CameraAllowanceAmount] money NULL,
    [SocialInsurance] bit NULL,
    [SocialInsuranceAmount] money NULL,
    [PersonalCapitalReserve] bit NULL,
    [PersonalCapitalReserveAmount] money NULL,
    [CompanyReserve] bit NULL,
    [CompanyReserveAmount] money NULL,
    [SocialInsuranceAmountByCompany] money NULL,
    [AresAllowance] money NULL,
    [PlaceOfSocialInsurance] varchar(50) NULL,
    [BankAccount] varchar(50) NULL,
    [Contract] varchar(50) NULL,
    [ContractDate] datetime NULL,
    [MaturityDate] datetime NULL,
    [ContractPeriod] int NULL,
    [Education] varchar(50) NULL,
    [College] varchar(200) NULL,
    [GraduationDate] datetime NULL,
    [Speciality] varchar(50) NULL,
    [SpecialSkill] varchar(50) NULL,
    [QualificationCertificate] varchar(50) NULL,
    [PositionalTitles] varchar(50) NULL,
    [InsurancePeriod] int NULL,
    [InsuranceDeadline] datetime NULL,
    [Address] varchar(350) NULL,
    [Remark] varchar(350) NULL,
    [QQ] varchar(50) NULL,
    [Qualifications] varchar(50) NULL,
    [ExperienceGrade] int NULL,
    [MarketingGrade] int NULL,
    [CraftsmanshipGrade] int NULL,
    [manageGrade] int NULL,
    [PerformanceGrade] int NULL,
    [CheckUpMonthCount] int NULL,
    [AccountId] int NULL,
    [Photo] varchar(350) NULL
)
GO

CREATE TABLE [Ixmefen_Entity] (
    [EntId] int NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [EntName] varchar(100) NULL,
    [MEnt] bit NULL,
    [DBTableName] varchar(100) NULL,
    [ParentId] int NULL,
    [KeyField] varchar(100) NULL,
    [JoinKeyField] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_Entity_Run] (
    [EntId] int NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [EntName] varchar(100) NULL,
    [MEnt] bit NULL,
    [DBTableId] int NULL,
    [DBConnectId] int NULL,
    [DBTableName] varchar(100) NULL,
    [ParentId] int NULL,
    [OrderBy] int NULL,
    [CheckPower] bit NULL,
    [SSystemId] int NULL,
    [SEntId] int NULL,
    [FSystemId] int NULL,
    [FEntId] int NULL,
    [SystemId] int NULL,
    [Remark] varchar(500) NULL,
    [IsFlow] bit NULL,
    [IsChecked] bit NULL,
    [FlowId] int NULL,
    [MaxCount] int NULL,
    [IsDesigning] bit NULL,
    [ShowTag] bit NULL,
    [AddIxmefenTime] datetime NULL,
    [AddIxmefenUserName] varchar(40) NULL,
    [AddIxmefenUserId] int NULL,
    [SqlDelete] varchar(max) NULL,
    [SqlInsert] varchar(max) NULL,
    [SqlUpdate] varchar(max) NULL,
    [SqlSelect] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Entity_附件] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EntId] int NULL,
    [KeyField] varchar(500) NULL,
    [KeyFieldValue] varchar(100) NULL
)
GO

CREATE TABLE [Ixmefen_EntityPrivilege] (
    [EntityPrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [EntId] int NULL,
    [RoleId] int NULL,
    [CanViewList] bit NULL,
    [CanBrowse] bit NULL,
    [CanInsert] bit NULL,
    [CanDelete] bit NULL,
    [CanUpdate] bit NULL,
    [CanOutPut] bit NULL,
    [CanInput] bit NULL,
    [CanCopy] bit NULL,
    [CanPrint] bit NULL,
    [CanCheck] bit NULL,
    [CanClean] bit NULL,
    [CanRecycle] bit NULL,
    [CanExecute] bit NULL,
    [CanDesign] bit NULL,
    [Remark] varchar(50) NULL,
    [RoleName] varchar(50) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_FilterView_Run] (
    [ReportId] uniqueidentifier NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_FilterViewCondition_Run] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [EntId] int NULL,
    [ViewOptionId] int NOT NULL PRIMARY KEY,
    [ConditionRelation] varchar(100) NULL,
    [SQLExpression] varchar(1000) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_FormDataSource_Run] (
    [DsId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DsName] varchar(100) NULL,
    [EntId] int NULL,
    [SystemId] int NULL,
    [SelectSQL] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(100) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [ModuleTypeId] tinyint NULL,
    [Remark] varchar(200) NULL
)
GO

CREATE TABLE [Ixmefen_GroupInterface_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_GroupInterfaceField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL,
    [GroupHeadIdS] varchar(500) NULL,
    [GroupTailIdS] varchar(500) NULL,
    [GroupFieldS] varchar(500) NULL,
    [LoopTimes] int NULL
)
GO

CREATE TABLE [Ixmefen_GroupReport_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_GroupReportField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL,
    [GroupHeadIdS] varchar(500) NULL,
    [GroupTailIdS] varchar(500) NULL,
    [GroupFieldS] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_HomePage] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EntId] int NULL,
    [EntName] varchar(150) NULL,
    [SortOrder] int NULL,
    [Width] int NULL,
    [Height] int NULL,
    [UserId] int NULL
)
GO

CREATE TABLE [Ixmefen_HomePagePlug] (
    [PlugId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PlugName] varchar(150) NULL,
    [PlugUrl] varchar(150) NULL,
    [Width] int NULL,
    [Height] int NULL,
    [SortOrder] int NULL,
    [Remark] varchar(150) NULL
)
GO

CREATE TABLE [Ixmefen_IMail] (
    [MailId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SenderUserId] int NULL,
    [SenderUserName] varchar(50) NULL,
    [Title] varchar(500) NULL,
    [Body] varchar(max) NULL,
    [SenderDate] datetime NULL,
    [SendSms] bit NULL,
    [SendEMail] bit NULL,
    [SenderMsgFlag] varchar(20) NULL,
    [ReceiverUserIds] varchar(1000) NULL,
    [ReceiverUserNames] varchar(1000) NULL,
    [ReadUserIds] varchar(1000) NULL,
    [ReadUserNames] varchar(1000) NULL,
    [DelUserIds] varchar(500) NULL,
    [DeleteUseIds] varchar(500) NULL,
    [IsDeleted] bit NULL,
    [MeetReceipt] bit NULL,
    [SendIxmefenSms] bit NULL,
    [HaveAttachment] bit NULL,
    [Flag] tinyint NULL,
    [EntId] int NULL,
    [MenuId] int NULL,
    [KeyFieldValue] varchar(50) NULL
)
GO

CREATE TABLE [Ixmefen_IMail_Attachment] (
    [AttachmentId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MailId] int NULL,
    [FilePath] varchar(300) NULL,
    [FileName] varchar(100) NULL,
    [FileType] varchar(50) NULL,
    [ContainLenth] int NULL
)
GO

CREATE TABLE [Ixmefen_IMailReceiver] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [UserName] varchar(60) NULL,
    [MailId] int NULL,
    [ReadDate] datetime NULL,
    [DeleteDate] datetime NULL,
    [IsRemoved] bit NULL,
    [IsDeleted] bit NULL,
    [IsRead] bit NULL,
    [IsReply] bit NULL,
    [ReplyDate] datetime NULL,
    [ReplyContent] varchar(max) NULL,
    [SenderDate] datetime NULL,
    [Title] varchar(500) NULL,
    [SenderUserId] int NULL,
    [SenderUserName] varchar(50) NULL,
    [HaveAttachment] bit NULL,
    [Flag] tinyint NULL
)
GO

CREATE TABLE [Ixmefen_IMAttachment] (
    [AttId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsgId] int NULL,
    [FilePath] varchar(300) NULL,
    [FileName] varchar(100) NULL,
    [FileType] varchar(50) NULL,
    [ContainLenth] int NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [IsImg] bit NULL,
    [IsGroup] bit NULL
)
GO

CREATE TABLE [Ixmefen_IMessage] (
    [MsgId] int NOT NULL PRIMARY KEY,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [ReceiverId] int NULL,
    [ReceiverName] varchar(50) NULL,
    [MsgContent] varchar(1000) NULL,
    [SentDate] datetime NULL,
    [ReadDate] datetime NULL,
    [ReadFlag] bit NULL,
    [Sms] bit NULL,
    [SenderDelete] bit NULL,
    [ReceiverDelete] bit NULL,
    [FileJson] varchar(500) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_ImgSummyList_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_ImgSummyListField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_IMRelationship] (
    [RId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HostUserId] int NULL,
    [GuestUserId] int NULL,
    [GuestUserName] varchar(50) NULL,
    [GuestRealName] varchar(100) NULL,
    [Relationship] smallint NULL,
    [RenewTime] datetime NULL,
    [GroupId] int NULL,
    [GroupName] varchar(50) NULL,
    [RoomId] int NULL,
    [LastTalkDate] datetime NULL,
    [LastMsg] varchar(max) NULL,
    [IsTemp] bit NULL,
    [IsDeleted] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_IMRoom] (
    [RoomId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoomName] varchar(100) NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [LgrCount] int NULL,
    [CreateDate] datetime NULL,
    [IconPath] varchar(max) NULL,
    [Remark] nchar(10) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_IMRoomLgr] (
    [RId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoomId] int NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [IsController] bit NULL,
    [CreateDate] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_IMRoomMsg] (
    [MsgId] int NOT NULL PRIMARY KEY,
    [RoomId] int NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [MsgContent] varchar(200) NULL,
    [SentDate] datetime NULL,
    [Sms] bit NULL,
    [FileJson] varchar(500) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_INote] (
    [NoteId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [ReceiverId] int NULL,
    [ReceiverName] varchar(50) NULL,
    [NoteContent] varchar(200) NULL,
    [SentDate] datetime NULL,
    [ReadDate] datetime NULL,
    [ReadFlag] bit NULL,
    [NoteFlag] bit NULL,
    [SenderDelete] bit NULL,
    [ReceiverDelete] bit NULL,
    [IsDeleted] bit NULL,
    [PhoneSms] bit NULL
)
GO

CREATE TABLE [Ixmefen_LinkMan] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatorId] int NULL,
    [GroupId] int NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [LinkTime] int NULL,
    [CreateDate] datetime NULL,
    [RoomId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_ListForm_Run] (
    [FormId] uniqueidentifier NULL,
    [FormName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DropDownHtml] varchar(max) NULL,
    [NoInit] bit NULL,
    [DIYJsCss] varchar(max) NULL,
    [DIYJsCss2] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [PageSize] int NULL,
    [InsertTrigger] varchar(max) NULL,
    [UpdateTrigger] varchar(max) NULL,
    [DeleteTrigger] varchar(max) NULL,
    [AtServer] bit NULL,
    [IsIPLimit] bit NULL,
    [IsSchedule] bit NULL,
    [IsSupportMsg] bit NULL,
    [BeginTime] datetime NULL,
    [EndTime] datetime NULL,
    [AccountId] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL
)
GO

CREATE TABLE [Ixmefen_ListFormField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Form_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [FieldNO] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldDataTypeId] int NULL,
    [RunDataTypeId] int NULL,
    [DBFieldId] int NULL,
    [DefaultValue] varchar(max) NULL,
    [ValueType] smallint NULL,
    [RunValueType] smallint NULL,
    [IsSingleChoice] bit NULL,
    [CtrlStyleId] tinyint NULL,
    [CtrlTypeId] int NULL,
    [FieldTypeId] int NULL,
    [RepeatColumns] int NULL,
    [TreeId] int NULL,
    [Reflash] bit NULL,
    [ValueLock] bit NULL,
    [UploadPath] varchar(200) NULL,
    [UploadFileType] varchar(200) NULL,
    [ParentFields] varchar(200) NULL,
    [SystemVariables] varchar(200) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [Div_DropDownHtml] varchar(max) NULL,
    [CtrlBeforeHtml] varchar(max) NULL,
    [CtrlfrontHtml] varchar(max) NULL,
    [CtrlbackHtml] varchar(max) NULL,
    [CtrlLastHtml] varchar(max) NULL,
    [TableIndex] int NULL,
    [RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_ListReport_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DIYJsCss] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_ListReportField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_Mail] (
    [MailId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Title] varchar(1000) NULL,
    [Body] varchar(max) NULL,
    [MailboxId] int NULL,
    [fromAddr] varchar(1000) NULL,
    [ToAddr] varchar(1000) NULL,
    [CCAddress] varchar(max) NULL,
    [HTMLFormat] varchar(50) NULL,
    [SendUserId] int NULL,
    [SenderUserName] varchar(50) NULL,
    [SendDate] varchar(50) NULL,
    [MailSize] int NULL,
    [FolderId] int NULL,
    [AttachmentFlag] int NULL,
    [ReadFlag] int NULL,
    [IsUrgency] int NULL,
    [ReceiverUserIds] varchar(1000) NULL,
    [ReceiverUserNames] varchar(1000) NULL,
    [SenderUserId] int NULL
)
GO

CREATE TABLE [Ixmefen_Mail_Attachment] (
    [AttachmentId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FileName] varchar(100) NULL,
    [FilePath] varchar(255) NULL,
    [FileType] varchar(50) NULL,
    [MailId] int NULL,
    [Contain] int NULL
)
GO

CREATE TABLE [Ixmefen_MailReceiver] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ToEmailAddr] varchar(60) NULL,
    [UserId] int NULL,
    [UserName] varchar(60) NULL,
    [MailId] int NULL,
    [ReadDate] datetime NULL,
    [IsRemoved] bit NULL,
    [IsDeleted] bit NULL
)
GO

CREATE TABLE [Ixmefen_Menu_Run] (
    [MenuId] int NOT NULL PRIMARY KEY,
    [MenuUId] uniqueidentifier NULL,
    [MenuName] varchar(150) NULL,
    [ParentId] int NULL,
    [ProPath] varchar(550) NULL,
    [TemplateId] int NULL,
    [ImgPath] varchar(550) NULL,
    [ExImgPath] varchar(250) NULL,
    [OrderBy] int NULL,
    [Target] varchar(250) NULL,
    [IsOpen] bit NULL,
    [IsHidden] bit NULL,
    [Remark] varchar(500) NULL,
    [SSystemId] int NULL,
    [SMenuId] int NULL,
    [SystemId] int NULL,
    [EntityCount] int NULL,
    [VersionId] int NULL,
    [IsDesigning] bit NULL,
    [AddIxmefenTime] datetime NULL,
    [AddIxmefenUserName] varchar(40) NULL,
    [AddIxmefenUserId] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_MenuAppArea] (
    [MenuModuleId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SystemId] int NULL,
    [MenuId] int NULL,
    [EntId] int NULL,
    [TemplateId] int NULL,
    [ModuleTypeId] int NULL,
    [ModuleId] int NULL,
    [GroupId] int NULL,
    [AreaId] int NULL,
    [ShowMode] tinyint NULL,
    [AreaUrl] varchar(150) NULL,
    [TaskId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_MenuPrivilege] (
    [MenuPrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [MenuName] varchar(150) NULL,
    [RoleName] varchar(150) NULL,
    [RoleId] int NULL,
    [CanViewList] bit NULL,
    [CanBrowse] bit NULL,
    [CanInsert] bit NULL,
    [CanDelete] bit NULL,
    [CanUpdate] bit NULL,
    [CanOutPut] bit NULL,
    [CanInput] bit NULL,
    [CanCopy] bit NULL,
    [CanPrint] bit NULL,
    [CanCheck] bit NULL,
    [CanClean] bit NULL,
    [CanRecycle] bit NULL,
    [ExtendField1] bit NULL,
    [ExtendField2] bit NULL,
    [ExtendField3] bit NULL,
    [ExtendField4] bit NULL,
    [ExtendField5] bit NULL,
    [ExtendField6] bit NULL,
    [ExtendField7] bit NULL,
    [ExtendField8] bit NULL,
    [ExtendField9] bit NULL,
    [ExtendField10] bit NULL,
    [Remark] varchar(50) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_MenuRelated] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [ObjectName] varchar(500) NULL,
    [ObjectId] int NULL,
    [SystemId] int NULL,
    [EntId] int NULL,
    [TypeName] varchar(500) NULL,
    [TypeId] int NULL,
    [FilePath] varchar(500) NULL,
    [CodeContent] varchar(max) NULL,
    [Remark] varchar(max) NULL,
    [OrderNo] int NULL,
    [IsBefore] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Message] (
    [MsgId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsgContent] varchar(max) NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [KeyFieldValue] varchar(50) NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [IsFlow] bit NULL,
    [RunId] int NULL,
    [FlowId] int NULL,
    [NodeId] int NULL,
    [PrcsId] int NULL,
    [MenuId] int NULL,
    [ShowEditBtn] bit NULL,
    [SenderDelete] bit NULL,
    [ReadTimes] int NULL,
    [ReplyCount] int NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_MessageReceiver] (
    [RcvId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EntId] int NULL,
    [MsgId] int NULL,
    [MsgContent] varchar(max) NULL,
    [ReceiverId] int NULL,
    [ReceiverName] varchar(50) NULL,
    [IsPublic] bit NULL,
    [IsCollect] bit NULL,
    [IsTop] bit NULL,
    [IsRead] bit NULL,
    [IsProcessed] bit NULL,
    [ReadTime] datetime NULL,
    [ProcessTime] datetime NULL,
    [SenderAvatar] varchar(200) NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [KeyFieldValue] varchar(50) NULL,
    [EntName] varchar(50) NULL,
    [ShowEditBtn] bit NULL,
    [IsFlow] bit NULL,
    [IsMain] bit NULL,
    [FlowId] int NULL,
    [NodeId] int NULL,
    [RunId] int NULL,
    [PrcsId] int NULL,
    [MenuId] int NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [IsNote] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_MessageReply] (
    [ReplyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SnederId] int NULL,
    [MsgId] int NULL,
    [EntId] int NULL,
    [ReplyContent] varchar(max) NULL,
    [ReplyTime] datetime NULL,
    [ReadTime] datetime NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [ParentId] int NULL
)
GO

CREATE TABLE [Ixmefen_NavMenu] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [MenuId] int NULL,
    [SortOrder] int NULL,
    [ShowAtTop] bit NULL,
    [AfterSeparate] bit NULL,
    [MenuName] varchar(50) NULL,
    [ParentId] int NULL,
    [ImgPath] varchar(300) NULL,
    [ProPath] varchar(300) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_NavMenu_Default] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MenuId] int NULL,
    [SortOrder] int NULL,
    [ShowAtToolBar] bit NULL,
    [MenuName] varchar(50) NULL,
    [ParentId] int NULL,
    [ImgPath] nchar(10) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_News] (
    [NId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Title] varchar(max) NULL,
    [TypeId] int NULL,
    [TagId] int NULL,
    [TagName] varchar(50) NULL,
    [NewsContent] varchar(max) NULL,
    [IsPublic] bit NULL,
    [CreateDate] datetime NULL,
    [CreatorName] varchar(50) NULL,
    [CreatorId] int NULL,
    [IsTop] bit NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [ReadTimes] int NULL,
    [Summary] varchar(max) NULL,
    [BeginDate] datetime NULL,
    [EndDate] datetime NULL,
    [EditTime] datetime NULL,
    [Editor] varchar(40) NULL,
    [EditorId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_NewsFile] (
    [FileId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FilePath] varchar(500) NULL,
    [FileName] varchar(300) NULL,
    [FileExt] varchar(50) NULL,
    [FileTypeId] smallint NULL,
    [FileSize] int NULL,
    [DownLoadTimes] int NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [NId] int NULL
)
GO

CREATE TABLE [Ixmefen_NewsPrivilege] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DeptId] int NULL,
    [NewsId] int NULL
)
GO

CREATE TABLE [Ixmefen_OnlineUser] (
    [OnLineId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [SystemId] int NULL,
    [AccountId] int NULL,
    [UserGuId] uniqueidentifier NULL,
    [UserName] varchar(50) NULL,
    [RealName] varchar(50) NULL,
    [LoginTime] datetime NULL,
    [ActiveTime] datetime NULL,
    [LastRefreshTime] datetime NULL,
    [RoleId] int NULL,
    [RoleName] varchar(200) NULL,
    [RoleIds] varchar(100) NULL,
    [RoleNames] varchar(200) NULL,
    [DeptId] int NULL,
    [DeptName] varchar(100) NULL,
    [EmployeeId] int NULL,
    [PositionId] int NULL,
    [PositionName] varchar(100) NULL,
    [SuperAdmin] bit NULL,
    [CanLogin] bit NULL,
    [IP] varchar(50) NULL,
    [RestrictIp] bit NULL,
    [VisitTime] int NULL,
    [Online] bit NULL,
    [PWD] varchar(500) NULL,
    [UserOrder] int NULL,
    [Sex] varchar(50) NULL,
    [Telephone] varchar(50) NULL,
    [Email] varchar(100) NULL,
    [Status] varchar(50) NULL,
    [RegistedDate] datetime NULL,
    [Phone] varchar(50) NULL,
    [Birthday] datetime NULL,
    [Style] int NULL,
    [IsNeedKey] bit NULL,
    [Caste] int NULL,
    [Http] varchar(100) NULL,
    [IconPath] varchar(200) NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL
)
GO

CREATE TABLE [Ixmefen_OutPut_Run] (
    [ReportId] uniqueidentifier NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ReportName] varchar(200) NULL,
    [WorkBookName] varchar(100) NULL,
    [LoadingSql] varchar(max) NULL,
    [PageSize] int NULL,
    [OtherMsg] varchar(max) NULL,
    [ModuleId] int NULL,
    [ShowTitle] bit NULL,
    [ShowPageHead] bit NULL,
    [ShowHead] bit NULL,
    [ShowTotalUp] bit NULL,
    [ShowPageFoot] bit NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [AccountId] int NULL,
    [EditTime] datetime NULL,
    [EditorId] int NULL,
    [TitleFontColor] varchar(10) NULL,
    [TitleFontSize] smallint NULL,
    [HeadFontColor] varchar(10) NULL,
    [HeadFontSize] smallint NULL,
    [HeadAlign] tinyint NULL,
    [HeadFontBolder] bit NULL,
    [ItemFontColor] varchar(10) NULL,
    [ItemFontSize] smallint NULL,
    [ItemAlign] tinyint NULL
)
GO

CREATE TABLE [Ixmefen_OutPutField_Run] (
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [ColumnByname] varchar(100) NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [ColumnTypeId] int NULL,
    [RunDataTypeId] smallint NULL,
    [FieldTypeId] smallint NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [ColumnWidth] smallint NULL,
    [ColumnHeight] smallint NULL,
    [IsMerge] bit NULL,
    [TotalUp] bit NULL,
    [TotalUpUnit] varchar(20) NULL,
    [TotalUpType] varchar(20) NULL,
    [FieldNO] smallint NULL,
    [TableIndex] tinyint NULL,
    [RowIndex] smallint NULL,
    [RowSpan] smallint NULL,
    [ColSpan] smallint NULL,
    [ColumnIndex] smallint NULL,
    [Parent_RowIndex] smallint NULL,
    [Parent_TableIndex] smallint NULL,
    [HaveChildEntity] bit NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL
)
GO

CREATE TABLE [Ixmefen_Position] (
    [PositionId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PositionCode] varchar(20) NULL,
    [PositionName] varchar(100) NULL,
    [ParentId] int NULL,
    [OrderNO] int NULL,
    [Remark] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Publish] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PublishId] varchar(50) NULL,
    [KeyDataType] tinyint NULL,
    [ModuleTypeId] int NULL,
    [ModuleTypeName] varchar(50) NULL,
    [ModuleName] varchar(50) NULL,
    [MenuId] int NULL,
    [MenuName] varchar(50) NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [PublishTime] datetime NULL,
    [ReceiveTime] datetime NULL,
    [Ixmefen_UserId] int NULL,
    [Ixmefen_UserName] varchar(50) NULL,
    [Ixmefen_Email] varchar(50) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [SystemId] int NULL,
    [SystemName] varchar(50) NULL,
    [SendUrl] varchar(150) NULL,
    [SystemKey] varchar(50) NULL,
    [ReceiveUserName] varchar(50) NULL,
    [IsPublish] bit NULL,
    [EditTime] datetime NULL,
    [Editor] varchar(50) NULL,
    [IsSafe] bit NULL,
    [Remark] varchar(max) NULL,
    [PlsContent] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Remind] (
    [RmId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RmContent] varchar(max) NULL,
    [TypeId] int NULL,
    [RemindDate] datetime NULL,
    [RepeatType] smallint NULL,
    [RemindType] smallint NULL,
    [RemindValue] smallint NULL,
    [SendEmail] bit NULL,
    [SendSms] bit NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [KeyFieldValue] int NULL,
    [IsRead] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Role] (
    [RoleId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RoleName] varchar(50) NULL,
    [SystemRoleType] tinyint NULL,
    [ParentId] int NULL,
    [RoleOrder] int NULL,
    [IsDisplay] bit NULL,
    [RoleTypeId] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(40) NULL,
    [CreateTime] datetime NULL,
    [Remark] varchar(20) NULL,
    [EditorId] int NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_RuningSysParam] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DefautStyleId] int NULL,
    [SystemId] int NULL,
    [SystemKey] varchar(100) NULL,
    [TopMenuId] int NULL,
    [SystemName] varchar(100) NULL,
    [CompanyName] varchar(100) NULL,
    [HomePageMenuId] int NULL,
    [BigLogoUrl] varchar(200) NULL,
    [SmallLogoUrl] varchar(200) NULL,
    [LoginPageUrl] varchar(200) NULL,
    [MainPageUrl] varchar(200) NULL,
    [HomePageUrl] varchar(200) NULL,
    [IxmefenUserName] varchar(100) NULL,
    [InstallDate] datetime NULL,
    [RegisterCode] varchar(500) NULL,
    [EditTime] datetime NULL,
    [SSystemId] int NULL,
    [SSystemKey] varchar(100) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_Schedule] (
    [SId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Title] varchar(200) NULL,
    [TypeId] int NULL,
    [TypeName] varchar(300) NULL,
    [StartTime] datetime NULL,
    [EndTime] datetime NULL,
    [Address] varchar(100) NULL,
    [RepeatType] smallint NULL,
    [RemindType] smallint NULL,
    [RemindValue] smallint NULL,
    [RemindMode] smallint NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(100) NULL,
    [LeaderId] int NULL,
    [LeaderName] varchar(100) NULL,
    [ClientId] varchar(50) NULL,
    [ClientName] varchar(50) NULL,
    [LinkManId] varchar(50) NULL,
    [LinkManName] varchar(50) NULL,
    [IsPriv] bit NULL,
    [EditTime] datetime NULL,
    [CreateTime] datetime NULL,
    [IsAllDay] bit NULL,
    [RepeatSId] int NULL,
    [SendEmail] bit NULL,
    [SendSms] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_ScheduleType] (
    [TypeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TypeName] varchar(100) NULL,
    [OrderNO] int NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(100) NULL,
    [CreateTime] datetime NULL
)
GO

CREATE TABLE [Ixmefen_SearchForm_Run] (
    [FormId] uniqueidentifier NULL,
    [FormName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DropDownHtml] varchar(max) NULL,
    [NoInit] bit NULL,
    [DIYJsCss] varchar(max) NULL,
    [DIYJsCss2] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [PageSize] int NULL,
    [InsertTrigger] varchar(max) NULL,
    [UpdateTrigger] varchar(max) NULL,
    [DeleteTrigger] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [AtServer] bit NULL,
    [IsIPLimit] bit NULL,
    [IsSchedule] bit NULL,
    [IsSupportMsg] bit NULL,
    [BeginTime] datetime NULL,
    [EndTime] datetime NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_SearchFormField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Form_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [FieldNO] int NULL,
    [CompareOperatorType] varchar(50) NULL,
    [FieldName] varchar(100) NULL,
    [FieldDataTypeId] int NULL,
    [RunDataTypeId] int NULL,
    [DBFieldId] int NULL,
    [DefaultValue] varchar(max) NULL,
    [ValueType] smallint NULL,
    [RunValueType] smallint NULL,
    [IsSingleChoice] bit NULL,
    [CtrlStyleId] tinyint NULL,
    [CtrlTypeId] int NULL,
    [FieldTypeId] int NULL,
    [RepeatColumns] int NULL,
    [TreeId] int NULL,
    [Reflash] bit NULL,
    [ValueLock] bit NULL,
    [UploadPath] varchar(200) NULL,
    [UploadFileType] varchar(200) NULL,
    [ParentFields] varchar(200) NULL,
    [SystemVariables] varchar(200) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [Div_DropDownHtml] varchar(max) NULL,
    [CtrlBeforeHtml] varchar(max) NULL,
    [CtrlfrontHtml] varchar(max) NULL,
    [CtrlbackHtml] varchar(max) NULL,
    [CtrlLastHtml] varchar(max) NULL,
    [IsPostToDB] bit NULL,
    [TableIndex] int NULL,
    [RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_SearchItem] (
    [SearchId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Title] varchar(50) NULL,
    [EntId] int NULL,
    [MenuName] varchar(50) NULL,
    [MenuId] int NULL,
    [SortOrder] int NULL,
    [FieldName] varchar(50) NULL,
    [CompareOperatorType] varchar(50) NULL,
    [RunDataTypeId] tinyint NULL,
    [FldId] int NULL,
    [OpenMode] tinyint NULL,
    [IsDefault] bit NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_SearchItemInUser] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SearchId] int NULL,
    [Title] varchar(50) NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [SortOrder] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_SiteVisit] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Ip] varchar(50) NULL,
    [Time] datetime NULL,
    [Mac] varchar(50) NULL,
    [Place] varchar(100) NULL,
    [PageId] int NULL,
    [Remark] varchar(150) NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [IsVisit] bit NULL
)
GO

CREATE TABLE [Ixmefen_SQLParameter_Run] (
    [PId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SystemId] int NULL,
    [EntId] int NULL,
    [ParameterName] varchar(50) NULL,
    [ParameterValue] varchar(100) NULL,
    [ParamType] tinyint NULL,
    [ValueType] tinyint NULL,
    [ModuleTypeId] tinyint NULL
)
GO

CREATE TABLE [Ixmefen_SummaryList_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DIYJsCss] varchar(max) NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [LoadingSql] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [PageSize] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_SummaryListField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_SysCtrl_Address] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Value] varchar(100) NULL,
    [Name] varchar(100) NULL,
    [ParentId] int NULL,
    [Label] int NULL,
    [Code] varchar(50) NULL
)
GO

CREATE TABLE [Ixmefen_SystemLoginLog] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [UserName] varchar(50) NULL,
    [PWD] varchar(200) NULL,
    [LoginTime] datetime NULL,
    [LogoutTime] datetime NULL,
    [IP] varchar(50) NULL,
    [MAC] nchar(10) NULL,
    [Region] varchar(200) NULL,
    [IsSucceeded] bit NULL,
    [Remark] varchar(200) NULL
)
GO

CREATE TABLE [Ixmefen_SystemOperateLog] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Guid] uniqueidentifier NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [UserName] varchar(25) NULL,
    [EntId] int NULL,
    [DbTableName] varchar(200) NULL,
    [OperateTime] datetime NULL,
    [IP] varchar(50) NULL,
    [MAC] varchar(30) NULL,
    [Region] varchar(200) NULL,
    [Type] varchar(30) NULL,
    [SQL] varchar(max) NULL,
    [System] varchar(50) NULL,
    [IsSucceeded] bit NULL,
    [Remark] varchar(200) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_SystemParameter] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] varchar(50) NULL,
    [Value] varchar(50) NULL,
    [ParentId] int NULL,
    [GroupId] int NULL,
    [GroupName] varchar(50) NULL,
    [Value2] varchar(50) NULL,
    [Value3] varchar(50) NULL,
    [Value4] varchar(50) NULL
)
GO

CREATE TABLE [Ixmefen_TitleList_Run] (
    [ReportId] uniqueidentifier NULL,
    [ReportName] varchar(50) NULL,
    [EntId] int NOT NULL PRIMARY KEY,
    [ModuleId] int NULL,
    [StaticHtml] varchar(max) NULL,
    [DIYJsCss] varchar(max) NULL,
    [LoadingSql] varchar(max) NULL,
    [StartUsingJs] bit NULL,
    [AtServer] bit NULL,
    [PageSize] int NULL,
    [AutoPublicJs] varchar(max) NULL,
    [AutoInitJs] varchar(max) NULL,
    [AutoOtherJS] varchar(max) NULL,
    [OtherMsg] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_TitleListField_Run] (
    [FldId] int NULL,
    [FldUId] uniqueidentifier NOT NULL PRIMARY KEY,
    [Report_EntId] int NULL,
    [EntId] int NULL,
    [EntUId] uniqueidentifier NULL,
    [DBFieldId] int NULL,
    [FieldName] varchar(100) NULL,
    [FieldNO] int NULL,
    [ColumnTypeId] int NULL,
    [FieldDataType] varchar(50) NULL,
    [FieldDataTypeId] int NULL,
    [FieldTypeId] int NULL,
    [TotalUp] bit NULL,
    [SystemVariable] varchar(100) NULL,
    [CalculateFormula] varchar(500) NULL,
    [FrontHtml] varchar(max) NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [RowIndex] int NULL,
    [TableIndex] int NULL,
    [Parent_RowIndex] int NULL,
    [Parent_TableIndex] int NULL,
    [HaveChildEntity] bit NULL,
    [SameRowChildEntId] varchar(500) NULL
)
GO

CREATE TABLE [Ixmefen_Trade] (
    [TradeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TradeName] varchar(50) NULL,
    [SortOrder] int NULL
)
GO

CREATE TABLE [Ixmefen_Tree_Run] (
    [TreeId] int NOT NULL PRIMARY KEY,
    [TreeName] varchar(50) NULL,
    [EntId] int NULL,
    [SystemId] int NULL,
    [ModuleId] int NULL,
    [DBConnectId] int NULL,
    [DIYJsCss] varchar(max) NULL,
    [StaticHtml] varchar(max) NULL,
    [NoTitle] bit NULL,
    [NoSearch] bit NULL,
    [NoImg] bit NULL,
    [IsDesigning] bit NULL,
    [IsStatic] bit NULL,
    [CtrlPrex] varchar(200) NULL,
    [DBTableName1] varchar(100) NULL,
    [DBTableName2] varchar(100) NULL,
    [TreeNodeSQL1] varchar(max) NULL,
    [TreeNodeSQL2] varchar(max) NULL,
    [IsDoubleDataSource] bit NULL,
    [BindTextFieldName] varchar(50) NULL,
    [BindFieldDateType] tinyint NULL,
    [BindFieldName] varchar(50) NULL,
    [IsBindToValue] bit NULL,
    [BindMode] tinyint NULL,
    [BindModuleType] tinyint NULL,
    [LeftBoxWidth] int NULL,
    [RightBoxWidth] int NULL,
    [Height] int NULL,
    [TreeTitle] varchar(200) NULL,
    [SearchIputDefaultText] varchar(200) NULL,
    [TextFieldName1] varchar(200) NULL,
    [ValueFieldName1] varchar(200) NULL,
    [ParentFieldName1] varchar(200) NULL,
    [IconUrlFieldName1] varchar(200) NULL,
    [ExIconUrlFieldName1] varchar(200) NULL,
    [UrlFieldName1] varchar(200) NULL,
    [TopNode_ParentValue1] varchar(200) NULL,
    [TreeNode_JSonClick1] varchar(200) NULL,
    [Tree_Dynamic1] bit NULL,
    [UseCache1] bit NULL,
    [TextFieldName2] varchar(200) NULL,
    [ValueFieldName2] varchar(200) NULL,
    [ParentFieldName2] varchar(200) NULL,
    [IconUrlFieldName2] varchar(200) NULL,
    [ExIconUrlFieldName2] varchar(200) NULL,
    [UrlFieldName2] varchar(200) NULL,
    [TopNode_ParentValue2] varchar(200) NULL,
    [TreeNode_JSonClick2] varchar(200) NULL,
    [Tree_Dynamic2] bit NULL,
    [UseCache2] bit NULL,
    [LinkFieldName] varchar(200) NULL,
    [Right_ListBoxTitle] varchar(50) NULL,
    [AddAllAlertText] varchar(50) NULL,
    [Right_Hidden] bit NULL,
    [AddAll_JSonClick] varchar(200) NULL,
    [DoCallBack] bit NULL,
    [LeftDrag] bit NULL,
    [RightDrag] bit NULL,
    [LeftRightSpace_Width] int NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(40) NULL,
    [EditTime] datetime NULL,
    [Remark] varchar(100) NULL,
    [SSystemId] int NULL,
    [STreeId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_TreeCell_Run] (
    [CellId] int NOT NULL PRIMARY KEY,
    [SystemId] int NULL,
    [TreeId] int NULL,
    [CellTypeId] int NULL,
    [BeforeHtml] varchar(max) NULL,
    [LastHtml] varchar(max) NULL,
    [CellNo] int NULL
)
GO

CREATE TABLE [Ixmefen_User] (
    [UserId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGuId] uniqueidentifier NULL,
    [UserName] varchar(50) NULL,
    [UpperName] varchar(50) NULL,
    [RealName] varchar(50) NULL,
    [IxmefenUserName] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [Address] varchar(150) NULL,
    [GroupId] int NULL,
    [AccountId] int NULL,
    [IsAccountCreator] bit NULL,
    [CurSystemId] int NULL,
    [EmployeeId] int NULL,
    [DeptId] int NULL,
    [PositionId] int NULL,
    [SuperAdmin] bit NULL,
    [CanLogin] bit NULL,
    [IP] varchar(100) NULL,
    [RestrictIp] bit NULL,
    [VisitTime] int NULL,
    [Online] bit NULL,
    [PWD] varchar(100) NULL,
    [LoginDate] datetime NULL,
    [UserOrder] int NULL,
    [Sex] varchar(50) NULL,
    [Telephone] varchar(50) NULL,
    [Status] varchar(50) NULL,
    [RegistedDate] datetime NULL,
    [Phone] varchar(50) NULL,
    [Birthday] datetime NULL,
    [Style] int NULL,
    [IsNeedKey] bit NULL,
    [Caste] int NULL,
    [Http] varchar(100) NULL,
    [IconPath] varchar(200) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(50) NULL,
    [EditTime] datetime NULL,
    [SelftHomePage] bit NULL,
    [SelftNavMenu] bit NULL,
    [SelftSearch] bit NULL,
    [StyleId] int NULL,
    [AcceptStrangerIM] bit NULL,
    [Remark] varchar(max) NULL,
    [DiskSize] int NULL,
    [InviteCode] varchar(100) NULL,
    [TopMenuId] int NULL
)
GO

CREATE TABLE [Ixmefen_UserApply] (
    [ApplyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyName] varchar(50) NULL,
    [RealName] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [Trade] varchar(50) NULL,
    [CompanyUrl] varchar(100) NULL,
    [Telephone] varchar(50) NULL,
    [QQ] varchar(50) NULL,
    [Province] varchar(100) NULL,
    [Phone] varchar(50) NULL,
    [VersionId] int NULL,
    [IsAgree] bit NULL,
    [IsApprove] bit NULL,
    [ApproverId] int NULL,
    [ApproveTime] datetime NULL,
    [Ip] varchar(30) NULL,
    [MAC] varchar(30) NULL,
    [Region] varchar(200) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(50) NULL,
    [EditTime] datetime NULL,
    [Remark] varchar(200) NULL
)
GO

CREATE TABLE [Ixmefen_UserInRole] (
    [UserRoleId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [RoleId] int NULL,
    [IsMainRole] bit NULL,
    [UserName] varchar(50) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_UserInvite] (
    [InviteId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InviteId2] int NULL,
    [InviteCode] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [RealName] varchar(50) NULL,
    [CompanyName] varchar(100) NULL,
    [CompanyUrl] varchar(100) NULL,
    [QQ] varchar(50) NULL,
    [VersionId] int NULL,
    [VersionName] varchar(50) NULL,
    [Phone] varchar(50) NULL,
    [Trade] varchar(50) NULL,
    [TradeId] int NULL,
    [IsCancel] bit NULL,
    [IsRegister] bit NULL,
    [IsOk] bit NULL,
    [BuyTime] datetime NULL,
    [BeginTime] datetime NULL,
    [EndTime] datetime NULL,
    [RegisterDate] datetime NULL,
    [Ip] varchar(30) NULL,
    [MAC] varchar(30) NULL,
    [Region] varchar(200) NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [Editor] varchar(50) NULL,
    [EditTime] datetime NULL,
    [Apps] varchar(200) NULL,
    [Remark] varchar(200) NULL
)
GO

CREATE TABLE [Ixmefen_UserTryout] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Code] int NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [RealName] varchar(50) NULL,
    [Pwd] varchar(100) NULL,
    [CreateTime] datetime NULL,
    [TryoutCount] int NULL
)
GO

CREATE TABLE [Ixmefen_UserVerify] (
    [GuidCode] uniqueidentifier NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [AccountId] int NULL,
    [CreateDate] datetime NULL,
    [VerifyDate] datetime NULL,
    [State] bit NULL,
    [EmailIsSend] bit NULL
)
GO

CREATE TABLE [Ixmefen_WeiBo] (
    [WId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsgContent] varchar(max) NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [IsPublic] bit NULL,
    [IsTop] bit NULL,
    [ColorId] tinyint NULL,
    [TypeId] int NULL,
    [TagId] int NULL,
    [TagName] varchar(50) NULL,
    [HasFile] bit NULL,
    [FileJson] varchar(max) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_WeiBoFile] (
    [FileId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FilePath] varchar(500) NULL,
    [FileName] varchar(300) NULL,
    [FileExt] varchar(50) NULL,
    [FileTypeId] smallint NULL,
    [FileSize] int NULL,
    [DownLoadTimes] int NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [WId] int NULL
)
GO

CREATE TABLE [Ixmefen_WLetter] (
    [LId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MsgContent] varchar(max) NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [SenderDelete] bit NULL,
    [ReceiverUserIds] varchar(max) NULL,
    [ReceiverUserNames] varchar(max) NULL,
    [IsTop] bit NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [TagId] int NULL,
    [AccountId] int NULL,
    [EntId] int NULL
)
GO

CREATE TABLE [Ixmefen_WLetterRcv] (
    [RcvId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LId] int NULL,
    [MsgContent] varchar(max) NULL,
    [ReceiverId] int NULL,
    [ReceiverName] varchar(50) NULL,
    [ReadTime] datetime NULL,
    [IsPublic] bit NULL,
    [IsTop] bit NULL,
    [IsRead] bit NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [TagId] int NULL,
    [AccountId] int NULL,
    [EntId] int NULL
)
GO

CREATE TABLE [Ixmefen_WLetterReply] (
    [ReplyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SnederId] int NULL,
    [LId] int NULL,
    [ReplyContent] varchar(200) NULL,
    [ReplyTime] datetime NULL,
    [ReadTime] datetime NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [ParentId] int NULL,
    [EntId] int NULL
)
GO

CREATE TABLE [Ixmefen_WMail] (
    [MId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Title] varchar(500) NULL,
    [MsgContent] varchar(max) NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [SenderDelete] bit NULL,
    [IsTop] bit NULL,
    [ColorId] tinyint NULL,
    [ReceiverUserIds] varchar(1000) NULL,
    [ReceiverUserNames] varchar(1000) NULL,
    [MeetReceipt] bit NULL,
    [HaveAttachment] bit NULL,
    [FileJson] varchar(max) NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [MenuId] int NULL,
    [KeyFieldValue] varchar(50) NULL,
    [TagId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_WMailRcv] (
    [RcvId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MId] int NULL,
    [Title] varchar(500) NULL,
    [MsgContent] varchar(max) NULL,
    [ReceiverId] int NULL,
    [ReceiverName] varchar(50) NULL,
    [ReadTime] datetime NULL,
    [IsPublic] bit NULL,
    [IsCollect] bit NULL,
    [IsTop] bit NULL,
    [IsRead] bit NULL,
    [SenderId] int NULL,
    [SenderName] varchar(50) NULL,
    [SentDate] datetime NULL,
    [ColorId] tinyint NULL,
    [FileJson] varchar(max) NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [MenuId] int NULL,
    [KeyFieldValue] varchar(50) NULL,
    [TagId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [Ixmefen_WMailReply] (
    [ReplyId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SnederId] int NULL,
    [MId] int NULL,
    [ReplyContent] varchar(200) NULL,
    [ReplyTime] datetime NULL,
    [ReadTime] datetime NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [ParentId] int NULL,
    [EntId] int NULL
)
GO

CREATE TABLE [valroria_flow_attach] (
    [attach_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RunId] int NULL,
    [PrcsId] int NULL,
    [file_name] varchar(200) NULL,
    [file_name2] varchar(200) NULL,
    [file_type] varchar(50) NULL,
    [file_size] int NULL,
    [file_path] varchar(500) NULL
)
GO

CREATE TABLE [valroria_form_bindtable] (
    [bind_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [form_id] int NULL,
    [data_field] varchar(100) NULL,
    [FormItems] varchar(8000) NULL,
    [separate_sign] varchar(10) NULL,
    [field_type] varchar(50) NULL,
    [field_length] int NULL,
    [table_name] varchar(100) NULL,
    [items_type] varchar(50) NULL
)
GO

CREATE TABLE [valroria_IMail] (
    [IMail_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [from_id] int NULL,
    [to_ids] varchar(max) NULL,
    [urgent_flag] int NULL,
    [title] varchar(200) NULL,
    [body] varchar(max) NULL,
    [CC_ids] varchar(max) NULL,
    [hidden_ids] varchar(max) NULL,
    [draft_flag] int NULL,
    [sent_date] datetime NULL,
    [sender_name] varchar(50) NULL,
    [mail_size] int NULL,
    [att_count] int NULL,
    [receiver_count] int NULL,
    [to_names] varchar(max) NULL,
    [CC_names] varchar(max) NULL,
    [hidden_names] varchar(max) NULL,
    [del_ids] varchar(500) NULL
)
GO

CREATE TABLE [valroria_IMail_attachment] (
    [att_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [file_name] varchar(200) NULL,
    [file_name2] varchar(200) NULL,
    [IMail_id] int NULL,
    [type] varchar(50) NULL,
    [Contain] varchar(50) NULL,
    [file_path] varchar(500) NULL
)
GO

CREATE TABLE [valroria_inner_note] (
    [note_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sender_id] int NULL,
    [receiver_id] varchar(1000) NULL,
    [sent_date] datetime NULL,
    [note_content] varchar(max) NULL,
    [sender_name] varchar(50) NULL
)
GO

CREATE TABLE [WF_CanWriteField] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [NodeId] int NULL,
    [EntId] int NULL,
    [EntName] varchar(200) NULL,
    [FldId] int NULL,
    [FieldName] varchar(200) NULL,
    [CtrlByName] varchar(200) NULL,
    [FlowName] varchar(200) NULL,
    [TypeId] tinyint NULL
)
GO

CREATE TABLE [WF_Depute] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [RunId] int NULL,
    [RunName] varchar(200) NULL,
    [PrcsId] int NULL,
    [PrcsName] varchar(200) NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [CreatorId] int NULL,
    [CreatorUserName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [NoteType] varchar(50) NULL,
    [NoteContent] varchar(max) NULL
)
GO

CREATE TABLE [WF_FlowDepute] (
    [Id] int NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [UserId] int NULL,
    [UserName] varchar(50) NULL,
    [CreatorId] int NULL,
    [CreatorUserName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [IsClose] bit NULL,
    [IsAlways] bit NULL,
    [SupportAllFlow] bit NULL,
    [NoteType] tinyint NULL,
    [NoteContent] varchar(max) NULL
)
GO

CREATE TABLE [WF_FlowNode] (
    [NodeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [NodeName] varchar(200) NULL,
    [Step] int NULL,
    [PrcsUsers] varchar(max) NULL,
    [PrcsDepts] varchar(max) NULL,
    [PrcsPositions] varchar(max) NULL,
    [PrcsRoles] varchar(max) NULL,
    [PrcsTo] varchar(500) NULL,
    [AllowLastNodeBoss] bit NULL,
    [AllowWorkCreator] bit NULL,
    [NextNames] varchar(1000) NULL,
    [PrcsUserNames] varchar(max) NULL,
    [PrcsDeptNames] varchar(max) NULL,
    [PrcsRoleNames] varchar(max) NULL,
    [PrcsPositionNames] varchar(max) NULL,
    [TriggerBefore] varchar(max) NULL,
    [TriggerAfter] varchar(max) NULL,
    [CanReject] bit NULL,
    [CanPigeonhole] bit NULL,
    [PigeonholedSQL] varchar(max) NULL,
    [Pointx] int NULL,
    [Pointy] int NULL,
    [Width] int NULL,
    [Height] int NULL,
    [NodeType] tinyint NULL,
    [ApproveType] tinyint NULL,
    [ToNextType] tinyint NULL,
    [ArriveType] tinyint NULL,
    [NotifyMode] varchar(80) NULL,
    [NotifyType] varchar(80) NULL,
    [NotifyContent] varchar(300) NULL,
    [TurnFlowId] int NULL,
    [PrcsItem] varchar(max) NULL,
    [PrcsItem2] varchar(max) NULL,
    [Json_Validate] varchar(max) NULL,
    [EntId] int NULL,
    [PositionDept] varchar(50) NULL,
    [PositionDeptNames] varchar(1000) NULL,
    [CountersignType] tinyint NULL,
    [CountersignVisType] tinyint NULL,
    [DeliverType] tinyint NULL,
    [CanCircularize] bit NULL,
    [MainUserType] tinyint NULL,
    [FilterUserType] tinyint NULL,
    [AutoSelectUserType] tinyint NULL,
    [RebutType] tinyint NULL,
    [LimitHour] int NULL,
    [CountTimeType] tinyint NULL,
    [CanSetLimitHour] bit NULL,
    [OnlyCountWorkTime] bit NULL,
    [PrcsStep] int NULL,
    [CreatorBoss] bit NULL,
    [Creator] bit NULL
)
GO

CREATE TABLE [WF_FlowNodePrivilege] (
    [PrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [NodeId] int NULL,
    [ObjectId] int NULL,
    [ObjectName] varchar(50) NULL,
    [IdType] tinyint NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_FlowOperateLog] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] int NULL,
    [UserName] varchar(25) NULL,
    [RunId] int NULL,
    [RunName] varchar(100) NULL,
    [FlowId] int NULL,
    [FlowName] varchar(100) NULL,
    [PrcsId] int NULL,
    [PrcsName] varchar(200) NULL,
    [OperateType] tinyint NULL,
    [OperateTime] datetime NULL,
    [Ip] varchar(30) NULL,
    [MAC] varchar(30) NULL,
    [IsSucceeded] bit NULL,
    [Remark] varchar(max) NULL
)
GO

CREATE TABLE [WF_FlowRun] (
    [RunId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RunName] varchar(200) NULL,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [AttachmentId] varchar(200) NULL,
    [AttachmentName] varchar(max) NULL,
    [HtmlStr] varchar(max) NULL,
    [FlowLsh] varchar(500) NULL,
    [CreatorName] varchar(50) NULL,
    [FinishFlag] tinyint NULL DEFAULT 0,  -- VALRORIA_WorkFlow inserts runs without it and lists open work by FinishFlag=0
    [FormItems] varchar(8000) NULL,
    [EntId] int NULL,
    [EntName] varchar(500) NULL,
    [DbTableName] varchar(100) NULL,
    [KeyField] varchar(500) NULL,
    [KeyFieldValue] varchar(100) NULL,
    [Feedback] varchar(max) NULL,
    [Feedback2] varchar(max) NULL,
    [IsFreeFlow] bit NULL,
    [IsPause] bit NULL,
    [IsClose] bit NULL,
    [CreatorId] int NULL,
    [CreateTime] datetime NULL,
    [EditorId] int NULL,
    [EditTime] datetime NULL,
    [CreatorBoss] varchar(100) NULL,
    [PauseUserId] int NULL,
    [PauseUserName] varchar(100) NULL,
    [PauseDate] datetime NULL,
    [CancelPauseDate] datetime NULL,
    [RecoverUserId] int NULL,
    [RecoverUserName] varchar(100) NULL,
    [RecoverDate] datetime NULL,
    [DeleteUserId] int NULL,
    [DeleteUserName] varchar(100) NULL,
    [DeleteDate] datetime NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_FlowRunAttention] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [RunId] int NULL,
    [RunName] varchar(200) NULL,
    [UserId] int NULL,
    [UserName] varchar(200) NULL,
    [CreateDate] datetime NULL,
    [Remark] varchar(max) NULL
)
GO

CREATE TABLE [WF_FlowRunCollect] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [RunId] int NULL,
    [RunName] varchar(200) NULL,
    [UserId] int NULL,
    [UserName] varchar(200) NULL,
    [CreateDate] datetime NULL,
    [Remark] varchar(max) NULL
)
GO

CREATE TABLE [WF_FlowRunFile] (
    [FileId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [RunId] int NULL,
    [PrcsId] int NULL,
    [FilePath] varchar(500) NULL,
    [FileName] varchar(300) NULL,
    [FileTypeId] smallint NULL,
    [FileSize] int NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [DownLoadTimes] int NULL
)
GO

CREATE TABLE [WF_FlowRunHsty] (
    [MsgId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [RunId] int NULL,
    [PrcsId] int NULL,
    [NodeId] int NULL,
    [MsgContent] varchar(max) NULL,
    [CreatorId] int NULL,
    [CreatorName] varchar(70) NULL,
    [CreateDate] datetime NULL,
    [PrcsName] varchar(100) NULL,
    [KeyFieldValue] varchar(50) NULL,
    [EntId] int NULL,
    [EntName] varchar(50) NULL,
    [MenuId] int NULL,
    [FileJson] varchar(max) NULL,
    [OpType] smallint NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_FlowRunPrcs] (
    [PrcsId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RunId] int NULL,
    [RunName] varchar(100) NULL,
    [FlowId] int NULL,
    [FlowName] varchar(100) NULL,
    [NodeId] int NULL,
    [PrcsName] varchar(100) NULL,
    [MainUserId] int NULL,
    [UserId] int NULL,
    [UserName] varchar(30) NULL,
    [DealIds] varchar(500) NULL,
    [AcceptTime] datetime NULL,
    [PrcsTime] datetime NULL,
    [DeliverTime] datetime NULL,
    [DeadTime] datetime NULL,
    [PrcsFlag] tinyint NULL,
    [NextPrcsId] int NULL,
    [ParentId] int NULL,
    [FirstManFlag] bit NULL,
    [Step] int NULL,
    [FirstStepFlag] bit NULL,
    [IsRebut] bit NULL,
    [PrcsStep] int NULL,
    [PrcsUsers] varchar(1000) NULL,
    [PrcsRoles] varchar(1000) NULL,
    [CreatorName] varchar(50) NULL,
    [EntId] int NULL,
    [EntName] varchar(500) NULL,
    [TransactorS] varchar(max) NULL,
    [WorkCreatorId] int NULL,
    [Pointx] int NULL,
    [Pointy] int NULL,
    [NodeType] tinyint NULL,
    [ApproveType] tinyint NULL,
    [ToNextType] tinyint NULL,
    [ArriveType] tinyint NULL,
    [NotifyMode] varchar(80) NULL,
    [NotifyType] varchar(80) NULL,
    [NotifyContent] varchar(300) NULL,
    [TurnFlowId] int NULL,
    [TurnFlowRunId] int NULL,
    [Feedback] varchar(max) NULL,
    [CreatorBoss] varchar(100) NULL,
    [PositionDept] varchar(50) NULL,
    [Creator] int NULL,
    [AccountId] int NULL,
    [NodeName] varchar(200) NULL
)
GO

CREATE TABLE [WF_FlowRunPrcsPrivilege] (
    [PrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RunId] int NULL,
    [PrcsId] int NULL,
    [UserId] int NULL,
    [IsMain] bit NULL,
    [IsDeal] bit NULL
)
GO

CREATE TABLE [WF_FlowSort] (
    [SortId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SortNo] int NULL,
    [SortIdNo] int NULL,
    [SortName] varchar(200) NULL,
    [CreateTime] datetime NULL,
    [Creator] varchar(40) NULL,
    [CreatorId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_FlowType] (
    [FlowId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowName] varchar(200) NULL,
    [FlowNo] int NULL,
    [SortId] int NULL,
    [EntId] int NULL,
    [EntName] varchar(200) NULL,
    [AutoName] varchar(200) NULL,
    [ManageUsers] varchar(max) NULL,
    [ManageNames] varchar(max) NULL,
    [QueryUsers] varchar(max) NULL,
    [QueryNames] varchar(max) NULL,
    [CanQueryRoles] varchar(max) NULL,
    [CanQueryRolesId] varchar(max) NULL,
    [CanManageRoles] varchar(max) NULL,
    [CanManageRolesId] varchar(max) NULL,
    [CanStartUsers] varchar(max) NULL,
    [CanStartNames] varchar(max) NULL,
    [CanStartRoles] varchar(max) NULL,
    [CanStartRolesId] varchar(max) NULL,
    [AttachMaxSize] int NULL,
    [FlowAttach] int NULL,
    [IsPigeonhole] bit NULL,
    [PigeonholedSQL] varchar(max) NULL,
    [IsFreeFlow] bit NULL,
    [QueryItem] varchar(max) NULL,
    [LaunchIsOpen] bit NULL,
    [FormUrl] varchar(300) NULL,
    [BrowseUrl] varchar(300) NULL,
    [ListUrl] varchar(300) NULL,
    [Detail] varchar(max) NULL,
    [CreatorId] int NULL,
    [Creator] varchar(50) NULL,
    [CreateTime] datetime NULL,
    [EditTime] datetime NULL,
    [Editor] varchar(40) NULL,
    [EditorId] int NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_FlowTypePrivilege] (
    [PrivilegeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [ObjectId] int NULL,
    [CanQuery] bit NULL,
    [CanStart] bit NULL,
    [CanDesign] bit NULL,
    [CaMonitor] bit NULL,
    [IdType] tinyint NULL,
    [ObjectName] varchar(50) NULL,
    [AccountId] int NULL
)
GO

CREATE TABLE [WF_NodeCondition] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NodeId] int NULL,
    [NodeName] varchar(100) NULL,
    [FlowId] int NULL,
    [FlowName] varchar(100) NULL,
    [InOutType] varchar(100) NULL,
    [FieldName] varchar(100) NULL,
    [ConditionRelation] varchar(100) NULL,
    [CompareType] varchar(100) NULL,
    [DataType] varchar(100) NULL,
    [CompareValue] varchar(500) NULL,
    [SQLExpression] varchar(1000) NULL,
    [PromptContent] varchar(max) NULL
)
GO

CREATE TABLE [WF_Rebut] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [RunId] int NULL,
    [RunName] varchar(200) NULL,
    [PrcsId] int NULL,
    [PrcsName] varchar(200) NULL,
    [RebutToPrcsId] int NULL,
    [RebutToPrcsName] varchar(200) NULL,
    [CreatorId] int NULL,
    [CreatorUserName] varchar(50) NULL,
    [CreateDate] datetime NULL,
    [Remark] varchar(max) NULL,
    [NoteType] tinyint NULL,
    [NoteContent] varchar(max) NULL
)
GO

CREATE TABLE [WF_TakeBackPrcs] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FlowId] int NULL,
    [FlowName] varchar(200) NULL,
    [RunId] int NULL,
    [RunName] varchar(200) NULL,
    [PrcsId] int NULL,
    [PrcsName] varchar(200) NULL,
    [CreatorId] int NULL,
    [CreateDate] datetime NULL,
    [Remark] varchar(max) NULL
)
GO

CREATE TABLE [WF_YiJian] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Text] varchar(100) NULL,
    [Value] varchar(100) NULL,
    [OrderNo] int NULL
)
GO

CREATE TABLE [wordDocument] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [文件编号] varchar(50) NULL,
    [文号] varchar(50) NULL,
    [正文] image NULL
)
GO

CREATE TABLE [Ixmefen_SystemType] (
    [SystemTypeId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SystemTypeName] nvarchar(50) NULL,
    [GroupId] int NULL
)
GO

CREATE TABLE [Ixmefen_LinkManGroup] (
    [GroupId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatorId] int NULL,
    [GroupName] varchar(100) NULL
)
GO

-- ========== Views ==========

CREATE VIEW [Ixmefen_DeptCompanyView]
AS
SELECT d.[DeptId], d.[DeptCode], d.[DeptName], d.[CompanyId], d.[DeptOrder], d.[ParentId], d.[Telephone], d.[PostalCode],
       d.[Address], d.[Email], d.[URL], d.[Accounts], d.[Principal], d.[Remark],
       c.[CompanyCode], c.[CompanyName], c.[Telephone] AS [CompanyTelephone], c.[Address] AS [CompanyAddress],
       c.[PostalCode] AS [CompanyPostalCode], c.[Email] AS [CompanyEmail], c.[URL] AS [CompanyURL],
       c.[Accounts] AS [CompanyAccounts], c.[Principal] AS [CompanyPrincipal], c.[ComOrder], c.[Remark] AS [CompanyRemark]
FROM [Ixmefen_Dept] d
LEFT OUTER JOIN [Ixmefen_Company] c ON c.[CompanyId] = d.[CompanyId]
GO

CREATE VIEW [Ixmefen_DeptPrivilegeView]
AS
SELECT p.[DeptPrivilegeId], p.[UserId], p.[DeptId], d.[DeptCode], d.[DeptName], d.[CompanyId], d.[DeptOrder], d.[ParentId],
       d.[Telephone], d.[PostalCode], d.[Address], d.[Email], d.[URL], d.[Accounts], d.[Principal], d.[Remark],
       p.[Remark] AS [PrivilegeRemark]
FROM [Ixmefen_DeptPrivilege] p
INNER JOIN [Ixmefen_Dept] d ON d.[DeptId] = p.[DeptId]
GO

CREATE VIEW [Ixmefen_EntityPrivilegeRoleView]
AS
SELECT p.[EntityPrivilegeId], p.[MenuId], p.[EntId], p.[RoleId], r.[RoleName],
       p.[CanViewList], p.[CanBrowse], p.[CanInsert], p.[CanDelete], p.[CanUpdate], p.[CanOutPut], p.[CanInput],
       p.[CanCopy], p.[CanPrint], p.[CanCheck], p.[CanClean], p.[CanRecycle], p.[CanExecute], p.[CanDesign]
FROM [Ixmefen_EntityPrivilege] p
INNER JOIN [Ixmefen_Role] r ON r.[RoleId] = p.[RoleId]
GO

-- Expr1/Expr2: the entity's own EntId and MenuId (names the view designer gives to repeated columns).
CREATE VIEW [Ixmefen_EntityPrivilegeView]
AS
SELECT p.[EntityPrivilegeId], p.[MenuId], p.[EntId], p.[RoleId], e.[EntId] AS [Expr1],
       p.[CanViewList], p.[CanBrowse], p.[CanInsert], p.[CanDelete], p.[CanUpdate], p.[CanOutPut], p.[CanInput],
       p.[CanCopy], p.[CanPrint], p.[CanCheck], p.[CanClean], p.[CanRecycle], p.[CanExecute], p.[CanDesign],
       e.[MenuId] AS [Expr2], e.[EntName], e.[MEnt], e.[DBConnectId], e.[ParentId], e.[OrderBy], e.[CheckPower]
FROM [Ixmefen_EntityPrivilege] p
INNER JOIN [Ixmefen_Entity_Run] e ON e.[EntId] = p.[EntId]
GO

CREATE VIEW [Ixmefen_MenuPrivilegeRoleView]
AS
SELECT p.[MenuPrivilegeId], p.[MenuId], p.[RoleId], r.[RoleName],
       p.[CanViewList], p.[CanBrowse], p.[CanInsert], p.[CanDelete], p.[CanUpdate], p.[CanOutPut], p.[CanInput],
       p.[CanCopy], p.[CanPrint], p.[CanCheck], p.[CanClean]
FROM [Ixmefen_MenuPrivilege] p
INNER JOIN [Ixmefen_Role] r ON r.[RoleId] = p.[RoleId]
GO

CREATE VIEW [Ixmefen_MenuPrivilegeView]
AS
SELECT p.[MenuPrivilegeId], p.[MenuId], p.[RoleId],
       p.[CanViewList], p.[CanBrowse], p.[CanInsert], p.[CanDelete], p.[CanUpdate], p.[CanOutPut], p.[CanInput],
       p.[CanCopy], p.[CanPrint], p.[CanCheck], p.[CanClean], p.[CanRecycle],
       p.[ExtendField1], p.[ExtendField2], p.[ExtendField3], p.[ExtendField4], p.[ExtendField5],
       p.[ExtendField6], p.[ExtendField7], p.[ExtendField8], p.[ExtendField9], p.[ExtendField10],
       m.[MenuId] AS [Expr1], m.[MenuName], m.[ParentId], m.[ProPath], m.[TemplateId], m.[ImgPath], m.[ExImgPath],
       m.[OrderBy], m.[Target], m.[IsOpen], m.[IsHidden]
FROM [Ixmefen_MenuPrivilege] p
INNER JOIN [Ixmefen_Menu_Run] m ON m.[MenuId] = p.[MenuId]
GO

CREATE VIEW [Ixmefen_UserDeptView]
AS
SELECT u.[UserId], u.[AccountId], u.[UserGuId], u.[UserName], u.[RealName], u.[DeptId], u.[CurSystemId], u.[EmployeeId],
       u.[PositionId], u.[SuperAdmin], u.[CanLogin], u.[IP], u.[RestrictIp], u.[VisitTime], u.[Online], u.[PWD],
       u.[LoginDate], u.[UserOrder], u.[Sex], u.[Telephone], u.[Email], u.[Status], u.[RegistedDate], u.[Phone],
       u.[Birthday], u.[Style], u.[IsNeedKey], u.[Caste], u.[Http], u.[IconPath], u.[Creator], u.[CreateTime],
       u.[Editor], u.[EditTime],
       d.[DeptCode], d.[DeptName], d.[CompanyId], d.[ParentId] AS [DeptParentId]
FROM [Ixmefen_User] u
LEFT OUTER JOIN [Ixmefen_Dept] d ON d.[DeptId] = u.[DeptId]
GO

-- Photo: the DAL reads it as byte[] (Ixmefen_Employee keeps it as varchar).
CREATE VIEW [Ixmefen_UserEmployeeView]
AS
SELECT u.[UserId], u.[AccountId], u.[UserGuId], u.[UserName], u.[RealName], u.[DeptId], u.[EmployeeId], u.[PositionId],
       u.[SuperAdmin], u.[CanLogin], u.[IP], u.[CurSystemId], u.[RestrictIp], u.[VisitTime], u.[Online], u.[PWD],
       u.[LoginDate], u.[UserOrder], u.[Sex], u.[Telephone], u.[Email], u.[Status], u.[RegistedDate], u.[Phone],
       u.[Birthday], u.[Style], u.[IsNeedKey], u.[Caste], u.[Http], u.[IconPath], u.[Creator], u.[CreateTime],
       u.[Editor], u.[EditTime],
       e.[EmployeeCode], e.[Age], e.[Nation], e.[NativePlace], e.[Marriage], e.[Membership], e.[WageLevel],
       e.[PositionName], e.[State], e.[EntryDate], e.[ServiceYear], e.[PermanentDate], e.[LeaveOfficeDate],
       e.[BaseWage], e.[MeritWage], e.[ProbationWage], e.[ProbationMeritWage], e.[ComputerAllowance],
       e.[ComputerAllowanceAmount], e.[CameraAllowance], e.[CameraAllowanceAmount], e.[SocialInsurance],
       e.[SocialInsuranceAmount], e.[PersonalCapitalReserve], e.[PersonalCapitalReserveAmount], e.[CompanyReserve],
       e.[CompanyReserveAmount], e.[SocialInsuranceAmountByCompany], e.[AresAllowance], e.[PlaceOfSocialInsurance],
       e.[BankAccount], e.[Contract], e.[ContractDate], e.[MaturityDate], e.[ContractPeriod], e.[Education],
       e.[College], e.[GraduationDate], e.[Speciality], e.[SpecialSkill], e.[QualificationCertificate],
       e.[PositionalTitles], e.[InsurancePeriod], e.[InsuranceDeadline], e.[Address], e.[Remark],
       CAST(e.[Photo] AS varbinary(350)) AS [Photo],
       e.[QQ], e.[Qualifications], e.[ExperienceGrade], e.[MarketingGrade], e.[CraftsmanshipGrade], e.[manageGrade],
       e.[PerformanceGrade], e.[CheckUpMonthCount]
FROM [Ixmefen_User] u
LEFT OUTER JOIN [Ixmefen_Employee] e ON e.[EmployeeId] = u.[EmployeeId]
GO

CREATE VIEW [Ixmefen_UserPositionView]
AS
SELECT u.[UserId], u.[AccountId], u.[UserGuId], u.[UserName], u.[RealName], u.[DeptId], u.[CurSystemId], u.[EmployeeId],
       u.[PositionId], u.[SuperAdmin], u.[CanLogin], u.[IP], u.[RestrictIp], u.[VisitTime], u.[Online], u.[PWD],
       u.[LoginDate], u.[UserOrder], u.[Sex], u.[Telephone], u.[Email], u.[Status], u.[RegistedDate], u.[Phone],
       u.[Birthday], u.[Style], u.[IsNeedKey], u.[Caste], u.[Http], u.[IconPath], u.[Creator], u.[CreateTime],
       u.[Editor], u.[EditTime],
       p.[PositionCode], p.[PositionName], p.[ParentId] AS [PositionParentId]
FROM [Ixmefen_User] u
LEFT OUTER JOIN [Ixmefen_Position] p ON p.[PositionId] = u.[PositionId]
GO

CREATE VIEW [Ixmefen_UserRoleView]
AS
SELECT ur.[UserRoleId], ur.[UserId], u.[AccountId], u.[UserGuId], u.[UserName], u.[GroupId], u.[CurSystemId], u.[RealName],
       u.[DeptId], u.[EmployeeId], u.[PositionId], u.[SuperAdmin], u.[CanLogin], u.[IP], u.[RestrictIp], u.[VisitTime],
       u.[Online], u.[PWD], u.[LoginDate], u.[UserOrder], u.[Sex], u.[Telephone], u.[Email], u.[Status],
       u.[RegistedDate], u.[Phone], u.[Birthday], u.[Style], u.[IsNeedKey], u.[Caste], u.[Http], u.[IconPath],
       u.[Creator], u.[CreateTime], u.[Editor], u.[EditTime],
       ur.[RoleId], ur.[IsMainRole], r.[RoleName]
FROM [Ixmefen_UserInRole] ur
INNER JOIN [Ixmefen_User] u ON u.[UserId] = ur.[UserId]
LEFT OUTER JOIN [Ixmefen_Role] r ON r.[RoleId] = ur.[RoleId]
GO

-- RoleId/RoleName: the user's main role (Ixmefen_UserInRole.IsMainRole = 1).
CREATE VIEW [Ixmefen_UserView]
AS
SELECT u.[UserId], u.[AccountId], u.[UserGuId], u.[UserName], u.[GroupId], u.[CurSystemId], u.[RealName], u.[EmployeeId],
       e.[EmployeeCode], u.[PositionId], u.[SuperAdmin], u.[CanLogin], u.[IP], u.[RestrictIp], u.[VisitTime],
       u.[Online], u.[PWD], u.[LoginDate], u.[UserOrder], u.[Sex], u.[Telephone], u.[Email], u.[Status],
       u.[RegistedDate], u.[Phone], u.[Birthday], u.[Style], u.[IsNeedKey], u.[Caste], u.[Http], u.[IconPath],
       u.[Creator], u.[CreateTime], u.[Editor], u.[EditTime],
       u.[DeptId], d.[DeptName], d.[DeptCode], p.[PositionCode], p.[PositionName], ur.[RoleId], r.[RoleName],
       u.[UpperName], u.[IxmefenUserName], u.[SelftHomePage], u.[SelftNavMenu], u.[SelftSearch], u.[StyleId],
       u.[AcceptStrangerIM], u.[Remark], u.[DiskSize], u.[InviteCode], u.[EditorId], u.[CreatorId],
       u.[IsAccountCreator], u.[Address], u.[TopMenuId]
FROM [Ixmefen_User] u
LEFT OUTER JOIN [Ixmefen_Employee] e ON e.[EmployeeId] = u.[EmployeeId]
LEFT OUTER JOIN [Ixmefen_Dept] d ON d.[DeptId] = u.[DeptId]
LEFT OUTER JOIN [Ixmefen_Position] p ON p.[PositionId] = u.[PositionId]
LEFT OUTER JOIN [Ixmefen_UserInRole] ur ON ur.[UserId] = u.[UserId] AND ur.[IsMainRole] = 1
LEFT OUTER JOIN [Ixmefen_Role] r ON r.[RoleId] = ur.[RoleId]
GO

CREATE VIEW [WF_FlowNodeView]
AS
SELECT n.[NodeId], n.[FlowId], n.[NodeName], n.[Step], n.[PrcsTo], n.[TriggerBefore], n.[TriggerAfter], n.[CanReject],
       n.[CanPigeonhole], n.[PigeonholedSQL], n.[NodeType], n.[ApproveType], n.[ToNextType], n.[ArriveType],
       n.[NotifyType], n.[NotifyContent], n.[EntId]
FROM [WF_FlowNode] n
GO

CREATE VIEW [WF_WorkFlowView]
AS
SELECT s.[SortNo], s.[SortName], f.[FlowId], f.[FlowName], f.[FlowNo], f.[SortId], f.[Detail], f.[AutoName],
       f.[ManageUsers], f.[QueryUsers], f.[QueryItem], f.[AttachMaxSize], f.[ManageNames], f.[QueryNames],
       f.[FlowAttach], f.[CanStartUsers], f.[CanStartRoles], f.[CanStartRolesId], f.[CanStartNames], f.[EntId],
       f.[EntName], f.[IsPigeonhole] AS [ISPigeonhole], f.[PigeonholedSQL], f.[IsFreeFlow], f.[Creator],
       f.[CreateTime], f.[LaunchIsOpen]
FROM [WF_FlowType] f
LEFT OUTER JOIN [WF_FlowSort] s ON s.[SortId] = f.[SortId]
GO

-- ========== Functions ==========

-- dbo.GetDeptAndChildsByDeptId(@DeptId, @GetSelf): the dept @DeptId and all its descendants (by ParentId);
-- @GetSelf = 0 leaves the dept itself out (Ixmefen_Dept.DeleteDeptAndChilds calls it with 1).
CREATE FUNCTION [dbo].[GetDeptAndChildsByDeptId] (@DeptId int, @GetSelf int)
RETURNS TABLE
AS
RETURN
(
    WITH [Depts] ([DeptId]) AS
    (
        SELECT [DeptId] FROM [Ixmefen_Dept] WHERE [DeptId] = @DeptId
        UNION ALL
        SELECT c.[DeptId] FROM [Ixmefen_Dept] c INNER JOIN [Depts] p ON c.[ParentId] = p.[DeptId]
    )
    SELECT [DeptId] FROM [Depts] WHERE @GetSelf = 1 OR [DeptId] <> @DeptId
)
GO

-- ========== Stored procedures ==========

-- Stored procedures reached by Ixmefen.BLL through the DAL, written from their callers.
-- Plain T-SQL (SQL Server runs it unchanged; the stand-in interprets it). Batches end with GO.
-- List procedures page with "TOP (@pageSize) ... NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) ...)": table 0 is the page,
-- table 1 the total count. "GetForFirstTime" procedures return table 0 the first page, table 1 the pinned rows, table 2 the count.

CREATE PROCEDURE [IxmefenRun_Diary_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @tagId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) * FROM [Ixmefen_Diary]
    WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
      AND [DyId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [DyId] FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate) ORDER BY [DyId] DESC)
    ORDER BY [DyId] DESC
    SELECT COUNT(1) FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_Diary_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @tagId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) * FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND ISNULL([IsTop], 0) = 0 ORDER BY [DyId] DESC
    SELECT * FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND [IsTop] = 1 ORDER BY [DyId] DESC
    SELECT COUNT(1) FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2)
END
GO

CREATE PROCEDURE [IxmefenRun_Diary_Delete]
    @userId int,
    @dyId int
AS
BEGIN
    DELETE FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId AND [DyId] = @dyId
END
GO

CREATE PROCEDURE [IxmefenRun_Diary_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_Diary] WHERE [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_News_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @tagId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) * FROM [Ixmefen_News]
    WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
      AND [NId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [NId] FROM [Ixmefen_News] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate) ORDER BY [NId] DESC)
    ORDER BY [NId] DESC
    SELECT COUNT(1) FROM [Ixmefen_News] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_News_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @tagId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) * FROM [Ixmefen_News] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND ISNULL([IsTop], 0) = 0 ORDER BY [NId] DESC
    SELECT * FROM [Ixmefen_News] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND [IsTop] = 1 ORDER BY [NId] DESC
    SELECT COUNT(1) FROM [Ixmefen_News] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2)
END
GO

CREATE PROCEDURE [IxmefenRun_News_Delete]
    @userId int,
    @nId int
AS
BEGIN
    DELETE FROM [Ixmefen_News] WHERE [CreatorId] = @userId AND [NId] = @nId
END
GO

CREATE PROCEDURE [IxmefenRun_News_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_News] WHERE [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_WeiBo_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @tagId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) * FROM [Ixmefen_WeiBo]
    WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
      AND [WId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [WId] FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate) ORDER BY [WId] DESC)
    ORDER BY [WId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId AND (@tagId < 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_WeiBo_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @tagId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) * FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND ISNULL([IsTop], 0) = 0 ORDER BY [WId] DESC
    SELECT * FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2) AND [IsTop] = 1 ORDER BY [WId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId2 AND (@tagId2 < 1 OR [TagId] = @tagId2)
END
GO

CREATE PROCEDURE [IxmefenRun_WeiBo_Delete]
    @userId int,
    @wId int
AS
BEGIN
    DELETE FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId AND [WId] = @wId
END
GO

CREATE PROCEDURE [IxmefenRun_WeiBo_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_WeiBo] WHERE [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_WLetterRcv_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @tagId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) * FROM [Ixmefen_WLetterRcv]
    WHERE [ReceiverId] = @userId AND (@tagId <= 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
      AND [RcvId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [RcvId] FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId AND (@tagId <= 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate) ORDER BY [RcvId] DESC)
    ORDER BY [RcvId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId AND (@tagId <= 1 OR [TagId] = @tagId) AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_WLetterRcv_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @tagId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) * FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId2 AND (@tagId2 <= 1 OR [TagId] = @tagId2) AND ISNULL([IsTop], 0) = 0 ORDER BY [RcvId] DESC
    SELECT * FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId2 AND (@tagId2 <= 1 OR [TagId] = @tagId2) AND [IsTop] = 1 ORDER BY [RcvId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId2 AND (@tagId2 <= 1 OR [TagId] = @tagId2)
END
GO

CREATE PROCEDURE [IxmefenRun_WLetterRcv_Delete]
    @userId int,
    @lId int
AS
BEGIN
    DELETE FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId AND [RcvId] = @lId
END
GO

CREATE PROCEDURE [IxmefenRun_WLetterRcv_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_WLetterRcv] WHERE [ReceiverId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_WLetter_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @tagId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) [LId] AS [RcvId], [LId], [MsgContent], [SenderId], [SenderName], [SentDate], CAST(0 AS bit) AS [IsPublic], CAST(1 AS bit) AS [IsRead], [SentDate] AS [ReadTime], [IsTop], [ColorId], [TagId], [FileJson] FROM [Ixmefen_WLetter]
    WHERE [SenderId] = @userId AND ISNULL([SenderDelete], 0) = 0 AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
      AND [LId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [LId] FROM [Ixmefen_WLetter] WHERE [SenderId] = @userId AND ISNULL([SenderDelete], 0) = 0 AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate) ORDER BY [LId] DESC)
    ORDER BY [LId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WLetter] WHERE [SenderId] = @userId AND ISNULL([SenderDelete], 0) = 0 AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_WLetter_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @tagId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) [LId] AS [RcvId], [LId], [MsgContent], [SenderId], [SenderName], [SentDate], CAST(0 AS bit) AS [IsPublic], CAST(1 AS bit) AS [IsRead], [SentDate] AS [ReadTime], [IsTop], [ColorId], [TagId], [FileJson] FROM [Ixmefen_WLetter] WHERE [SenderId] = @userId2 AND ISNULL([SenderDelete], 0) = 0 AND ISNULL([IsTop], 0) = 0 ORDER BY [LId] DESC
    SELECT [LId] AS [RcvId], [LId], [MsgContent], [SenderId], [SenderName], [SentDate], CAST(0 AS bit) AS [IsPublic], CAST(1 AS bit) AS [IsRead], [SentDate] AS [ReadTime], [IsTop], [ColorId], [TagId], [FileJson] FROM [Ixmefen_WLetter] WHERE [SenderId] = @userId2 AND ISNULL([SenderDelete], 0) = 0 AND [IsTop] = 1 ORDER BY [LId] DESC
    SELECT COUNT(1) FROM [Ixmefen_WLetter] WHERE [SenderId] = @userId2 AND ISNULL([SenderDelete], 0) = 0
END
GO

CREATE PROCEDURE [IxmefenRun_WLetter_Delete]
    @userId int,
    @lId int
AS
BEGIN
    UPDATE [Ixmefen_WLetter] SET [SenderDelete] = 1 WHERE [SenderId] = @userId AND [LId] = @lId
END
GO

CREATE PROCEDURE [IxmefenRun_WLetter_DeleteAll]
    @userId int
AS
BEGIN
    UPDATE [Ixmefen_WLetter] SET [SenderDelete] = 1 WHERE [SenderId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_Document_GetList]
    @pageSize int,
    @pageIndex int,
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @groupId int,
    @parentId int
AS
BEGIN
    IF @pageIndex < 1 SET @pageIndex = 1
    IF @pageSize < 1 SET @pageSize = 20
    SELECT TOP (@pageSize) * FROM [Ixmefen_Document]
    WHERE [CreatorId] = @userId AND ISNULL([IsDelete], 0) = 0 AND (@groupId < 1 OR [GroupId] = @groupId) AND (@parentId < 0 OR ISNULL([ParentId], 0) = @parentId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
      AND [FileId] NOT IN (SELECT TOP ((@pageIndex - 1) * @pageSize) [FileId] FROM [Ixmefen_Document] WHERE [CreatorId] = @userId AND ISNULL([IsDelete], 0) = 0 AND (@groupId < 1 OR [GroupId] = @groupId) AND (@parentId < 0 OR ISNULL([ParentId], 0) = @parentId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate) ORDER BY [FileId] DESC)
    ORDER BY [FileId] DESC
    SELECT COUNT(1) FROM [Ixmefen_Document] WHERE [CreatorId] = @userId AND ISNULL([IsDelete], 0) = 0 AND (@groupId < 1 OR [GroupId] = @groupId) AND (@parentId < 0 OR ISNULL([ParentId], 0) = @parentId) AND (@fromDate IS NULL OR [CreateDate] >= @fromDate) AND (@toDate IS NULL OR [CreateDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_Document_GetForFirstTime]
    @userId2 int,
    @pageSize2 int,
    @groupId2 int,
    @parentId2 int
AS
BEGIN
    IF @pageSize2 < 1 SET @pageSize2 = 20
    SELECT TOP (@pageSize2) * FROM [Ixmefen_Document] WHERE [CreatorId] = @userId2 AND ISNULL([IsDelete], 0) = 0 AND (@groupId2 < 1 OR [GroupId] = @groupId2) AND (@parentId2 < 0 OR ISNULL([ParentId], 0) = @parentId2) ORDER BY [FileId] DESC
    SELECT * FROM [Ixmefen_Document] WHERE [CreatorId] = @userId2 AND ISNULL([IsDelete], 0) = 0 AND (@groupId2 < 1 OR [GroupId] = @groupId2) AND (@parentId2 < 0 OR ISNULL([ParentId], 0) = @parentId2) AND [IsCollect] = 1 ORDER BY [FileId] DESC
    SELECT COUNT(1) FROM [Ixmefen_Document] WHERE [CreatorId] = @userId2 AND ISNULL([IsDelete], 0) = 0 AND (@groupId2 < 1 OR [GroupId] = @groupId2) AND (@parentId2 < 0 OR ISNULL([ParentId], 0) = @parentId2)
END
GO

CREATE PROCEDURE [IxmefenRun_Document_Delete]
    @userId int,
    @fileId int
AS
BEGIN
    DELETE FROM [Ixmefen_Document] WHERE [CreatorId] = @userId AND [FileId] = @fileId
END
GO

CREATE PROCEDURE [IxmefenRun_Remind_GetList]
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @modeType int
AS
BEGIN
    SELECT * FROM [Ixmefen_Remind]
    WHERE [CreatorId] = @userId AND (@fromDate IS NULL OR [RemindDate] >= @fromDate) AND (@toDate IS NULL OR [RemindDate] <= @toDate)
    ORDER BY [RemindDate]
END
GO

CREATE PROCEDURE [IxmefenRun_Remind_Delete]
    @userId int,
    @rmId int
AS
BEGIN
    DELETE FROM [Ixmefen_Remind] WHERE [CreatorId] = @userId AND [RmId] = @rmId
END
GO

CREATE PROCEDURE [IxmefenRun_Remind_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_Remind] WHERE [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_Schedule_GetList]
    @userId int,
    @fromDate datetime,
    @toDate datetime,
    @modeType int
AS
BEGIN
    SELECT * FROM [Ixmefen_Schedule]
    WHERE ([CreatorId] = @userId OR [LeaderId] = @userId)
      AND (@fromDate IS NULL OR [EndTime] >= @fromDate) AND (@toDate IS NULL OR [StartTime] <= @toDate)
    ORDER BY [StartTime]
END
GO

CREATE PROCEDURE [IxmefenRun_Schedule_Delete]
    @userId int,
    @sId int
AS
BEGIN
    DELETE FROM [Ixmefen_Schedule] WHERE [CreatorId] = @userId AND [SId] = @sId
END
GO

CREATE PROCEDURE [IxmefenRun_Schedule_DeleteAll]
    @userId int
AS
BEGIN
    DELETE FROM [Ixmefen_Schedule] WHERE [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_GetList]
    @UserId int,
    @EntId int,
    @PageIndex int,
    @PageSize int,
    @IsFlow bit,
    @IsOther bit
AS
BEGIN
    IF @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize < 1 SET @PageSize = 20
    SELECT TOP (@PageSize) * FROM [Ixmefen_MessageReceiver]
    WHERE [ReceiverId] = @UserId AND (@EntId < 1 OR [EntId] = @EntId) AND (@IsFlow = 0 OR [IsFlow] = 1) AND (@IsOther = 0 OR ISNULL([IsFlow], 0) = 0)
      AND [RcvId] NOT IN (SELECT TOP ((@PageIndex - 1) * @PageSize) [RcvId] FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId AND (@EntId < 1 OR [EntId] = @EntId) AND (@IsFlow = 0 OR [IsFlow] = 1) AND (@IsOther = 0 OR ISNULL([IsFlow], 0) = 0) ORDER BY [RcvId] DESC)
    ORDER BY [RcvId] DESC
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_GetTopMsg]
    @UserId int,
    @EntId int,
    @IsFlow bit,
    @IsOther bit
AS
BEGIN
    SELECT * FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId AND (@EntId < 1 OR [EntId] = @EntId) AND (@IsFlow = 0 OR [IsFlow] = 1) AND (@IsOther = 0 OR ISNULL([IsFlow], 0) = 0) AND [IsTop] = 1 ORDER BY [RcvId] DESC
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_GetNewCount]
    @UserId int,
    @EntId int,
    @IsFlow bit,
    @IsOther bit,
    @MinMsgId int
AS
BEGIN
    SELECT COUNT(1) FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId AND (@EntId < 1 OR [EntId] = @EntId) AND (@IsFlow = 0 OR [IsFlow] = 1) AND (@IsOther = 0 OR ISNULL([IsFlow], 0) = 0) AND [RcvId] > @MinMsgId
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_GetMsgForFirstTime]
    @UserId2 int,
    @EntId2 int,
    @PageIndex2 int,
    @PageSize2 int,
    @IsFlow2 bit,
    @IsOther2 bit
AS
BEGIN
    IF @PageIndex2 < 1 SET @PageIndex2 = 1
    IF @PageSize2 < 1 SET @PageSize2 = 20
    SELECT TOP (@PageSize2) * FROM [Ixmefen_MessageReceiver]
    WHERE [ReceiverId] = @UserId2 AND (@EntId2 < 1 OR [EntId] = @EntId2) AND (@IsFlow2 = 0 OR [IsFlow] = 1) AND (@IsOther2 = 0 OR ISNULL([IsFlow], 0) = 0)
      AND [RcvId] NOT IN (SELECT TOP ((@PageIndex2 - 1) * @PageSize2) [RcvId] FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId2 AND (@EntId2 < 1 OR [EntId] = @EntId2) AND (@IsFlow2 = 0 OR [IsFlow] = 1) AND (@IsOther2 = 0 OR ISNULL([IsFlow], 0) = 0) ORDER BY [RcvId] DESC)
    ORDER BY [RcvId] DESC
    SELECT * FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId2 AND (@EntId2 < 1 OR [EntId] = @EntId2) AND (@IsFlow2 = 0 OR [IsFlow] = 1) AND (@IsOther2 = 0 OR ISNULL([IsFlow], 0) = 0) AND [IsTop] = 1 ORDER BY [RcvId] DESC
    SELECT COUNT(1) FROM [Ixmefen_MessageReceiver] WHERE [ReceiverId] = @UserId2 AND (@EntId2 < 1 OR [EntId] = @EntId2) AND (@IsFlow2 = 0 OR [IsFlow] = 1) AND (@IsOther2 = 0 OR ISNULL([IsFlow], 0) = 0)
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_SetProcessed]
    @UserId int,
    @MsgId int
AS
BEGIN
    UPDATE [Ixmefen_MessageReceiver] SET [IsProcessed] = 1, [ProcessTime] = GETDATE() WHERE [ReceiverId] = @UserId AND [MsgId] = @MsgId
END
GO

CREATE PROCEDURE [IxmefenRun_MessageR_SetProcessedByPrcsId]
    @UserId int,
    @PrcsId int
AS
BEGIN
    UPDATE [Ixmefen_MessageReceiver] SET [IsProcessed] = 1, [ProcessTime] = GETDATE() WHERE [ReceiverId] = @UserId AND [PrcsId] = @PrcsId
END
GO

CREATE PROCEDURE [IxmefenRun_UserView_CheckPasswordByUserName]
    @UserName varchar(50),
    @Password varchar(50)
AS
BEGIN
    SELECT TOP 1 * FROM [Ixmefen_UserView] WHERE [UserName] = @UserName AND [PWD] = @Password
END
GO

CREATE PROCEDURE [IxmefenRun_UserView_CheckPasswordByEmail]
    @Email varchar(70),
    @Password varchar(50)
AS
BEGIN
    SELECT TOP 1 * FROM [Ixmefen_UserView] WHERE [Email] = @Email AND [PWD] = @Password
END
GO

CREATE PROCEDURE [IxmefenRun_UserView_CheckPasswordByUserId]
    @UserId int,
    @Password varchar(50)
AS
BEGIN
    SELECT TOP 1 * FROM [Ixmefen_UserView] WHERE [UserId] = @UserId AND [PWD] = @Password
END
GO

CREATE PROCEDURE [IxmefenRun_User_GetIxmefenUserName]
    @UserId int
AS
BEGIN
    SELECT [IxmefenUserName] FROM [Ixmefen_User] WHERE [UserId] = @UserId
END
GO

CREATE PROCEDURE [IxmefenRun_User_SetIxmefenUserName]
    @UserId int,
    @IxmefenUserName varchar(30)
AS
BEGIN
    UPDATE [Ixmefen_User] SET [IxmefenUserName] = @IxmefenUserName WHERE [UserId] = @UserId
END
GO

CREATE PROCEDURE [IxmefenRun_User_GetUserMainMsgById]
    @id int,
    @qType int,
    @accountId int
AS
BEGIN
    SELECT [UserId], [UserName], [RealName], [Email], [Sex], [Phone], [Telephone], [IconPath], [AccountId],
           [DeptId], [DeptName], [PositionId], [PositionName], [RoleId], [RoleName], [IxmefenUserName], [TopMenuId]
    FROM [Ixmefen_UserView] WHERE [UserId] = @id
END
GO

CREATE PROCEDURE [Ixmefen_User_GetUserName]
    @AccountId int,
    @UserId int
AS
BEGIN
    SELECT [UserName] FROM [Ixmefen_User] WHERE [UserId] = @UserId AND (@AccountId < 1 OR [AccountId] = @AccountId)
END
GO

CREATE PROCEDURE [IxmefenRun_RuningSysParam_SetSystemKey]
    @SystemKey varchar(50)
AS
BEGIN
    UPDATE [Ixmefen_RuningSysParam] SET [SystemKey] = @SystemKey, [EditTime] = GETDATE()
END
GO

CREATE PROCEDURE [IxmefenRun_Entity_GetAllEntityBySEntId]
    @SEntId int
AS
BEGIN
    SELECT * FROM [Ixmefen_Entity_Run]
    WHERE [SEntId] = @SEntId OR [EntId] IN (SELECT [ParentId] FROM [Ixmefen_Entity_Run] WHERE [SEntId] = @SEntId)
END
GO

-- ==== the tables of the sample app whose report, tree and Excel export db/data.sql defines (EntId 9100) ====
CREATE TABLE [Sample_GoodsCategory] (
    [CategoryId] int NOT NULL PRIMARY KEY,
    [CategoryName] nvarchar(50) NULL,
    [ParentId] int NULL
)
GO

CREATE TABLE [Sample_Goods] (
    [GoodsId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GoodsName] nvarchar(50) NULL,
    [CategoryId] int NULL,
    [Price] decimal(18, 2) NULL,
    [AddTime] datetime NULL
)
GO
-- ==== instant messaging (WebIM, UserPool, MessagePool): the IxmefenRun_IM_* procedures, written from the DAL's callers ====
-- Ixmefen_LinkMan: [CreatorId] owns the row, [UserId]/[UserName] is the friend, [LinkTime] the seconds since 2000 of the last talk.
-- Chat messages: each side hides a message for himself ([SenderDelete]/[ReceiverDelete]); room messages are deleted by their sender or the room's creator.
CREATE PROCEDURE [IxmefenRun_IM_AddFriend2]
    @groupId int, @userId int, @userName varchar(500), @friendId int, @friendName varchar(500), @accountId int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [Ixmefen_LinkMan] WHERE [CreatorId] = @userId AND [UserId] = @friendId)
        UPDATE [Ixmefen_LinkMan] SET [GroupId] = @groupId, [UserName] = @friendName WHERE [CreatorId] = @userId AND [UserId] = @friendId
    ELSE
        INSERT INTO [Ixmefen_LinkMan] ([CreatorId], [GroupId], [UserId], [UserName], [LinkTime], [CreateDate], [RoomId], [AccountId])
        VALUES (@userId, @groupId, @friendId, @friendName, 0, GETDATE(), 0, @accountId)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_AddTempFriend]
    @userId int, @userName varchar(500), @friendId int, @friendName varchar(500), @accountId int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [Ixmefen_LinkMan] WHERE [CreatorId] = @userId AND [UserId] = @friendId)
        UPDATE [Ixmefen_LinkMan] SET [UserName] = @friendName WHERE [CreatorId] = @userId AND [UserId] = @friendId
    ELSE
        INSERT INTO [Ixmefen_LinkMan] ([CreatorId], [GroupId], [UserId], [UserName], [LinkTime], [CreateDate], [RoomId], [AccountId])
        VALUES (@userId, 0, @friendId, @friendName, 0, GETDATE(), 0, @accountId)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_UpdateFriendGroup]
    @groupId int, @userId int, @friendId int
AS
BEGIN
    UPDATE [Ixmefen_LinkMan] SET [GroupId] = @groupId WHERE [CreatorId] = @userId AND [UserId] = @friendId
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteFriend]
    @userId int, @friendId int, @roomId int = 0
AS
BEGIN
    IF @roomId > 0
        DELETE FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId AND [UserId] = @friendId
          AND EXISTS (SELECT 1 FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId AND [CreatorId] = @userId)
    ELSE
        DELETE FROM [Ixmefen_LinkMan] WHERE [CreatorId] = @userId AND [UserId] = @friendId
END
GO

CREATE PROCEDURE [IxmefenRun_IM_UpdateGroupName]
    @groupId int, @userId int, @groupName varchar(500)
AS
BEGIN
    UPDATE [Ixmefen_LinkManGroup] SET [GroupName] = @groupName WHERE [GroupId] = @groupId AND [CreatorId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteGroup]
    @groupId int, @userId int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [Ixmefen_LinkManGroup] WHERE [GroupId] = @groupId AND [CreatorId] = @userId)
    BEGIN
        UPDATE [Ixmefen_LinkMan] SET [GroupId] = 0 WHERE [CreatorId] = @userId AND [GroupId] = @groupId
        DELETE FROM [Ixmefen_LinkManGroup] WHERE [GroupId] = @groupId AND [CreatorId] = @userId
        SELECT 1
    END
    ELSE
        SELECT 0
END
GO

CREATE PROCEDURE [IxmefenRun_IM_UpdateLastTalk]
    @senderId int, @receiverId int, @talkDate datetime
AS
BEGIN
    UPDATE [Ixmefen_LinkMan] SET [LinkTime] = DATEDIFF(second, '2000-01-01', @talkDate)
    WHERE ([CreatorId] = @senderId AND [UserId] = @receiverId) OR ([CreatorId] = @receiverId AND [UserId] = @senderId)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetMsg]
    @PageSize int, @PageIndex int, @userId int, @friendId int, @fromDate datetime, @toDate datetime
AS
BEGIN
    IF @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize < 1 SET @PageSize = 100
    SELECT TOP (@PageSize) [MsgId], [SenderId], [SenderName], [MsgContent], [SentDate], [ReadFlag], [FileJson] FROM [Ixmefen_IMessage]
    WHERE (([SenderId] = @userId AND [ReceiverId] = @friendId AND ISNULL([SenderDelete], 0) = 0) OR ([SenderId] = @friendId AND [ReceiverId] = @userId AND ISNULL([ReceiverDelete], 0) = 0))
      AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
      AND [MsgId] NOT IN (SELECT TOP ((@PageIndex - 1) * @PageSize) [MsgId] FROM [Ixmefen_IMessage]
          WHERE (([SenderId] = @userId AND [ReceiverId] = @friendId AND ISNULL([SenderDelete], 0) = 0) OR ([SenderId] = @friendId AND [ReceiverId] = @userId AND ISNULL([ReceiverDelete], 0) = 0))
            AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate) ORDER BY [MsgId] DESC)
    ORDER BY [MsgId] DESC
    UPDATE [Ixmefen_IMessage] SET [ReadFlag] = 1, [ReadDate] = GETDATE() WHERE [SenderId] = @friendId AND [ReceiverId] = @userId AND ISNULL([ReadFlag], 0) = 0
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetMsgCount]
    @userId int, @friendId int, @fromDate datetime, @toDate datetime
AS
BEGIN
    SELECT COUNT(1) FROM [Ixmefen_IMessage]
    WHERE (([SenderId] = @userId AND [ReceiverId] = @friendId AND ISNULL([SenderDelete], 0) = 0) OR ([SenderId] = @friendId AND [ReceiverId] = @userId AND ISNULL([ReceiverDelete], 0) = 0))
      AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetAllUnreadMsg]
    @userId int, @fromDate datetime
AS
BEGIN
    SELECT [MsgId], [SenderId], [SenderName], [MsgContent], [SentDate], [ReadFlag], [FileJson] FROM [Ixmefen_IMessage]
    WHERE [ReceiverId] = @userId AND ISNULL([ReadFlag], 0) = 0 AND ISNULL([ReceiverDelete], 0) = 0 AND (@fromDate IS NULL OR [SentDate] >= @fromDate)
    ORDER BY [MsgId]
    SELECT m.[MsgId], m.[SenderId], m.[SenderName], m.[MsgContent], m.[SentDate], m.[FileJson], m.[RoomId] FROM [Ixmefen_IMRoomMsg] m
    WHERE @fromDate IS NOT NULL AND m.[SentDate] >= @fromDate AND m.[SenderId] <> @userId
      AND m.[RoomId] IN (SELECT [RoomId] FROM [Ixmefen_IMRoomLgr] WHERE [UserId] = @userId)
    ORDER BY m.[MsgId]
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetMaxMsgId]
AS
BEGIN
    SELECT ISNULL(MAX([MsgId]), 0) FROM [Ixmefen_IMessage]
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetRoomMsg]
    @PageSize int, @PageIndex int, @userId int, @roomId int, @fromDate datetime, @toDate datetime
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId AND [UserId] = @userId)
    BEGIN
        SELECT -1
        RETURN
    END
    IF @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize < 1 SET @PageSize = 100
    SELECT TOP (@PageSize) [MsgId], [SenderId], [RoomId], [SenderName], [MsgContent], [SentDate], [FileJson] FROM [Ixmefen_IMRoomMsg]
    WHERE [RoomId] = @roomId AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
      AND [MsgId] NOT IN (SELECT TOP ((@PageIndex - 1) * @PageSize) [MsgId] FROM [Ixmefen_IMRoomMsg]
          WHERE [RoomId] = @roomId AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate) ORDER BY [MsgId] DESC)
    ORDER BY [MsgId] DESC
END
GO

CREATE PROCEDURE [IxmefenRun_IM_GetRoomMsgCount]
    @roomId int, @fromDate datetime, @toDate datetime
AS
BEGIN
    SELECT COUNT(1) FROM [Ixmefen_IMRoomMsg]
    WHERE [RoomId] = @roomId AND (@fromDate IS NULL OR [SentDate] >= @fromDate) AND (@toDate IS NULL OR [SentDate] <= @toDate)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteMsg]
    @userId int, @senderId int = 0, @receiverId int = 0, @roomId int = 0, @msgId int
AS
BEGIN
    IF @roomId > 0
        DELETE FROM [Ixmefen_IMRoomMsg] WHERE [RoomId] = @roomId AND [MsgId] = @msgId
          AND ([SenderId] = @userId OR EXISTS (SELECT 1 FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId AND [CreatorId] = @userId))
    ELSE
    BEGIN
        UPDATE [Ixmefen_IMessage] SET [SenderDelete] = 1 WHERE [MsgId] = @msgId AND [SenderId] = @senderId AND [ReceiverId] = @receiverId AND [SenderId] = @userId
        UPDATE [Ixmefen_IMessage] SET [ReceiverDelete] = 1 WHERE [MsgId] = @msgId AND [SenderId] = @senderId AND [ReceiverId] = @receiverId AND [ReceiverId] = @userId
    END
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteAllMsg]
    @userId int, @friendId int = 0, @roomId int = 0
AS
BEGIN
    IF @roomId > 0
        DELETE FROM [Ixmefen_IMRoomMsg] WHERE [RoomId] = @roomId
          AND EXISTS (SELECT 1 FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId AND [CreatorId] = @userId)
    ELSE
    BEGIN
        UPDATE [Ixmefen_IMessage] SET [SenderDelete] = 1 WHERE [SenderId] = @userId AND [ReceiverId] = @friendId
        UPDATE [Ixmefen_IMessage] SET [ReceiverDelete] = 1 WHERE [ReceiverId] = @userId AND [SenderId] = @friendId
    END
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteMsgBySendDate]
    @userId int, @friendId int, @fromDate datetime
AS
BEGIN
    UPDATE [Ixmefen_IMessage] SET [SenderDelete] = 1 WHERE [SenderId] = @userId AND [ReceiverId] = @friendId AND (@fromDate IS NULL OR [SentDate] <= @fromDate)
    UPDATE [Ixmefen_IMessage] SET [ReceiverDelete] = 1 WHERE [ReceiverId] = @userId AND [SenderId] = @friendId AND (@fromDate IS NULL OR [SentDate] <= @fromDate)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteRoomMsgBySendDate]
    @userId int, @roomId int, @fromDate datetime
AS
BEGIN
    DELETE FROM [Ixmefen_IMRoomMsg] WHERE [RoomId] = @roomId AND (@fromDate IS NULL OR [SentDate] <= @fromDate)
      AND EXISTS (SELECT 1 FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId AND [CreatorId] = @userId)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_AddRoomLgr]
    @isController bit, @roomId int, @friendId int, @friendName varchar(500), @roomUserName varchar(500), @accountId int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId AND [UserId] = @friendId)
        INSERT INTO [Ixmefen_IMRoomLgr] ([RoomId], [UserId], [UserName], [IsController], [CreateDate], [AccountId])
        VALUES (@roomId, @friendId, @friendName, @isController, GETDATE(), @accountId)
END
GO

CREATE PROCEDURE [IxmefenRun_IM_DeleteRoom]
    @roomId int, @userId int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId AND [CreatorId] = @userId)
    BEGIN
        DELETE FROM [Ixmefen_IMRoomMsg] WHERE [RoomId] = @roomId
        DELETE FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId
        DELETE FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId
    END
    ELSE
        DELETE FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId AND [UserId] = @userId
END
GO

CREATE PROCEDURE [IxmefenRun_IM_UpdateRoomLgrCount]
    @roomId int
AS
BEGIN
    UPDATE [Ixmefen_IMRoom] SET [LgrCount] = (SELECT COUNT(1) FROM [Ixmefen_IMRoomLgr] WHERE [RoomId] = @roomId) WHERE [RoomId] = @roomId
    SELECT [LgrCount] FROM [Ixmefen_IMRoom] WHERE [RoomId] = @roomId
END
GO

CREATE PROCEDURE [IxmefenRun_IM_UpdateRoomName]
    @roomId int, @roomName varchar(200)
AS
BEGIN
    UPDATE [Ixmefen_IMRoom] SET [RoomName] = @roomName WHERE [RoomId] = @roomId
END
GO

-- ==== document services ====
-- upfile.up/down with flid "7027": the finalized document ([成文文件]) of table [7027], keyed by file number (文件编号).
CREATE TABLE [7027] (
    [Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [文件编号] varchar(50) NULL,
    [成文文件] image NULL
)
GO

-- ==== the data table of the form-engine sample app (entity 9000, menu 9000) ====
CREATE TABLE [Sample_Product] (
    [ProductId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProductName] nvarchar(50) NULL,
    [Price] decimal(18,2) NULL,
    [Remark] nvarchar(200) NULL
)
GO

-- ==== workflow procedures that the form engine's save (IsFlow), roll-back, delegate and notification paths call through DAL.WF_FlowRun, written from their callers ====
CREATE PROCEDURE [IxmefenRun_WF_FlowRun_Update]
    @FlowId int,
    @RunId int,
    @EntId int,
    @UserId int,
    @KeyFieldName varchar(100),
    @KeyFieldValue varchar(100),
    @DbTableName varchar(100),
    @Feedback varchar(1000)
AS
BEGIN
    UPDATE [WF_FlowRun] SET [EntId] = @EntId, [KeyField] = @KeyFieldName, [KeyFieldValue] = @KeyFieldValue, [DbTableName] = @DbTableName,
        [Feedback] = @Feedback, [EditorId] = @UserId, [EditTime] = GETDATE()
    WHERE [FlowId] = @FlowId AND [RunId] = @RunId
    RETURN @@ROWCOUNT
END
GO

CREATE PROCEDURE [IxmefenRun_WF_RunPrcs_UpdateDealedState]
    @FlowId int,
    @RunId int,
    @PrcsId int,
    @PrcsFlag int,
    @NextPrcsId int,
    @UserId int,
    @KeyFieldValue varchar(70)
AS
BEGIN
    UPDATE [WF_FlowRunPrcs] SET [PrcsFlag] = @PrcsFlag, [NextPrcsId] = @NextPrcsId, [UserId] = @UserId, [DeliverTime] = GETDATE()
    WHERE [FlowId] = @FlowId AND [RunId] = @RunId AND [PrcsId] = @PrcsId
    IF @KeyFieldValue IS NOT NULL
        UPDATE [WF_FlowRun] SET [KeyFieldValue] = @KeyFieldValue WHERE [FlowId] = @FlowId AND [RunId] = @RunId
END
GO

CREATE PROCEDURE [IxmefenRun_WF_RunPrcs_UpdateDealedState2]
    @FlowId int,
    @RunId int,
    @PrcsId int,
    @PrcsFlag int,
    @NextPrcsId int,
    @UserId int,
    @IsRebut bit
AS
BEGIN
    UPDATE [WF_FlowRunPrcs] SET [PrcsFlag] = @PrcsFlag, [NextPrcsId] = @NextPrcsId, [UserId] = @UserId, [IsRebut] = @IsRebut, [DeliverTime] = GETDATE()
    WHERE [FlowId] = @FlowId AND [RunId] = @RunId AND [PrcsId] = @PrcsId
    RETURN @@ROWCOUNT
END
GO

-- A step set over (DAL.WF_FlowRun.set_StepOver, VALRORIA_WorkFlow.set_StepOver) takes the flag 3 that the form engine gives a dealt step.
CREATE PROCEDURE [IxmefenRun_WF_RunPrcs_SetStepOver]
    @PrcsId int
AS
BEGIN
    UPDATE [WF_FlowRunPrcs] SET [PrcsFlag] = 3 WHERE [PrcsId] = @PrcsId
END
GO

CREATE PROCEDURE [IxmefenRun_WF_RunPrcs_Depute]
    @FlowId int,
    @RunId int,
    @PrcsId int,
    @MainUserId int,
    @UserId int,
    @UserName varchar(100),
    @DealIds varchar(4000)
AS
BEGIN
    UPDATE [WF_FlowRunPrcs] SET [MainUserId] = @MainUserId, [UserId] = @UserId, [UserName] = @UserName, [DealIds] = @DealIds
    WHERE [FlowId] = @FlowId AND [RunId] = @RunId AND [PrcsId] = @PrcsId
    RETURN @@ROWCOUNT
END
GO

CREATE PROCEDURE [IxmefenRun_WF_FlowRun_GetDealedUsers]
    @flowId int,
    @runId int
AS
BEGIN
    SELECT DISTINCT [CreatorId], [CreatorName] FROM [WF_FlowRunHsty] WHERE [FlowId] = @flowId AND [RunId] = @runId
END
GO

-- ==== publishing (Ixmefen_Publish2.UpdateCopyedApps): the running menu and app take the ids the designer gave their copies ====
CREATE PROCEDURE [IxmefenRun_Menu_UpdateCopyedMenu]
    @SystemId int,
    @MenuId int,
    @OldMenuId int,
    @UserId int,
    @UserName varchar(100)
AS
BEGIN
    UPDATE [Ixmefen_Menu_Run] SET [MenuId] = @MenuId, [SystemId] = @SystemId, [EditorId] = @UserId, [Editor] = @UserName, [EditTime] = GETDATE()
    WHERE [MenuId] = @OldMenuId
    UPDATE [Ixmefen_Menu_Run] SET [ParentId] = @MenuId WHERE [ParentId] = @OldMenuId
    UPDATE [Ixmefen_Entity_Run] SET [MenuId] = @MenuId WHERE [MenuId] = @OldMenuId
    UPDATE [Ixmefen_MenuAppArea] SET [MenuId] = @MenuId WHERE [MenuId] = @OldMenuId
END
GO

CREATE PROCEDURE [IxmefenRun_Entity_UpdateCopyedEntity]
    @SystemId int,
    @EntId int,
    @OldEntId int,
    @UserId int,
    @UserName varchar(100)
AS
BEGIN
    UPDATE [Ixmefen_Entity_Run] SET [EntId] = @EntId, [SystemId] = @SystemId, [EditorId] = @UserId, [Editor] = @UserName, [EditTime] = GETDATE()
    WHERE [EntId] = @OldEntId
    UPDATE [Ixmefen_Entity_Run] SET [ParentId] = @EntId WHERE [ParentId] = @OldEntId
    UPDATE [Ixmefen_MenuAppArea] SET [EntId] = @EntId WHERE [EntId] = @OldEntId
END
GO

-- The check before a save (DAL.Ixmefen_Entity_Run.IsExits): answers (RETURN) how many running apps hold the id EntId.
CREATE PROCEDURE [IxmefenRun_Entity_IsExits]
    @SystemId int,
    @EntId int,
    @OldEntId int,
    @UserId int,
    @UserName varchar(100)
AS
BEGIN
    DECLARE @Count int
    SELECT @Count = COUNT(1) FROM [Ixmefen_Entity_Run] WHERE [EntId] = @EntId
    RETURN @Count
END
GO

-- ==== i17: account activation (RegisterVerify_Run.aspx through DAL.Ixmefen_User.ActivateAccount): an unused verify row is used once and its user may log in; answers 1, else 0 ====
CREATE PROCEDURE [Ixmefen_Account_ActivateAccount]
    @ValidateCode uniqueidentifier,
    @AccountId int,
    @UserId int
AS
BEGIN
    UPDATE [Ixmefen_UserVerify] SET [State] = 1, [VerifyDate] = GETDATE()
    WHERE [GuidCode] = @ValidateCode AND [AccountId] = @AccountId AND [UserId] = @UserId AND ISNULL([State], 0) = 0
    IF @@ROWCOUNT > 0
    BEGIN
        UPDATE [Ixmefen_User] SET [CanLogin] = 1 WHERE [UserId] = @UserId AND [AccountId] = @AccountId
        SELECT 1
    END
    ELSE
        SELECT 0
END
GO
