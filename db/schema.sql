-- The product's database: every table, view and stored procedure the code names, in T-SQL as SQL Server
-- takes it. scripts/db-start loads it through the SQL Server stand-in (stubs/SqlServer) into MariaDB.

-- 015 Platform: common settings (PlatformCommonSetting) and the database event log (DBEventLoger)
CREATE TABLE [dbo].[CommonSettings] (
    [SoftID] nvarchar(50) NOT NULL,
    [ParamName] nvarchar(100) NOT NULL,
    [ParamValue] nvarchar(max) NULL,
    CONSTRAINT [PK_CommonSettings] PRIMARY KEY ([SoftID], [ParamName])
)
GO
CREATE TABLE [dbo].[Events] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LogTime] datetime NOT NULL DEFAULT (getdate()),
    [CurSys] nvarchar(100) NULL,
    [CurUser] nvarchar(100) NULL,
    [Event] nvarchar(max) NULL,
    [EventType] nvarchar(50) NULL,
    [ParamString] nvarchar(max) NULL,
    [Remark] nvarchar(max) NULL,
    [Sentence] nvarchar(max) NULL
)
GO

-- 020 public data: icons, read and written through 015's image-field helpers
CREATE TABLE [dbo].[SoftIcon] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TypeID] varchar(100) NULL,
    [Icon] image NULL,
    [IconEnName] varchar(100) NULL,
    [IconName] varchar(100) NULL,
    [ListOrder] int NOT NULL
)
GO

-- 020 business data: the apparatus of a quotation (pdApparatusListQuery)
CREATE TABLE [dbo].[Apparatus] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [QuotationID] int NOT NULL,
    [SN] int NOT NULL,
    [Name] varchar(200) NOT NULL,
    [Model] varchar(200) NULL,
    [ProductNo] varchar(200) NULL,
    [Quantity] int NOT NULL,
    [Unit] varchar(50) NULL,
    [Calibration] int NOT NULL,
    [Discount] int NOT NULL,
    [TotCost] money NOT NULL,
    [DisCost] money NOT NULL,
    [WorkDay] varchar(20) NULL,
    [WorkMode] varchar(20) NULL,
    [Force] bit NULL,
    [CNAL] bit NULL,
    [Department] varchar(2100) NULL,
    [Remark] varchar(400) NULL,
    [Team] varchar(50) NULL
)
GO
CREATE PROCEDURE [dbo].[pdApparatusListQuery]
    @QID int
AS
BEGIN
    SELECT * FROM [dbo].[Apparatus] WHERE [QuotationID] = @QID ORDER BY [SN]
END
GO

-- 022 Manage: softs and the institute hierarchy
CREATE TABLE [dbo].[Softs] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Institutes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Code] nvarchar(max) NULL,
    [Abbreviation] nvarchar(max) NULL,
    [ListOrder] int NOT NULL
)
GO
CREATE TABLE [dbo].[InstituteDepartments] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Code] nvarchar(max) NULL,
    [ListOrder] int NOT NULL,
    [IsLab] bit NOT NULL,
    [InstituteID] int NOT NULL
)
GO
CREATE TABLE [dbo].[InstituteGroups] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL,
    [InstituteDepartmentID] int NOT NULL,
    [ListOrder] int NOT NULL,
    [Location] nvarchar(max) NULL
)
GO

-- 026 users: people, departments, companies, roles (groups), jobs, teams and their members
CREATE TABLE [dbo].[DepartmentComp] (
    [CompID] varchar(20) NOT NULL PRIMARY KEY,
    [CompName] varchar(50) NULL,
    [ListOrder] int NOT NULL,
    [ShortName] varchar(50) NULL,
    [CompCode] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[UserDepartment] (
    [DepartmentID] varchar(10) NOT NULL PRIMARY KEY,
    [DepartmentName] varchar(30) NOT NULL,
    [ListOrder] int NOT NULL,
    [IsLab] bit NOT NULL,
    [CompID] varchar(20) NOT NULL
)
GO
CREATE TABLE [dbo].[Users] (
    [UserID] varchar(10) NOT NULL PRIMARY KEY,
    [UserName] varchar(20) NULL,
    [PWD] varchar(40) NULL,
    [UserIdio] image NULL,
    [DeptID] varchar(10) NULL,
    [ListOrder] int NOT NULL,
    [OfficeTel] varchar(20) NULL,
    [HomeTel] varchar(20) NULL,
    [Mobile] varchar(20) NULL,
    [OtherTel] varchar(20) NULL,
    [Email] varchar(50) NULL,
    [AllowUse] bit NOT NULL,
    [CompCode] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[UserGroup] (
    [GroupID] varchar(10) NOT NULL PRIMARY KEY,
    [GroupName] varchar(20) NOT NULL,
    [ListOrder] int NULL
)
GO
CREATE TABLE [dbo].[UserInGroup] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NOT NULL,
    [GroupID] varchar(10) NOT NULL,
    CONSTRAINT [FK_UserInGroup_Users] FOREIGN KEY ([UserID]) REFERENCES [dbo].[Users] ([UserID]) ON DELETE CASCADE,
    CONSTRAINT [FK_UserInGroup_UserGroup] FOREIGN KEY ([GroupID]) REFERENCES [dbo].[UserGroup] ([GroupID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[UserJob] (
    [JobID] varchar(10) NOT NULL PRIMARY KEY,
    [JobName] varchar(40) NOT NULL,
    [ListOrder] int NOT NULL
)
GO
CREATE TABLE [dbo].[UserInJob] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NULL,
    [JobID] varchar(10) NULL,
    CONSTRAINT [FK_UserInJob_Users] FOREIGN KEY ([UserID]) REFERENCES [dbo].[Users] ([UserID]) ON DELETE CASCADE,
    CONSTRAINT [FK_UserInJob_UserJob] FOREIGN KEY ([JobID]) REFERENCES [dbo].[UserJob] ([JobID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[UserTeam] (
    [TeamID] varchar(10) NOT NULL PRIMARY KEY,
    [TeamName] varchar(20) NOT NULL,
    [DepartmentID] varchar(10) NOT NULL,
    [ListOrder] int NOT NULL,
    [Location] varchar(20) NOT NULL,
    [DepartmentCompID] varchar(20) NOT NULL
)
GO
CREATE TABLE [dbo].[UserInTeam] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NULL,
    [TeamID] varchar(10) NULL,
    CONSTRAINT [FK_UserInTeam_Users] FOREIGN KEY ([UserID]) REFERENCES [dbo].[Users] ([UserID]) ON DELETE CASCADE,
    CONSTRAINT [FK_UserInTeam_UserTeam] FOREIGN KEY ([TeamID]) REFERENCES [dbo].[UserTeam] ([TeamID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[UserLogIn] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NOT NULL,
    [LogTime] datetime NOT NULL,
    [LogKey] varchar(40) NULL,
    CONSTRAINT [FK_UserLogIn_Users] FOREIGN KEY ([UserID]) REFERENCES [dbo].[Users] ([UserID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[UserSign] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NOT NULL,
    [Datum] image NULL
)
GO
CREATE TABLE [dbo].[UserInfo] (
    [UserID] varchar(20) NOT NULL PRIMARY KEY,
    [SN] varchar(50) NULL,
    [Sex] char(2) NOT NULL,
    [Birthday] datetime NOT NULL,
    [Political] varchar(10) NOT NULL,
    [Native] varchar(30) NULL,
    [Education] varchar(30) NULL,
    [WorkTime] datetime NOT NULL,
    [TechPost] varchar(20) NULL,
    [CertNum] varchar(50) NULL,
    [TechHistory] varchar(500) NULL,
    [Class] varchar(30) NULL,
    [Graduate] datetime NOT NULL,
    [School] varchar(50) NULL,
    [ComeTime] datetime NOT NULL,
    [ComeFrom] varchar(50) NULL,
    [Pair] varchar(20) NULL,
    [WorkPlace] varchar(100) NULL,
    [Address] varchar(100) NULL,
    [Age] tinyint NOT NULL,
    [WorkAge] tinyint NOT NULL,
    [Remark] varchar(1000) NULL
)
GO
-- Certificate stamps (EDMUserSign), numbered 1-9 per user; V_User_Sign gives every user with a stamp one row
-- per number, with that stamp or else stamp 1. T_User_SignSN holds the numbers 1-9.
CREATE TABLE [dbo].[T_User_Sign] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(10) NOT NULL,
    [SignSN] tinyint NOT NULL,
    [Sign] image NULL
)
GO
CREATE TABLE [dbo].[T_User_SignSN] (
    [SignSN] tinyint NOT NULL PRIMARY KEY
)
GO
INSERT INTO [dbo].[T_User_SignSN] ([SignSN]) VALUES (1), (2), (3), (4), (5), (6), (7), (8), (9)
GO
CREATE VIEW [dbo].[V_User_Sign] AS
SELECT u.[UserName], n.[SignSN], ISNULL(s.[Sign], s1.[Sign]) AS [Sign]
FROM [dbo].[T_User_Sign] s1
    INNER JOIN [dbo].[Users] u ON u.[UserID] = s1.[UserID]
    CROSS JOIN [dbo].[T_User_SignSN] n
    LEFT JOIN [dbo].[T_User_Sign] s ON s.[UserID] = s1.[UserID] AND s.[SignSN] = n.[SignSN]
WHERE s1.[SignSN] = 1
GO
-- 018 fingerprint templates (EDMUserFP)
CREATE TABLE [dbo].[T_User_FP] (
    [UserID] varchar(10) NOT NULL,
    [FPType] nvarchar(10) NOT NULL,
    [FP] image NULL,
    CONSTRAINT [PK_T_User_FP] PRIMARY KEY ([UserID], [FPType])
)
GO
-- 026 action log (CUserDoLog)
CREATE TABLE [dbo].[TUserDoLog] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FName] varchar(10) NULL,
    [FTrueName] varchar(20) NULL,
    [FTime] datetime NULL,
    [FCount] int NOT NULL,
    [FDoType] varchar(50) NULL
)
GO

-- 027 user rights: products, their menu items (MenuGrade = the CheckKey of a right-checked item) and group rights
CREATE TABLE [dbo].[SoftList] (
    [SoftID] varchar(20) NOT NULL PRIMARY KEY,
    [SoftName] varchar(60) NOT NULL
)
GO
CREATE TABLE [dbo].[MenuList] (
    [MenuID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SoftID] varchar(20) NOT NULL,
    [MenuName] varchar(50) NOT NULL,
    [MenuDesc] varchar(50) NULL,
    [MenuGrade] varchar(50) NOT NULL,
    CONSTRAINT [FK_MenuList_SoftList] FOREIGN KEY ([SoftID]) REFERENCES [dbo].[SoftList] ([SoftID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[GroupRight] (
    [RightID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GroupID] varchar(10) NOT NULL,
    [MenuID] int NOT NULL,
    [CanShow] bit NOT NULL,
    [CanSearch] bit NOT NULL,
    [CanAdd] bit NOT NULL,
    [CanEdit] bit NOT NULL,
    [CanDelete] bit NOT NULL,
    [CanPrint] bit NOT NULL,
    CONSTRAINT [FK_GroupRight_MenuList] FOREIGN KEY ([MenuID]) REFERENCES [dbo].[MenuList] ([MenuID]) ON DELETE CASCADE
)
GO

-- 019 info rights (Entity Framework model PublicEntities): which departments a role or user may query
CREATE TABLE [dbo].[MDGroupQueryAllow] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GID] varchar(10) NOT NULL,
    [DID] varchar(10) NOT NULL
)
GO
CREATE TABLE [dbo].[MDGroupQueryExtend] (
    [GID] varchar(10) NOT NULL PRIMARY KEY,
    [ExtendQuery] bit NOT NULL,
    [AllowAll] bit NOT NULL
)
GO
CREATE TABLE [dbo].[MDUserQueryAllow] (
    [UserID] varchar(10) NOT NULL PRIMARY KEY,
    [CanQueryOther] bit NOT NULL
)
GO

-- 020 public data: icon types, the system settings row (values encrypted by DataEncryptDecrypt), drop-down lists,
-- saved grid layouts, FTP addresses, and the server clock that every time stamp reads
CREATE TABLE [dbo].[IconType] (
    [TypeID] varchar(100) NOT NULL PRIMARY KEY,
    [TypeName] varchar(100) NULL,
    [ListOrder] int NOT NULL
)
GO
CREATE TABLE [dbo].[TSysSetting] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompCode] varchar(50) NOT NULL,
    [SoftwareName] varchar(200) NOT NULL,
    [SoftwareNameEn] varchar(200) NOT NULL,
    [SoftwareVersion] varchar(200) NOT NULL,
    [UnitName] varchar(200) NOT NULL,
    [Address] varchar(200) NOT NULL,
    [AddressEN] varchar(200) NOT NULL,
    [Tel] varchar(200) NOT NULL,
    [Fax] varchar(200) NOT NULL,
    [WorkFormTitle] varchar(200) NOT NULL,
    [WorkFormFoot] varchar(200) NOT NULL,
    [WorkFormFootW] varchar(200) NULL,
    [AuthorizationCertificateNo] varchar(200) NULL,
    [PostCode] varchar(200) NULL,
    [EMail] varchar(200) NULL,
    [CertUrl] varchar(200) NULL,
    [StorageUrl] varchar(200) NULL,
    [MergeCertUrl] varchar(200) NULL,
    [FtpTxServer] varchar(200) NULL,
    [FtpTxPort] varchar(200) NULL,
    [FtpTxUser] varchar(200) NULL,
    [FtpTxPwd] varchar(200) NULL,
    [FtpTxCatalog] varchar(200) NULL,
    [FtpGxServer] varchar(200) NULL,
    [FtpGxPort] varchar(200) NULL,
    [FtpGxUser] varchar(200) NULL,
    [FtpGxPwd] varchar(200) NULL,
    [FtpGxCatalog] varchar(200) NULL
)
GO
CREATE TABLE [dbo].[TEnum] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Type] varchar(50) NOT NULL,
    [String] varchar(50) NOT NULL,
    [Value] varchar(50) NOT NULL,
    [ListOrder] int NOT NULL
)
GO
CREATE TABLE [dbo].[TDataGridViewSetting] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FQueryName] varchar(50) NOT NULL,
    [FSettingName] varchar(50) NOT NULL,
    [FDataType] varchar(50) NOT NULL,
    [FColName] varchar(50) NOT NULL,
    [FHeardText] varchar(50) NOT NULL,
    [FListOrder] int NOT NULL,
    [FIsVisual] bit NOT NULL,
    [FWidth] int NOT NULL
)
GO
CREATE TABLE [dbo].[TDataGridViewDefaultSetting] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FColName] varchar(50) NOT NULL,
    [FHeardText] varchar(50) NOT NULL,
    [FTableName] varchar(50) NOT NULL,
    [FWidth] int NOT NULL
)
GO
CREATE TABLE [dbo].[TFTPInfo] (
    [ID] int NOT NULL PRIMARY KEY,
    [FTPURL] varchar(200) NULL,
    [FTPPort] varchar(30) NULL,
    [FTPUser] varchar(50) NULL,
    [FTPPassword] varchar(100) NULL,
    [FTPPath] varchar(500) NULL
)
GO
CREATE VIEW [dbo].[Systime] AS
SELECT GETDATE() AS [Now]
GO

-- 020 login log (CUserLog): one row per sign-in attempt with facts about the computer
CREATE TABLE [dbo].[TUserComputerInfo] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LogTime] datetime NOT NULL DEFAULT (getdate()),
    [UserName] varchar(200) NULL,
    [UserTrueName] varchar(200) NULL,
    [Operation] varchar(200) NULL,
    [ComputerName] varchar(200) NULL,
    [LoginUserName] varchar(200) NULL,
    [IPAddress] varchar(200) NULL,
    [MacAddress] varchar(200) NULL,
    [CPUID] varchar(200) NULL,
    [DiskID] varchar(200) NULL,
    [SystemType] varchar(200) NULL,
    [TotalPhysicalMemory] varchar(200) NULL
)
GO
CREATE PROCEDURE [dbo].[proInsertUserComputerInfo]
    @UserName varchar(200) = NULL,
    @UserTrueName varchar(200) = NULL,
    @Operation varchar(200) = NULL,
    @ComputerName varchar(200) = NULL,
    @LoginUserName varchar(200) = NULL,
    @IPAddress varchar(200) = NULL,
    @MacAddress varchar(200) = NULL,
    @CPUID varchar(200) = NULL,
    @DiskID varchar(200) = NULL,
    @SystemType varchar(200) = NULL,
    @TotalPhysicalMemory varchar(200) = NULL
AS
BEGIN
    INSERT INTO [dbo].[TUserComputerInfo] ([UserName], [UserTrueName], [Operation], [ComputerName], [LoginUserName], [IPAddress],
        [MacAddress], [CPUID], [DiskID], [SystemType], [TotalPhysicalMemory])
    VALUES (@UserName, @UserTrueName, @Operation, @ComputerName, @LoginUserName, @IPAddress,
        @MacAddress, @CPUID, @DiskID, @SystemType, @TotalPhysicalMemory)
END
GO

-- 020 certificate rights: certificate teams and each user's 录入/检定/批准/查看 rights per team; vwCertRight gives every
-- user and team one row, with ID 0 and no rights where TCertUserRight has no row
CREATE TABLE [dbo].[TCertTeamCode] (
    [Code] varchar(10) NOT NULL PRIMARY KEY,
    [TeamName] varchar(30) NULL,
    [DeptID] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[TCertUserRight] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(20) NOT NULL,
    [TeamID] varchar(10) NOT NULL,
    [InputRight] bit NULL,
    [TestRight] bit NULL,
    [ApprovalRight] bit NULL,
    [SearchRight] bit NULL
)
GO
CREATE VIEW [dbo].[vwCertRight] AS
SELECT u.[UserID], u.[UserName], t.[DeptID], t.[Code] AS [TeamID], ISNULL(t.[TeamName], '') AS [TeamName],
    ISNULL(r.[ID], 0) AS [ID],
    CAST(ISNULL(r.[InputRight], 0) AS bit) AS [InputRight],
    CAST(ISNULL(r.[TestRight], 0) AS bit) AS [TestRight],
    CAST(ISNULL(r.[ApprovalRight], 0) AS bit) AS [ApprovalRight],
    CAST(ISNULL(r.[SearchRight], 0) AS bit) AS [SearchRight]
FROM [dbo].[Users] u
    CROSS JOIN [dbo].[TCertTeamCode] t
    LEFT JOIN [dbo].[TCertUserRight] r ON r.[UserID] = u.[UserID] AND r.[TeamID] = t.[Code]
GO

-- 020 certificates: the record, its equipment, standards and result file (BaseID/CertID = TCertDetail.ID), report
-- cover notes per report type, sign stamps, annotations, PDF copies, and the per-computer settings (DTOCertSettings XML)
CREATE TABLE [dbo].[TCertDetail] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [CertNo] varchar(20) NOT NULL PRIMARY KEY,
    [FormType] varchar(20) NULL,
    [AcceptDate] smalldatetime NULL,
    [FinishDate] smalldatetime NULL,
    [FormNo] varchar(20) NULL,
    [FormItemNo] int NULL,
    [RecordNo] varchar(20) NULL,
    [CertCompanyName] varchar(200) NULL,
    [CertCompanyAddress] varchar(200) NULL,
    [Name] varchar(200) NULL,
    [Model] varchar(150) NULL,
    [ProductNo] varchar(100) NULL,
    [Group] varchar(10) NULL,
    [Temperature] varchar(50) NULL,
    [Humidity] varchar(50) NULL,
    [Conclusion] varchar(200) NULL,
    [Place] varchar(100) NULL,
    [Period] smallint NULL,
    [Manufacturer] varchar(100) NULL,
    [ResultSign] varchar(20) NULL,
    [Pages] smallint NULL,
    [CertType] varchar(20) NULL,
    [ChangeCertNo] varchar(20) NULL,
    [Limited] varchar(100) NULL,
    [ReadSign] char(1) NULL,
    [ValidDate] smalldatetime NULL,
    [Step] smallint NULL,
    [ExcuteMan] varchar(30) NULL,
    [ExcuteDate] smalldatetime NULL,
    [CheckMan] varchar(30) NULL,
    [CheckDate] smalldatetime NULL,
    [ApproveMan] varchar(30) NULL,
    [ApproveDate] smalldatetime NULL,
    [PrintTimes] int NULL,
    [EquipmentSign] smallint NULL,
    [ModelPrintID] int NULL,
    [EquipmentNo] varchar(100) NULL,
    [IsCnas] bit NULL,
    [IsAuthorization] bit NULL,
    [IsImport] bit NULL,
    [Pressure] varchar(50) NULL,
    [Others] varchar(50) NULL,
    [DateOfPrint] datetime NULL,
    [InputMan] varchar(20) NULL,
    [Fee_Price] decimal(18,2) NOT NULL,
    [Fee_Maintain] decimal(18,2) NOT NULL,
    [Fee_Other] decimal(18,2) NOT NULL,
    [Fee_Memo] varchar(200) NOT NULL
)
GO
CREATE TABLE [dbo].[TCertEquipment] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [ItemNo] smallint NOT NULL,
    [EquipmentNo] varchar(50) NULL,
    [Name] varchar(100) NULL,
    [Model] varchar(80) NULL,
    [CertificationNo] varchar(80) NULL,
    [DateOfValid] datetime NOT NULL,
    [Tech] varchar(150) NULL,
    [ProductNoOfDevice] varchar(40) NULL,
    [NameEn] varchar(240) NULL,
    [ModelEn] varchar(240) NULL,
    [TechEn] varchar(240) NULL,
    [Range] varchar(100) NULL,
    [EquipmentSign] varchar(10) NULL,
    [RangeEn] varchar(240) NULL
)
GO
CREATE TABLE [dbo].[TCertAccording] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [ItemNo] smallint NOT NULL,
    [Name] varchar(400) NULL,
    [No] varchar(40) NULL,
    [NameEn] varchar(400) NULL
)
GO
CREATE TABLE [dbo].[TCertDatumOle] (
    [CertID] int NOT NULL PRIMARY KEY,
    [Datum] image NULL
)
GO
CREATE TABLE [dbo].[TCertDirections] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CertType] varchar(20) NULL,
    [IsAuthorization] bit NULL,
    [Directions1] varchar(500) NULL,
    [Directions1En] varchar(500) NULL,
    [Directions2] varchar(200) NULL,
    [Directions2En] varchar(200) NULL
)
GO
CREATE TABLE [dbo].[TCertHead] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CertType] varchar(20) NOT NULL,
    [Datum] image NULL,
    [ExcuteX] int NOT NULL,
    [ExcuteY] int NOT NULL,
    [CheckX] int NOT NULL,
    [CheckY] int NOT NULL,
    [ApproveX] int NOT NULL,
    [ApproveY] int NOT NULL
)
GO
CREATE TABLE [dbo].[TCertPostil] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CertNo] varchar(20) NOT NULL,
    [OldData] varchar(400) NULL,
    [NewData] varchar(400) NULL,
    [UserName] varchar(50) NOT NULL,
    [PDate] smalldatetime NOT NULL,
    [Step] smallint NOT NULL,
    [Field] varchar(20) NOT NULL
)
GO
CREATE TABLE [dbo].[TCertPDF] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [CertFile] image NULL,
    [FName] varchar(50) NULL,
    [FTime] datetime NOT NULL
)
GO
CREATE TABLE [dbo].[TCertPDFHistory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [CertFile] image NULL,
    [FName] varchar(50) NULL,
    [FTime] datetime NULL
)
GO
CREATE TABLE [dbo].[TCertSettings] (
    [Host] varchar(100) NOT NULL PRIMARY KEY,
    [Setting] nvarchar(max) NULL
)
GO
-- The computer's own settings, else the default row (Host ''), else no row
CREATE PROCEDURE [dbo].[pdSelectTCertSettings]
    @host varchar(100)
AS
BEGIN
    SELECT TOP 1 [Setting] FROM [dbo].[TCertSettings] WHERE [Host] = @host OR [Host] = '' ORDER BY [Host] DESC
END
GO
CREATE PROCEDURE [dbo].[pdInsertTCertSettings]
    @host varchar(100),
    @setting nvarchar(max)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM [dbo].[TCertSettings] WHERE [Host] = @host)
        UPDATE [dbo].[TCertSettings] SET [Setting] = @setting WHERE [Host] = @host
    ELSE
        INSERT INTO [dbo].[TCertSettings] ([Host], [Setting]) VALUES (@host, @setting)
END
GO

-- 020 certificate templates (TModel) with their equipment, standards and result file (BaseID/CertID = TModel.ID);
-- pdGetModelEquipment and pdGetModelAccording add the device and standard facts from the quality data
-- (DeviceList with its last DeviceTestList row, TechnicalFileList)
CREATE TABLE [dbo].[TModel] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TeamCode] varchar(20) NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [ResultSign] varchar(20) NOT NULL,
    [EquipmentSign] smallint NOT NULL,
    [Pages] smallint NOT NULL,
    [ModelPrintID] int NOT NULL
)
GO
CREATE TABLE [dbo].[TModelEquipment] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [ItemNo] smallint NOT NULL,
    [EquipmentNo] varchar(50) NOT NULL,
    [EquipmentSign] char(1) NOT NULL
)
GO
CREATE TABLE [dbo].[TModelAccording] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [ItemNo] smallint NOT NULL,
    [No] varchar(40) NOT NULL
)
GO
CREATE TABLE [dbo].[TModelDatumOle] (
    [CertID] int NOT NULL PRIMARY KEY,
    [Datum] image NULL
)
GO
CREATE PROCEDURE [dbo].[pdGetModelEquipment]
    @BaseID int
AS
BEGIN
    SELECT e.[ID], e.[BaseID], e.[ItemNo], e.[EquipmentNo], e.[EquipmentSign],
        ISNULL(d.[Name], '') AS [Name], ISNULL(d.[NameEn], '') AS [NameEn], ISNULL(d.[Model], '') AS [Model],
        ISNULL(d.[ModelEn], '') AS [ModelEn], ISNULL(t.[CertificationNo], '') AS [CertificationNo],
        ISNULL(t.[DateOfValid], CONVERT(datetime, '1900-01-01')) AS [DateOfValid], ISNULL(d.[ProductNoOfDevice], '') AS [ProductNoOfDevice],
        ISNULL(d.[Range], '') AS [Range], ISNULL(d.[RangeEn], '') AS [RangeEn], ISNULL(d.[Tech], '') AS [Tech],
        ISNULL(d.[TechEn], '') AS [TechEn]
    FROM [dbo].[TModelEquipment] e
        LEFT JOIN [dbo].[DeviceList] d ON d.[No] = e.[EquipmentNo]
        LEFT JOIN [dbo].[DeviceTestList] t ON t.[ID] = d.[LastTestID]
    WHERE e.[BaseID] = @BaseID
    ORDER BY e.[ItemNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetModelAccording]
    @BaseID int
AS
BEGIN
    SELECT a.[ID], a.[BaseID], a.[ItemNo], a.[No], ISNULL(f.[Name], '') AS [Name], ISNULL(f.[NameEn], '') AS [NameEn]
    FROM [dbo].[TModelAccording] a
        LEFT JOIN [dbo].[TechnicalFileList] f ON f.[No] = a.[No]
    WHERE a.[BaseID] = @BaseID
    ORDER BY a.[ItemNo]
END
GO

-- 020 merged certificates (DCCertTiffDataContext): merge and print logs, the merged TIFF for printing and for viewing
CREATE TABLE [dbo].[CertMergeLog] (
    [CertNo] varchar(20) NOT NULL PRIMARY KEY,
    [ActionTime] datetime NOT NULL,
    [IsSign] bit NOT NULL,
    [IsReCreate] bit NOT NULL
)
GO
CREATE TABLE [dbo].[CertPrintLog] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PrintTime] datetime NOT NULL,
    [CertNo] varchar(12) NOT NULL,
    [PageToPrint] tinyint NOT NULL,
    [PrintResult] tinyint NOT NULL,
    [Printer] varchar(30) NOT NULL,
    [TrayID] smallint NOT NULL
)
GO
CREATE TABLE [dbo].[CertTiffForPrint] (
    [CertNo] varchar(20) NOT NULL PRIMARY KEY,
    [TiffFile] varbinary(max) NULL,
    [CreateTime] smalldatetime NOT NULL,
    [Step] tinyint NOT NULL,
    [PageToPrint] tinyint NOT NULL,
    [PaperType] tinyint NOT NULL,
    [Copies] tinyint NOT NULL
)
GO
CREATE TABLE [dbo].[CertTiffForView] (
    [CertNo] varchar(20) NOT NULL PRIMARY KEY,
    [TiffFile] varbinary(max) NULL,
    [CreateTime] smalldatetime NOT NULL,
    [Step] tinyint NOT NULL,
    [PageToPrint] tinyint NOT NULL,
    [PaperType] tinyint NOT NULL,
    [Copies] tinyint NOT NULL
)
GO

-- 020 apparatus data that the routine statistics (ChargeSummer) read with TCertDetail: orders and their samples
CREATE TABLE [dbo].[TForm] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [Type] varchar(50) NOT NULL,
    [State] varchar(50) NOT NULL,
    [TestType] varchar(50) NOT NULL,
    [DateReceive] datetime NOT NULL,
    [FeeDiscount] int NOT NULL,
    [FeeTraffic] decimal(18,2) NOT NULL,
    [FeeTravel] decimal(18,2) NOT NULL,
    [IsPostBack] bit NOT NULL,
    [FeePostBack] decimal(18,2) NOT NULL,
    [IsRepair] bit NOT NULL,
    [CompanyNo] varchar(50) NOT NULL,
    [CompanyName] varchar(200) NOT NULL,
    [CertCompanyName] varchar(200) NOT NULL,
    [CertCompanyAddress] varchar(200) NOT NULL,
    [BillType] varchar(10) NOT NULL,
    [BillName] varchar(200) NOT NULL,
    [Department] varchar(50) NOT NULL,
    [LinkName] varchar(50) NOT NULL,
    [Mobile] varchar(50) NOT NULL,
    [Tel] varchar(50) NOT NULL,
    [Fax] varchar(50) NOT NULL,
    [Email] varchar(50) NOT NULL,
    [Require] varchar(200) NOT NULL,
    [Remark] varchar(max) NOT NULL,
    [Fee_ActualPay] decimal(18,2) NOT NULL,
    [FeeState] varchar(50) NOT NULL,
    [PurposeName] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TApparatus] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [DateReceive] datetime NOT NULL,
    [TestType] varchar(50) NOT NULL,
    [IsEmergency] bit NOT NULL,
    [DaysEmergency] int NOT NULL,
    [IsFinished] bit NOT NULL,
    [DateFinished] datetime NOT NULL,
    [NameOfFinished] varchar(50) NOT NULL,
    [Name] varchar(300) NOT NULL,
    [Model] varchar(200) NOT NULL,
    [ProductNo] varchar(100) NOT NULL,
    [Manufacturer] varchar(100) NOT NULL,
    [No] varchar(100) NOT NULL,
    [Quantity] int NOT NULL,
    [QuantityFinished] int NOT NULL,
    [Unit] varchar(5) NOT NULL,
    [Appearance] varchar(200) NULL,
    [Requirement] varchar(400) NULL,
    [Attachement] varchar(1024) NULL,
    [Fee_Price] decimal(18,2) NOT NULL,
    [Fee_Maintain] decimal(18,2) NOT NULL,
    [Fee_Other] decimal(18,2) NOT NULL,
    [Fee_Amount] decimal(18,2) NOT NULL,
    [Fee_Discount] decimal(18,2) NOT NULL,
    [Fee_DisAmount] decimal(18,2) NOT NULL,
    [Fee_ActualPay] decimal(18,2) NOT NULL,
    [Fee_Memo] varchar(200) NOT NULL,
    [Fee_State] varchar(50) NOT NULL,
    [Fee_DatePay] datetime NOT NULL,
    [State] varchar(50) NOT NULL,
    [AppaLocation] varchar(50) NOT NULL,
    [ShelfNo] varchar(50) NOT NULL,
    [CertLocation] varchar(50) NOT NULL,
    [Memo] varchar(200) NOT NULL,
    [DateFinishPlan] datetime NOT NULL,
    [Group] varchar(50) NOT NULL,
    [PayType] varchar(10) NOT NULL,
    [DateSend] datetime NOT NULL
)
GO

-- Shared UI pieces (PlatformControls, 002 DlgShelf): shelves for the shelf labels, and the customers and contacts
-- that the order header control (UCForm) and the customer controls (UCCompany, UCLinkman) edit
CREATE TABLE [dbo].[TShelf] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ShelfType] varchar(50) NOT NULL,
    [ShelfNo] varchar(50) NOT NULL,
    [Title] varchar(50) NULL,
    [ListOrder] int NULL
)
GO
CREATE TABLE [dbo].[TCompany] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [No] varchar(50) NOT NULL,
    [Name] varchar(200) NOT NULL,
    [ShortName] varchar(50) NULL,
    [FType] varchar(50) NULL,
    [Province] varchar(50) NULL,
    [City] varchar(50) NULL,
    [Town] varchar(50) NULL,
    [Address] varchar(200) NULL,
    [Zipcode] varchar(50) NULL,
    [Industry] varchar(50) NULL,
    [Discount] int NOT NULL,
    [Balance] decimal(18,2) NOT NULL,
    [Memo] varchar(200) NULL,
    [LinkMan] varchar(50) NULL,
    [Tel] varchar(50) NULL,
    [Mobile] varchar(50) NULL,
    [Fax] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [Key1] varchar(200) NULL,
    [Key2] varchar(200) NULL,
    [CompCode] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[TLinkman] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyID] int NOT NULL,
    [LinkmanName] varchar(50) NULL,
    [Department] varchar(50) NULL,
    [Tel] varchar(50) NULL,
    [Mobile] varchar(50) NULL,
    [Fax] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [ListOrder] int NOT NULL
)
GO
