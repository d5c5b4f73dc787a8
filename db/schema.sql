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
    CAST(ISNULL(r.[InputRight], 0) AS bit) AS [InputRight], CAST(ISNULL(r.[TestRight], 0) AS bit) AS [TestRight],
    CAST(ISNULL(r.[ApprovalRight], 0) AS bit) AS [ApprovalRight], CAST(ISNULL(r.[SearchRight], 0) AS bit) AS [SearchRight]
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
        LEFT JOIN [dbo].[DeviceTestList] t ON t.[ID] = (SELECT TOP 1 x.[ID] FROM [dbo].[DeviceTestList] x
            WHERE x.[IDOfDeviceList] = d.[ID] ORDER BY x.[DateOfValid] DESC, x.[ID] DESC)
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

-- 020 statistics (SFSummer): work load per department and per person
-- The samples (TApparatus) of the orders (TForm) received from @start to @end (whole days), where a finished sample also
-- has its finish date from @fstart to @fend; a NULL date sets no limit. The department is that of the sample's team
-- ([Group] = UserTeam.TeamID), the tester is the ExcuteMan ("ID.Name") of its certificates, as in ChargeSummer.
-- @type is the order type TForm.Type: 1 外检, 2 内检, 3 巡检, other values every type. Filters left NULL or '' set no
-- limit: @workType = TApparatus.TestType, @consignType = TForm.Type, @teamname = UserTeam.TeamName, @appaname and
-- @ctname are parts of the sample name and of the customer name. @ipcode is the code (TForm.CompanyNo) of the institute
-- itself: with it, @iswx 0 keeps the internal orders (that customer) and @iswx 1 the external ones (other customers).
-- Sums give per department or person: orders, samples, pieces, finished and overdue samples (finished after, or still
-- open past, the planned date), certificates (decimal, as DSSta takes them), then the sample fees.
CREATE PROCEDURE [dbo].[pdInfoSumDepartment]
    @type int = 0,
    @start datetime = NULL,
    @end datetime = NULL,
    @fstart datetime = NULL,
    @fend datetime = NULL,
    @workType varchar(50) = NULL,
    @consignType varchar(50) = NULL,
    @teamname varchar(50) = NULL,
    @appaname varchar(300) = NULL,
    @ctname varchar(200) = NULL,
    @typeParam varchar(50) = NULL,
    @iswx int = 0,
    @ipcode varchar(50) = NULL
AS
BEGIN
    -- @typeParam: one department, or NULL/'' for every department
    SELECT d.[DepartmentID], d.[DepartmentName],
        CAST(COUNT(DISTINCT a.[FormNo]) AS decimal(18,2)) AS [FormCount],
        CAST(COUNT(*) AS decimal(18,2)) AS [AppaCount],
        CAST(SUM(a.[Quantity]) AS decimal(18,2)) AS [Quantity],
        CAST(SUM(CASE WHEN a.[IsFinished] = 1 THEN 1 ELSE 0 END) AS decimal(18,2)) AS [FinishedCount],
        CAST(SUM(CASE WHEN a.[IsFinished] = 1 AND a.[DateFinished] > a.[DateFinishPlan] OR a.[IsFinished] = 0 AND a.[DateFinishPlan] < GETDATE() THEN 1 ELSE 0 END) AS decimal(18,2)) AS [OverdueCount],
        CAST(SUM(ISNULL(c.[CertCount], 0)) AS decimal(18,2)) AS [CertCount],
        SUM(a.[Fee_Amount]) AS [Fee_Amount], SUM(a.[Fee_DisAmount]) AS [Fee_DisAmount], SUM(a.[Fee_ActualPay]) AS [Fee_ActualPay]
    FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
        INNER JOIN [dbo].[UserTeam] t ON t.[TeamID] = a.[Group]
        INNER JOIN [dbo].[UserDepartment] d ON d.[DepartmentID] = t.[DepartmentID]
        LEFT JOIN (SELECT [FormNo], [FormItemNo], COUNT(*) AS [CertCount] FROM [dbo].[TCertDetail] GROUP BY [FormNo], [FormItemNo]) c
            ON c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]
    WHERE (ISNULL(@typeParam, '') = '' OR t.[DepartmentID] = @typeParam)
        AND f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
        AND (@start IS NULL OR DATEDIFF(day, @start, a.[DateReceive]) >= 0) AND (@end IS NULL OR DATEDIFF(day, a.[DateReceive], @end) >= 0)
        AND (a.[IsFinished] = 0 OR (@fstart IS NULL OR DATEDIFF(day, @fstart, a.[DateFinished]) >= 0) AND (@fend IS NULL OR DATEDIFF(day, a.[DateFinished], @fend) >= 0))
        AND (ISNULL(@workType, '') = '' OR a.[TestType] = @workType) AND (ISNULL(@consignType, '') = '' OR f.[Type] = @consignType)
        AND (ISNULL(@teamname, '') = '' OR t.[TeamName] = @teamname) AND (ISNULL(@appaname, '') = '' OR a.[Name] LIKE '%' + @appaname + '%')
        AND (ISNULL(@ctname, '') = '' OR f.[CompanyName] LIKE '%' + @ctname + '%')
        AND (ISNULL(@ipcode, '') = '' OR @iswx = 1 AND f.[CompanyNo] <> @ipcode OR @iswx <> 1 AND f.[CompanyNo] = @ipcode)
    GROUP BY d.[DepartmentID], d.[DepartmentName]
    ORDER BY d.[DepartmentID]
END
GO
CREATE PROCEDURE [dbo].[pdInfoSumDepartmentOne]
    @type int = 0,
    @start datetime = NULL,
    @end datetime = NULL,
    @fstart datetime = NULL,
    @fend datetime = NULL,
    @workType varchar(50) = NULL,
    @consignType varchar(50) = NULL,
    @teamname varchar(50) = NULL,
    @appaname varchar(300) = NULL,
    @ctname varchar(200) = NULL,
    @typeParam varchar(50) = NULL,
    @iswx int = 0,
    @ipcode varchar(50) = NULL
AS
BEGIN
    -- @typeParam: the department; no row when it has no samples
    IF ISNULL(@typeParam, '') <> ''
        EXEC [dbo].[pdInfoSumDepartment] @type = @type, @start = @start, @end = @end, @fstart = @fstart, @fend = @fend,
            @workType = @workType, @consignType = @consignType, @teamname = @teamname, @appaname = @appaname,
            @ctname = @ctname, @typeParam = @typeParam, @iswx = @iswx, @ipcode = @ipcode
END
GO
CREATE PROCEDURE [dbo].[pdInfoDetailDepartmentOne]
    @type int = 0,
    @start datetime = NULL,
    @end datetime = NULL,
    @fstart datetime = NULL,
    @fend datetime = NULL,
    @workType varchar(50) = NULL,
    @consignType varchar(50) = NULL,
    @teamname varchar(50) = NULL,
    @appaname varchar(300) = NULL,
    @ctname varchar(200) = NULL,
    @typeParam varchar(50) = NULL,
    @iswx int = 0,
    @ipcode varchar(50) = NULL
AS
BEGIN
    -- @typeParam: the department; one row per sample and certificate, as in ChargeSummer
    SELECT d.[DepartmentID], d.[DepartmentName], t.[TeamName], a.[FormNo], a.[ItemNo], a.[DateReceive], a.[DateFinished], a.[DateFinishPlan],
        f.[Type], a.[TestType], f.[CompanyName], a.[Name], a.[Model], a.[ProductNo], a.[Quantity], a.[IsFinished], a.[State],
        a.[Fee_Amount], a.[Fee_DisAmount], a.[Fee_ActualPay], c.[CertNo], c.[ExcuteMan]
    FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
        INNER JOIN [dbo].[UserTeam] t ON t.[TeamID] = a.[Group]
        INNER JOIN [dbo].[UserDepartment] d ON d.[DepartmentID] = t.[DepartmentID]
        LEFT JOIN [dbo].[TCertDetail] c ON c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]
    WHERE t.[DepartmentID] = @typeParam
        AND f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
        AND (@start IS NULL OR DATEDIFF(day, @start, a.[DateReceive]) >= 0) AND (@end IS NULL OR DATEDIFF(day, a.[DateReceive], @end) >= 0)
        AND (a.[IsFinished] = 0 OR (@fstart IS NULL OR DATEDIFF(day, @fstart, a.[DateFinished]) >= 0) AND (@fend IS NULL OR DATEDIFF(day, a.[DateFinished], @fend) >= 0))
        AND (ISNULL(@workType, '') = '' OR a.[TestType] = @workType) AND (ISNULL(@consignType, '') = '' OR f.[Type] = @consignType)
        AND (ISNULL(@teamname, '') = '' OR t.[TeamName] = @teamname) AND (ISNULL(@appaname, '') = '' OR a.[Name] LIKE '%' + @appaname + '%')
        AND (ISNULL(@ctname, '') = '' OR f.[CompanyName] LIKE '%' + @ctname + '%')
        AND (ISNULL(@ipcode, '') = '' OR @iswx = 1 AND f.[CompanyNo] <> @ipcode OR @iswx <> 1 AND f.[CompanyNo] = @ipcode)
    ORDER BY a.[FormNo], a.[ItemNo]
END
GO
CREATE PROCEDURE [dbo].[pdInfoSumUserOne]
    @type int = 0,
    @start datetime = NULL,
    @end datetime = NULL,
    @fstart datetime = NULL,
    @fend datetime = NULL,
    @workType varchar(50) = NULL,
    @consignType varchar(50) = NULL,
    @teamname varchar(50) = NULL,
    @appaname varchar(300) = NULL,
    @ctname varchar(200) = NULL,
    @typeParam varchar(50) = NULL,
    @iswx int = 0,
    @ipcode varchar(50) = NULL
AS
BEGIN
    -- @typeParam: the tester's UserID; the samples with a certificate of theirs; no row when there are none
    SELECT @typeParam AS [UserID], ISNULL(u.[UserName], @typeParam) AS [UserName],
        CAST(COUNT(DISTINCT a.[FormNo]) AS decimal(18,2)) AS [FormCount],
        CAST(COUNT(*) AS decimal(18,2)) AS [AppaCount],
        CAST(SUM(a.[Quantity]) AS decimal(18,2)) AS [Quantity],
        CAST(SUM(CASE WHEN a.[IsFinished] = 1 THEN 1 ELSE 0 END) AS decimal(18,2)) AS [FinishedCount],
        CAST(SUM(CASE WHEN a.[IsFinished] = 1 AND a.[DateFinished] > a.[DateFinishPlan] OR a.[IsFinished] = 0 AND a.[DateFinishPlan] < GETDATE() THEN 1 ELSE 0 END) AS decimal(18,2)) AS [OverdueCount],
        CAST(SUM(c.[CertCount]) AS decimal(18,2)) AS [CertCount]
    FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
        INNER JOIN (SELECT [FormNo], [FormItemNo], COUNT(*) AS [CertCount] FROM [dbo].[TCertDetail] WHERE [ExcuteMan] LIKE @typeParam + '.%' GROUP BY [FormNo], [FormItemNo]) c
            ON c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]
        LEFT JOIN [dbo].[UserTeam] t ON t.[TeamID] = a.[Group]
        LEFT JOIN [dbo].[Users] u ON u.[UserID] = @typeParam
    WHERE f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
        AND (@start IS NULL OR DATEDIFF(day, @start, a.[DateReceive]) >= 0) AND (@end IS NULL OR DATEDIFF(day, a.[DateReceive], @end) >= 0)
        AND (a.[IsFinished] = 0 OR (@fstart IS NULL OR DATEDIFF(day, @fstart, a.[DateFinished]) >= 0) AND (@fend IS NULL OR DATEDIFF(day, a.[DateFinished], @fend) >= 0))
        AND (ISNULL(@workType, '') = '' OR a.[TestType] = @workType) AND (ISNULL(@consignType, '') = '' OR f.[Type] = @consignType)
        AND (ISNULL(@teamname, '') = '' OR t.[TeamName] = @teamname) AND (ISNULL(@appaname, '') = '' OR a.[Name] LIKE '%' + @appaname + '%')
        AND (ISNULL(@ctname, '') = '' OR f.[CompanyName] LIKE '%' + @ctname + '%')
        AND (ISNULL(@ipcode, '') = '' OR @iswx = 1 AND f.[CompanyNo] <> @ipcode OR @iswx <> 1 AND f.[CompanyNo] = @ipcode)
    GROUP BY u.[UserName]
END
GO
CREATE PROCEDURE [dbo].[pdInfoDetailUserOne]
    @type int = 0,
    @start datetime = NULL,
    @end datetime = NULL,
    @fstart datetime = NULL,
    @fend datetime = NULL,
    @workType varchar(50) = NULL,
    @consignType varchar(50) = NULL,
    @teamname varchar(50) = NULL,
    @appaname varchar(300) = NULL,
    @ctname varchar(200) = NULL,
    @typeParam varchar(50) = NULL,
    @iswx int = 0,
    @ipcode varchar(50) = NULL
AS
BEGIN
    -- @typeParam: the tester's UserID; one row per certificate of theirs with its sample
    SELECT c.[ExcuteMan], t.[TeamName], a.[FormNo], a.[ItemNo], a.[DateReceive], a.[DateFinished], a.[DateFinishPlan],
        f.[Type], a.[TestType], f.[CompanyName], a.[Name], a.[Model], a.[ProductNo], a.[Quantity], a.[IsFinished], a.[State],
        a.[Fee_Amount], a.[Fee_DisAmount], a.[Fee_ActualPay], c.[CertNo], c.[FinishDate]
    FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
        INNER JOIN [dbo].[TCertDetail] c ON c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]
        LEFT JOIN [dbo].[UserTeam] t ON t.[TeamID] = a.[Group]
    WHERE c.[ExcuteMan] LIKE @typeParam + '.%'
        AND f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
        AND (@start IS NULL OR DATEDIFF(day, @start, a.[DateReceive]) >= 0) AND (@end IS NULL OR DATEDIFF(day, a.[DateReceive], @end) >= 0)
        AND (a.[IsFinished] = 0 OR (@fstart IS NULL OR DATEDIFF(day, @fstart, a.[DateFinished]) >= 0) AND (@fend IS NULL OR DATEDIFF(day, a.[DateFinished], @fend) >= 0))
        AND (ISNULL(@workType, '') = '' OR a.[TestType] = @workType) AND (ISNULL(@consignType, '') = '' OR f.[Type] = @consignType)
        AND (ISNULL(@teamname, '') = '' OR t.[TeamName] = @teamname) AND (ISNULL(@appaname, '') = '' OR a.[Name] LIKE '%' + @appaname + '%')
        AND (ISNULL(@ctname, '') = '' OR f.[CompanyName] LIKE '%' + @ctname + '%')
        AND (ISNULL(@ipcode, '') = '' OR @iswx = 1 AND f.[CompanyNo] <> @ipcode OR @iswx <> 1 AND f.[CompanyNo] = @ipcode)
    ORDER BY a.[FormNo], a.[ItemNo]
END
GO

-- 020 quality data (dcQDataContext, CProcForQ): device ledger and its test records, the technical-file library and its
-- controlled copies, measurement standards with their devices, rechecks, attachments and development items, tester
-- certificates. A device's "last test" in the views is its DeviceTestList row with the latest DateOfValid (then ID).
CREATE TABLE [dbo].[DeviceList] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [NoOfDepartment] varchar(50) NULL,
    [No] varchar(100) NOT NULL PRIMARY KEY,
    [Name] varchar(100) NULL,
    [DeviceType] varchar(100) NULL,
    [Model] varchar(100) NULL,
    [Range] varchar(200) NULL,
    [State] varchar(100) NULL,
    [NationalFrom] varchar(100) NULL,
    [Manufacturer] varchar(200) NULL,
    [ProductNoOfDevice] varchar(100) NULL,
    [Quantity] int NOT NULL,
    [Price] decimal(18,0) NOT NULL,
    [NoOfCustodian] varchar(100) NULL,
    [DateOfEnter] datetime NOT NULL,
    [Location] varchar(100) NULL,
    [Memo] varchar(600) NULL,
    [Tech] varchar(300) NULL,
    [NameEn] varchar(600) NULL,
    [ModelEn] varchar(300) NULL,
    [RangeEn] varchar(300) NULL,
    [TechEn] varchar(300) NULL,
    [ManufacturerEn] varchar(300) NULL,
    [Unit] varchar(20) NULL,
    [DateOfBuy] datetime NOT NULL,
    [VoucherNo] varchar(200) NULL,
    [Attachment] varchar(400) NULL,
    [Supplier] varchar(100) NULL,
    [DateOfState] datetime NOT NULL,
    [LastTestID] int NOT NULL
)
GO
CREATE TABLE [dbo].[DeviceTestList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TestType] varchar(100) NOT NULL,
    [CycleOfTest] int NOT NULL,
    [DateOfTest] datetime NOT NULL,
    [DateOfValid] datetime NOT NULL,
    [UnitOfTest] varchar(100) NOT NULL,
    [AddressOfTest] varchar(200) NOT NULL,
    [Tester] varchar(100) NOT NULL,
    [ResultOfTest] varchar(600) NOT NULL,
    [CertificationNo] varchar(100) NOT NULL,
    [DateOfPlan] datetime NOT NULL,
    [IsTested] bit NOT NULL,
    [PriceOfTest] decimal(18,2) NOT NULL,
    [MemoOfTest] varchar(50) NOT NULL,
    [TestFormNo] varchar(50) NOT NULL,
    [TiffFile] image NULL,
    [DateOfConfirm] datetime NOT NULL,
    [IDOfDeviceList] int NOT NULL,
    [DeviceGrade] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TechnicalFileList] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [No] varchar(100) NOT NULL PRIMARY KEY,
    [Name] varchar(200) NULL,
    [Type] varchar(100) NULL,
    [DateOfEnter] datetime NULL,
    [Quantity] int NOT NULL,
    [Price] decimal(18,0) NOT NULL,
    [CopyNumber] int NOT NULL,
    [Memo] varchar(600) NULL,
    [IsUsing] bit NOT NULL,
    [File_No] varchar(100) NULL,
    [File_Unit] varchar(200) NULL,
    [File_Author] varchar(100) NULL,
    [File_Format] varchar(100) NULL,
    [File_Auditor] varchar(100) NULL,
    [File_ApprovalPerson] varchar(100) NULL,
    [File_ApprovalDate] datetime NOT NULL,
    [File_Memo] varchar(600) NULL,
    [DateOfIssue] datetime NOT NULL,
    [DateOfImplement] datetime NOT NULL,
    [NameEn] varchar(600) NULL,
    [PublishYear] varchar(20) NULL,
    [ProfessionalCategories] varchar(50) NULL,
    [Grade] varchar(100) NULL,
    [ProType] varchar(100) NULL,
    [File_ApprovalUnit] varchar(100) NULL,
    [CentralizeDept] varchar(256) NULL,
    [MemoForReplaced] varchar(100) NULL,
    [IsRepeal] bit NOT NULL,
    [DateOfRepeal] datetime NOT NULL,
    [Execution] varchar(1) NOT NULL,
    [IsCNAS] bit NOT NULL,
    [IsHOKLAS] bit NOT NULL
)
GO
CREATE TABLE [dbo].[TechnicalFileRecipients] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDOfTechnicalFileList] int NOT NULL,
    [FType] varchar(50) NOT NULL,
    [DateOfReg] datetime NOT NULL,
    [NameOfReg] varchar(100) NOT NULL,
    [Quantity] int NOT NULL,
    [Memo] varchar(600) NULL,
    [IsUnderControl] bit NOT NULL,
    [NoOfUnderControl] varchar(50) NOT NULL,
    [IsRecycling] bit NOT NULL,
    [DateOfRecycling] datetime NOT NULL
)
GO
CREATE TABLE [dbo].[TStandar] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NoOfDepartment] varchar(50) NOT NULL,
    [SN] varchar(20) NULL,
    [Speciality] varchar(50) NULL,
    [Project] varchar(50) NULL,
    [Name] varchar(100) NULL,
    [Code] varchar(50) NULL,
    [Range] varchar(250) NULL,
    [Uncertainty] varchar(350) NULL,
    [Accuracy] varchar(250) NULL,
    [Error] varchar(250) NULL,
    [CertNum] varchar(80) NULL,
    [SocialNum] varchar(80) NULL,
    [BuildDate] smalldatetime NULL,
    [IssuedDate] smalldatetime NULL,
    [ExpiryDate] smalldatetime NULL,
    [Remark] varchar(250) NULL,
    [Duty] varchar(30) NULL,
    [IsStop] bit NULL,
    [StopTime] smalldatetime NULL,
    [StorePlace] varchar(100) NULL
)
GO
CREATE TABLE [dbo].[TStandarAttach] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StandarID] int NOT NULL,
    [AttachType] varchar(50) NOT NULL,
    [AttachName] nvarchar(100) NULL,
    [AttachDesc] nvarchar(100) NULL,
    [AttachFile] varchar(100) NULL,
    [AttachContent] image NULL,
    CONSTRAINT [FK_TStandarAttach_TStandar] FOREIGN KEY ([StandarID]) REFERENCES [dbo].[TStandar] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[TStandarDevice] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StandarID] int NOT NULL,
    [IDOfDevice] int NOT NULL,
    [IsMain] bit NOT NULL,
    [SN] int NOT NULL,
    CONSTRAINT [FK_TStandarDevice_TStandar] FOREIGN KEY ([StandarID]) REFERENCES [dbo].[TStandar] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[TStandarRecheck] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StandarID] int NOT NULL,
    [CheckTime] smalldatetime NOT NULL,
    [CheckUnit] varchar(100) NOT NULL,
    [CheckMan] varchar(50) NOT NULL,
    [IsBook] bit NOT NULL,
    [IsSpot] bit NOT NULL,
    CONSTRAINT [FK_TStandarRecheck_TStandar] FOREIGN KEY ([StandarID]) REFERENCES [dbo].[TStandar] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[TStandarDevelop] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaseID] int NOT NULL,
    [Name] varchar(100) NULL,
    [Model] varchar(150) NULL,
    [Range] varchar(250) NULL,
    [Uncertainty] varchar(250) NULL,
    [Accuracy] varchar(250) NULL,
    [Error] varchar(500) NULL,
    [Environment] varchar(500) NULL,
    [Remark] varchar(250) NULL,
    [IsVer] bit NOT NULL,
    [IsCal] bit NOT NULL,
    [IsTest] bit NOT NULL,
    [IsCnal] bit NOT NULL,
    [IsExtend] bit NOT NULL,
    [NotShowInList] bit NOT NULL,
    [Simple] bit NOT NULL,
    [Accordings] varchar(2000) NULL
)
GO
CREATE TABLE [dbo].[TStandarDevelopTechnicalFile] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DevelopID] int NOT NULL,
    [AccID] int NOT NULL,
    CONSTRAINT [FK_TStandarDevelopTechnicalFile_TStandarDevelop] FOREIGN KEY ([DevelopID]) REFERENCES [dbo].[TStandarDevelop] ([ID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[TesterProjectList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NoOfProject] varchar(50) NOT NULL,
    [NameOfProject] varchar(200) NOT NULL,
    [Description] varchar(200) NULL,
    [Memo] varchar(200) NULL,
    [NoOfUnit] varchar(100) NULL
)
GO
CREATE TABLE [dbo].[TesterCertList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] varchar(50) NOT NULL,
    [UserName] varchar(50) NOT NULL,
    [CertificationType] varchar(100) NOT NULL,
    [CertificationNo] varchar(100) NOT NULL,
    [CertificationUnit] varchar(100) NULL
)
GO
CREATE TABLE [dbo].[TesterCertProjectList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IDOfTesterCertList] int NOT NULL,
    [ItemNo] int NOT NULL,
    [NameOfProject] varchar(200) NOT NULL,
    [DateOfCert] datetime NULL,
    [DateOfValid] datetime NULL,
    [Memo] varchar(100) NULL,
    [IsApproved] bit NOT NULL
)
GO
CREATE TABLE [dbo].[TesterCertAttach] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TesterID] int NOT NULL,
    [FileType] varchar(50) NOT NULL,
    [FileContent] varbinary(max) NULL
)
GO
CREATE TABLE [dbo].[TStandarDevelopWorker] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DevelopID] int NOT NULL,
    [WorkerID] int NOT NULL,
    [NameOfProject] varchar(100) NOT NULL,
    CONSTRAINT [FK_TStandarDevelopWorker_TStandarDevelop] FOREIGN KEY ([DevelopID]) REFERENCES [dbo].[TStandarDevelop] ([ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_TStandarDevelopWorker_TesterCertList] FOREIGN KEY ([WorkerID]) REFERENCES [dbo].[TesterCertList] ([ID]) ON DELETE CASCADE
)
GO
-- Technical files a development item may name as its "according" standards (AccID = TechnicalFileList.ID)
CREATE VIEW [dbo].[V_Standar_According] AS
SELECT [ID], [No], [PublishYear], [Name] FROM [dbo].[TechnicalFileList]
GO
-- Testers by certified project (ID = TesterCertList.ID, the WorkerID of TStandarDevelopWorker)
CREATE VIEW [dbo].[V_Standar_Tester] AS
SELECT DISTINCT c.[ID], c.[UserName], p.[NameOfProject]
FROM [dbo].[TesterCertList] c
    INNER JOIN [dbo].[TesterCertProjectList] p ON p.[IDOfTesterCertList] = c.[ID]
GO
-- Testers of a standard (ID = TStandar.ID): the workers of its development items
CREATE VIEW [dbo].[V_TesterForStandar] AS
SELECT DISTINCT d.[BaseID] AS [ID], c.[UserName], c.[CertificationNo]
FROM [dbo].[TStandarDevelop] d
    INNER JOIN [dbo].[TStandarDevelopWorker] w ON w.[DevelopID] = d.[ID]
    INNER JOIN [dbo].[TesterCertList] c ON c.[ID] = w.[WorkerID]
GO
-- Devices with their last test (ID = DeviceList.ID)
CREATE VIEW [dbo].[V_Standar_Mechine_ForQuery] AS
SELECT d.[ID], d.[No], d.[Name], d.[Model], d.[Range], d.[Tech], d.[ProductNoOfDevice], d.[Manufacturer], d.[Price],
    t.[CycleOfTest], t.[DateOfTest], t.[UnitOfTest], t.[CertificationNo], t.[ResultOfTest], t.[DateOfValid]
FROM [dbo].[DeviceList] d
    LEFT JOIN [dbo].[DeviceTestList] t ON t.[ID] = (SELECT TOP 1 x.[ID] FROM [dbo].[DeviceTestList] x
        WHERE x.[IDOfDeviceList] = d.[ID] ORDER BY x.[DateOfValid] DESC, x.[ID] DESC)
GO
-- The devices of each standard with their last test
CREATE VIEW [dbo].[V_Standar_Mechine] AS
SELECT d.[ID], d.[No], d.[Name], d.[Model], d.[Range], d.[Tech], d.[ProductNoOfDevice], d.[Manufacturer],
    t.[CycleOfTest], t.[DateOfTest], t.[DateOfValid], t.[UnitOfTest], t.[CertificationNo], t.[ResultOfTest], d.[Price],
    s.[StandarID], s.[IsMain], s.[SN]
FROM [dbo].[TStandarDevice] s
    INNER JOIN [dbo].[DeviceList] d ON d.[ID] = s.[IDOfDevice]
    LEFT JOIN [dbo].[DeviceTestList] t ON t.[ID] = (SELECT TOP 1 x.[ID] FROM [dbo].[DeviceTestList] x
        WHERE x.[IDOfDeviceList] = d.[ID] ORDER BY x.[DateOfValid] DESC, x.[ID] DESC)
GO
-- Devices with their last test for the weekly check and the certificate equipment list; DateOfValid 1900-01-01 when
-- never tested
CREATE VIEW [dbo].[V_DeviceWeekTest] AS
SELECT d.[NoOfDepartment], d.[No] AS [EquipmentNo], d.[Name], ISNULL(d.[Model], '') AS [Model],
    ISNULL(t.[CertificationNo], '') AS [CertificationNo], ISNULL(t.[DateOfValid], CONVERT(datetime, '1900-01-01')) AS [DateOfValid],
    ISNULL(d.[Tech], '') AS [Tech], ISNULL(d.[ProductNoOfDevice], '') AS [ProductNoOfDevice], ISNULL(d.[NameEn], '') AS [NameEn],
    ISNULL(d.[ModelEn], '') AS [ModelEn], ISNULL(d.[TechEn], '') AS [TechEn], ISNULL(d.[Range], '') AS [Range],
    '' AS [EquipmentSign], ISNULL(d.[RangeEn], '') AS [RangeEn], ISNULL(d.[DeviceType], '') AS [DeviceType],
    ISNULL(d.[State], '') AS [State], t.[DateOfConfirm], d.[Location], t.[UnitOfTest], t.[DateOfTest], t.[CycleOfTest],
    t.[TestType], d.[Quantity]
FROM [dbo].[DeviceList] d
    LEFT JOIN [dbo].[DeviceTestList] t ON t.[ID] = (SELECT TOP 1 x.[ID] FROM [dbo].[DeviceTestList] x
        WHERE x.[IDOfDeviceList] = d.[ID] ORDER BY x.[DateOfValid] DESC, x.[ID] DESC)
GO
-- Device ledger search: one text column (keyword contained), one date column (from <= date < to), one number column
-- (min..max), the state ('' or 全部: every state); an empty column name leaves that filter out
CREATE PROCEDURE [dbo].[pdDeviceListQuery]
    @StringColName varchar(50) = '',
    @StringKeyWord varchar(200) = '',
    @DateColName varchar(50) = '',
    @DateFrom datetime = '1900-01-01',
    @DateTo datetime = '2079-06-06',
    @NumColName varchar(50) = '',
    @NumValueMin decimal(18,4) = 0,
    @NumValueMax decimal(18,4) = 0,
    @State varchar(100) = ''
AS
BEGIN
    SET @StringKeyWord = '%' + ISNULL(@StringKeyWord, '') + '%'
    SELECT d.* FROM [dbo].[DeviceList] d
    WHERE (ISNULL(@StringColName, '') = ''
            OR (@StringColName = 'NoOfDepartment' AND d.[NoOfDepartment] LIKE @StringKeyWord)
            OR (@StringColName = 'No' AND d.[No] LIKE @StringKeyWord)
            OR (@StringColName = 'Name' AND d.[Name] LIKE @StringKeyWord)
            OR (@StringColName = 'DeviceType' AND d.[DeviceType] LIKE @StringKeyWord)
            OR (@StringColName = 'Model' AND d.[Model] LIKE @StringKeyWord)
            OR (@StringColName = 'Range' AND d.[Range] LIKE @StringKeyWord)
            OR (@StringColName = 'State' AND d.[State] LIKE @StringKeyWord)
            OR (@StringColName = 'NationalFrom' AND d.[NationalFrom] LIKE @StringKeyWord)
            OR (@StringColName = 'Manufacturer' AND d.[Manufacturer] LIKE @StringKeyWord)
            OR (@StringColName = 'ProductNoOfDevice' AND d.[ProductNoOfDevice] LIKE @StringKeyWord)
            OR (@StringColName = 'NoOfCustodian' AND d.[NoOfCustodian] LIKE @StringKeyWord)
            OR (@StringColName = 'Location' AND d.[Location] LIKE @StringKeyWord)
            OR (@StringColName = 'Memo' AND d.[Memo] LIKE @StringKeyWord)
            OR (@StringColName = 'Tech' AND d.[Tech] LIKE @StringKeyWord)
            OR (@StringColName = 'Unit' AND d.[Unit] LIKE @StringKeyWord)
            OR (@StringColName = 'VoucherNo' AND d.[VoucherNo] LIKE @StringKeyWord)
            OR (@StringColName = 'Supplier' AND d.[Supplier] LIKE @StringKeyWord))
        AND (ISNULL(@DateColName, '') = ''
            OR (@DateColName = 'DateOfEnter' AND d.[DateOfEnter] >= @DateFrom AND d.[DateOfEnter] < @DateTo)
            OR (@DateColName = 'DateOfBuy' AND d.[DateOfBuy] >= @DateFrom AND d.[DateOfBuy] < @DateTo)
            OR (@DateColName = 'DateOfState' AND d.[DateOfState] >= @DateFrom AND d.[DateOfState] < @DateTo))
        AND (ISNULL(@NumColName, '') = ''
            OR (@NumColName = 'Quantity' AND d.[Quantity] >= @NumValueMin AND d.[Quantity] <= @NumValueMax)
            OR (@NumColName = 'Price' AND d.[Price] >= @NumValueMin AND d.[Price] <= @NumValueMax))
        AND (ISNULL(@State, '') = '' OR @State = '全部' OR d.[State] = @State)
    ORDER BY d.[No]
END
GO
CREATE PROCEDURE [dbo].[pdGetDeviceListByDeptNo]
    @deptno varchar(50) = ''
AS
BEGIN
    SELECT * FROM [dbo].[DeviceList] WHERE ISNULL(@deptno, '') = '' OR [NoOfDepartment] = @deptno ORDER BY [No]
END
GO
CREATE PROCEDURE [dbo].[pdGetDeviceTestListByDeviceID]
    @IDOfDeviceList int = 0
AS
BEGIN
    SELECT * FROM [dbo].[DeviceTestList] WHERE [IDOfDeviceList] = @IDOfDeviceList ORDER BY [DateOfValid] DESC, [ID] DESC
END
GO
CREATE PROCEDURE [dbo].[pdGetTechnicalFileListByTFType]
    @type varchar(100) = ''
AS
BEGIN
    SELECT * FROM [dbo].[TechnicalFileList] WHERE ISNULL(@type, '') = '' OR [Type] = @type ORDER BY [No]
END
GO
-- Technical-file library search: the type ('' or 全部: every type), number, year and name contained
CREATE PROCEDURE [dbo].[pdTechnicalFileListQuery]
    @Type varchar(100) = '',
    @No varchar(100) = '',
    @PublishYear varchar(20) = '',
    @Name varchar(200) = ''
AS
BEGIN
    SELECT * FROM [dbo].[TechnicalFileList]
    WHERE (ISNULL(@Type, '') = '' OR @Type = '全部' OR [Type] = @Type)
        AND [No] LIKE '%' + ISNULL(@No, '') + '%'
        AND ISNULL([PublishYear], '') LIKE '%' + ISNULL(@PublishYear, '') + '%'
        AND ISNULL([Name], '') LIKE '%' + ISNULL(@Name, '') + '%'
    ORDER BY [No]
END
GO
-- Tester certificates with their projects certified from @datefrom up to (not including) @dateto; type ('' or 全部:
-- every type), user name and project contained
CREATE PROCEDURE [dbo].[pdTesterCertListQuery]
    @datefrom datetime = '1900-01-01',
    @dateto datetime = '2079-06-06',
    @certtype varchar(100) = '',
    @username varchar(50) = '',
    @nameofproject varchar(200) = ''
AS
BEGIN
    SELECT c.[ID], c.[UserID], c.[UserName], c.[CertificationType], c.[CertificationNo], c.[CertificationUnit],
        p.[ItemNo], p.[NameOfProject], p.[DateOfCert], p.[DateOfValid], p.[Memo], p.[IsApproved]
    FROM [dbo].[TesterCertList] c
        INNER JOIN [dbo].[TesterCertProjectList] p ON p.[IDOfTesterCertList] = c.[ID]
    WHERE p.[DateOfCert] >= @datefrom AND p.[DateOfCert] < @dateto
        AND (ISNULL(@certtype, '') = '' OR @certtype = '全部' OR c.[CertificationType] = @certtype)
        AND c.[UserName] LIKE '%' + ISNULL(@username, '') + '%'
        AND p.[NameOfProject] LIKE '%' + ISNULL(@nameofproject, '') + '%'
    ORDER BY c.[UserName], c.[ID], p.[ItemNo]
END
GO
-- Development-item search (also the model for CProcForQ.QueryByDataType): one text column of the item, one date column
-- of its standard (TStandar), ID or BaseID in a range, one bit column equal to @BoolValue ('True'/'False')
CREATE PROCEDURE [dbo].[pdTStandarDevelopQuery]
    @StringColName varchar(50) = '',
    @StringKeyWord varchar(200) = '',
    @DateColName varchar(50) = '',
    @DateFrom datetime = '1900-01-01',
    @DateTo datetime = '2079-06-06',
    @NumColName varchar(50) = '',
    @NumValueMin decimal(18,4) = 0,
    @NumValueMax decimal(18,4) = 0,
    @BoolColName varchar(50) = '',
    @BoolValue varchar(10) = 'True'
AS
BEGIN
    SET @StringKeyWord = '%' + ISNULL(@StringKeyWord, '') + '%'
    SELECT d.* FROM [dbo].[TStandarDevelop] d
        LEFT JOIN [dbo].[TStandar] s ON s.[ID] = d.[BaseID]
    WHERE (ISNULL(@StringColName, '') = ''
            OR (@StringColName = 'Name' AND d.[Name] LIKE @StringKeyWord)
            OR (@StringColName = 'Model' AND d.[Model] LIKE @StringKeyWord)
            OR (@StringColName = 'Range' AND d.[Range] LIKE @StringKeyWord)
            OR (@StringColName = 'Uncertainty' AND d.[Uncertainty] LIKE @StringKeyWord)
            OR (@StringColName = 'Accuracy' AND d.[Accuracy] LIKE @StringKeyWord)
            OR (@StringColName = 'Error' AND d.[Error] LIKE @StringKeyWord)
            OR (@StringColName = 'Environment' AND d.[Environment] LIKE @StringKeyWord)
            OR (@StringColName = 'Remark' AND d.[Remark] LIKE @StringKeyWord)
            OR (@StringColName = 'Accordings' AND d.[Accordings] LIKE @StringKeyWord))
        AND (ISNULL(@DateColName, '') = ''
            OR (@DateColName = 'BuildDate' AND s.[BuildDate] >= @DateFrom AND s.[BuildDate] < @DateTo)
            OR (@DateColName = 'IssuedDate' AND s.[IssuedDate] >= @DateFrom AND s.[IssuedDate] < @DateTo)
            OR (@DateColName = 'ExpiryDate' AND s.[ExpiryDate] >= @DateFrom AND s.[ExpiryDate] < @DateTo))
        AND (ISNULL(@NumColName, '') = ''
            OR (@NumColName = 'ID' AND d.[ID] >= @NumValueMin AND d.[ID] <= @NumValueMax)
            OR (@NumColName = 'BaseID' AND d.[BaseID] >= @NumValueMin AND d.[BaseID] <= @NumValueMax))
        AND (ISNULL(@BoolColName, '') = ''
            OR (@BoolColName = 'IsVer' AND d.[IsVer] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'IsCal' AND d.[IsCal] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'IsTest' AND d.[IsTest] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'IsCnal' AND d.[IsCnal] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'IsExtend' AND d.[IsExtend] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'NotShowInList' AND d.[NotShowInList] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END)
            OR (@BoolColName = 'Simple' AND d.[Simple] = CASE WHEN @BoolValue = 'True' THEN 1 ELSE 0 END))
    ORDER BY d.[BaseID], d.[Name]
END
GO
-- Measuring equipment for a certificate: the department's devices ('' : every department) with their last test, @QSKey
-- naming the column searched for @QSValue (EquipmentNo/No, Name, Model, ProductNoOfDevice, DeviceType, Location;
-- @QueryType '精确' for an equal value, otherwise contained), @EquipmentSign given back in every row
CREATE PROCEDURE [dbo].[pd4CertQueryEquipment]
    @NoOfDepartment varchar(50) = '',
    @QSKey varchar(50) = '',
    @QSValue varchar(200) = '',
    @EquipmentSign varchar(8) = '',
    @QueryType varchar(20) = ''
AS
BEGIN
    IF ISNULL(@QueryType, '') <> '精确'
        SET @QSValue = '%' + ISNULL(@QSValue, '') + '%'
    SELECT v.[NoOfDepartment], v.[EquipmentNo], v.[Name], v.[Model], v.[CertificationNo], v.[DateOfValid], v.[Tech],
        v.[ProductNoOfDevice], v.[NameEn], v.[ModelEn], v.[TechEn], v.[Range], ISNULL(@EquipmentSign, '') AS [EquipmentSign],
        v.[RangeEn], v.[DeviceType], v.[State], v.[DateOfConfirm], v.[Location], v.[UnitOfTest], v.[DateOfTest],
        v.[CycleOfTest], v.[TestType], v.[Quantity]
    FROM [dbo].[V_DeviceWeekTest] v
    WHERE (ISNULL(@NoOfDepartment, '') = '' OR v.[NoOfDepartment] = @NoOfDepartment)
        AND (ISNULL(@QSKey, '') = ''
            OR (@QSKey IN ('EquipmentNo', 'No') AND v.[EquipmentNo] LIKE @QSValue)
            OR (@QSKey = 'Name' AND v.[Name] LIKE @QSValue)
            OR (@QSKey = 'Model' AND v.[Model] LIKE @QSValue)
            OR (@QSKey = 'ProductNoOfDevice' AND v.[ProductNoOfDevice] LIKE @QSValue)
            OR (@QSKey = 'DeviceType' AND v.[DeviceType] LIKE @QSValue)
            OR (@QSKey = 'Location' AND v.[Location] LIKE @QSValue))
    ORDER BY v.[EquipmentNo]
END
GO
-- Standards for a certificate, repealed ones left out: type ('' : every type), number and name contained
CREATE PROCEDURE [dbo].[pd4CertQueryTechnicalFile]
    @Type varchar(100) = '',
    @No varchar(100) = '',
    @Name varchar(200) = ''
AS
BEGIN
    SELECT [No], [Name], [Type], ISNULL([NameEn], '') AS [NameEn], [Execution]
    FROM [dbo].[TechnicalFileList]
    WHERE [IsRepeal] = 0
        AND (ISNULL(@Type, '') = '' OR [Type] = @Type)
        AND [No] LIKE '%' + ISNULL(@No, '') + '%'
        AND ISNULL([Name], '') LIKE '%' + ISNULL(@Name, '') + '%'
    ORDER BY [No]
END
GO
-- The standards a device belongs to
CREATE PROCEDURE [dbo].[pdGetTStandarByIDOfDevice]
    @IDOfDevice int = 0
AS
BEGIN
    SELECT s.* FROM [dbo].[TStandar] s
    WHERE EXISTS (SELECT 1 FROM [dbo].[TStandarDevice] x WHERE x.[StandarID] = s.[ID] AND x.[IDOfDevice] = @IDOfDevice)
    ORDER BY s.[NoOfDepartment], s.[SN]
END
GO

-- 020 quality testing (dcQTDataContext): layouts and templates per setting, samples and spot checks with their result
-- documents, stone forms and their items, jewellery and noble-metal items. Sign-off dates hold 1900-01-01 until signed.
CREATE TABLE [dbo].[TSettingQT] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FSettingName] varchar(50) NOT NULL,
    [FDataType] varchar(50) NOT NULL,
    [FColName] varchar(50) NOT NULL,
    [FHeardText] varchar(50) NOT NULL,
    [FListOrder] int NOT NULL,
    [FIsVisual] bit NOT NULL,
    [FWidth] int NOT NULL,
    [FTableNum] int NOT NULL,
    [FRow] int NOT NULL,
    [FCol] int NOT NULL,
    [IsBookMark] bit NOT NULL,
    [CertTableNum] int NOT NULL,
    [CertRow] int NOT NULL,
    [CertCol] int NOT NULL,
    [CertIsBookMark] bit NOT NULL
)
GO
CREATE TABLE [dbo].[TQTDatumOle] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FType] varchar(50) NULL,
    [FFileName] varchar(100) NULL,
    [FSettingName] varchar(200) NOT NULL,
    [Datum] image NULL
)
GO
CREATE TABLE [dbo].[TSample] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [No] varchar(20) NOT NULL PRIMARY KEY,
    [CompanyName] varchar(200) NOT NULL,
    [CompanyAddress] varchar(200) NOT NULL,
    [ZipCode] varchar(20) NOT NULL,
    [Telephone] varchar(20) NOT NULL,
    [Fax] varchar(20) NULL,
    [LinkMan] varchar(20) NULL,
    [BeCheckCompany] varchar(200) NULL,
    [Name] varchar(200) NULL,
    [Model] varchar(200) NULL,
    [Grade] varchar(200) NULL,
    [ProductDate] varchar(50) NULL,
    [BatchNo] varchar(100) NULL,
    [Quantity] decimal(18,2) NULL,
    [Unit] varchar(5) NULL,
    [Logo] varchar(200) NULL,
    [Manufacturer] varchar(200) NULL,
    [SampleState] varchar(20) NULL,
    [Productstandards] varchar(200) NULL,
    [TestProject] varchar(200) NULL,
    [TestAccording] varchar(200) NULL,
    [TestPrice] decimal(18,2) NOT NULL,
    [Memo] varchar(200) NULL,
    [DateReceive] datetime NULL,
    [DateSend] datetime NULL,
    [NameOfFinished] varchar(20) NULL,
    [DateFinished] datetime NULL,
    [DateFinishPlan] datetime NULL,
    [Progress] varchar(20) NULL,
    [Group] varchar(20) NULL,
    [ExcuteMan] varchar(30) NULL,
    [ExcuteDate] smalldatetime NULL,
    [CheckMan] varchar(30) NULL,
    [CheckDate] smalldatetime NULL,
    [ApproveMan] varchar(30) NULL,
    [ApproveDate] smalldatetime NULL,
    [CertNo] varchar(50) NULL,
    [Environment] varchar(100) NULL,
    [SampleBase] varchar(100) NULL,
    [SampleAddress] varchar(100) NULL,
    [SampleType] varchar(30) NULL,
    [Conclusion] varchar(300) NULL,
    [IsCharge] bit NOT NULL,
    [DateOfCharge] datetime NULL,
    [NameOfCharge] varchar(30) NULL
)
GO
CREATE TABLE [dbo].[TSampleDatumOle] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SampleID] int NOT NULL,
    [Datum] image NULL,
    [PDFDatum] image NULL
)
GO
CREATE TABLE [dbo].[TSpotcheck] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [No] varchar(20) NOT NULL,
    [TaskSource] varchar(100) NULL,
    [TestType] varchar(20) NULL,
    [CompanyName] varchar(200) NULL,
    [LegalPerson] varchar(20) NULL,
    [CompanyAddress] varchar(200) NULL,
    [LinkMan] varchar(20) NULL,
    [CompanyLinkAddress] varchar(200) NULL,
    [CompanyNo] varchar(100) NULL,
    [ZipCode] varchar(20) NULL,
    [Telephone] varchar(20) NULL,
    [Mobile] varchar(20) NULL,
    [ProductCompanyName] varchar(20) NULL,
    [ProductAddress] varchar(100) NULL,
    [ProductZipCode] varchar(100) NULL,
    [ProductLegalPerson] varchar(100) NULL,
    [ProductLinkman] varchar(100) NULL,
    [ProductTel] varchar(100) NULL,
    [ProductCompanyNo] varchar(100) NULL,
    [ProductCompanyScale] varchar(100) NULL,
    [SaleMoney] varchar(200) NULL,
    [Economictype] varchar(100) NULL,
    [Productionpermit] varchar(100) NULL,
    [ProductName] varchar(200) NULL,
    [Model] varchar(200) NULL,
    [ProductDate] varchar(50) NULL,
    [Logo] varchar(200) NULL,
    [Grade] varchar(200) NULL,
    [Quantity] decimal(18,2) NULL,
    [SampleBase] varchar(100) NULL,
    [ProductBatch] varchar(100) NULL,
    [ProductPrice] varchar(100) NULL,
    [BatchTotal] varchar(100) NULL,
    [Standard] varchar(100) NULL,
    [SpareAndLocation] varchar(100) NULL,
    [Sealingstate] varchar(100) NULL,
    [Samplinglocation] varchar(100) NULL,
    [IsPass] varchar(10) NULL,
    [SampleSendLastDate] varchar(100) NULL,
    [SampleSendAddress] varchar(100) NULL,
    [SuperviseSpotchecks] varchar(200) NULL,
    [SamplingName] varchar(200) NULL,
    [SamplingLinkMan] varchar(200) NULL,
    [SamplingAddress] varchar(200) NULL,
    [SamplingTel] varchar(200) NULL,
    [SamplingZipCode] varchar(200) NULL,
    [SamplingFax] varchar(100) NULL,
    [SamplingEmail] varchar(100) NULL,
    [SamplingPeples] varchar(100) NULL,
    [SamplingDate] datetime NULL,
    [NameOfFinished] varchar(20) NULL,
    [DateFinished] datetime NULL,
    [DateFinishPlan] datetime NULL,
    [Progress] varchar(20) NULL,
    [Group] varchar(20) NULL,
    [ExcuteMan] varchar(30) NULL,
    [ExcuteDate] smalldatetime NULL,
    [CheckMan] varchar(30) NULL,
    [CheckDate] smalldatetime NULL,
    [ApproveMan] varchar(30) NULL,
    [ApproveDate] smalldatetime NULL,
    [CertNo] varchar(50) NULL,
    [Conclusion] varchar(300) NULL,
    [TestPrice] decimal(18,2) NULL,
    [IsCharge] bit NULL,
    [DateOfCharge] datetime NULL,
    [NameOfCharge] varchar(30) NULL,
    [Memo] varchar(300) NULL
)
GO
CREATE TABLE [dbo].[TSpotcheckDatumOle] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SpotcheckID] int NOT NULL,
    [Datum] image NULL,
    [PDFDatum] image NULL
)
GO
CREATE TABLE [dbo].[TStoneForm] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [Type] varchar(50) NOT NULL,
    [State] varchar(50) NOT NULL,
    [DateReceive] datetime NOT NULL,
    [CompanyName] varchar(200) NOT NULL,
    [CompanyAddress] varchar(200) NOT NULL,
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
    [IsCharge] bit NOT NULL,
    [DateOfCharge] datetime NULL,
    [NameOfCharge] varchar(30) NULL,
    [TestPrice] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TStoneDetail] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [Name] varchar(300) NOT NULL,
    [Model] varchar(200) NOT NULL,
    [ProductNo] varchar(100) NOT NULL,
    [Logo] varchar(100) NOT NULL,
    [Quantity] int NOT NULL,
    [Appearance] varchar(200) NOT NULL,
    [Tech] varchar(200) NOT NULL,
    [Require] varchar(200) NOT NULL,
    [Memo] varchar(200) NOT NULL,
    [Fee] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TJewellery] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(20) NOT NULL,
    [ItemNo] int NOT NULL,
    [CertNo] varchar(50) NULL,
    [WGMS] varchar(100) NULL,
    [FDJY] varchar(100) NULL,
    [GXTZ] varchar(100) NULL,
    [HWGP] varchar(100) NULL,
    [Memo] varchar(100) NULL,
    [ExcuteMan] varchar(30) NULL,
    [ExcuteDate] smalldatetime NULL,
    [CheckMan] varchar(30) NULL,
    [CheckDate] smalldatetime NULL,
    [ApproveMan] varchar(30) NULL,
    [ApproveDate] smalldatetime NULL,
    [Conclusion] varchar(300) NULL,
    [Quality] varchar(30) NULL,
    [ZSL] varchar(200) NULL,
    [ZWKJGP] varchar(100) NULL,
    [Tech] varchar(100) NULL,
    [imgDatum] image NULL,
    [Datum] image NULL
)
GO
CREATE TABLE [dbo].[TNoblemetal] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(20) NOT NULL,
    [ItemNo] int NOT NULL,
    [CertNo] varchar(50) NULL,
    [Name] varchar(100) NULL,
    [Quality] varchar(30) NULL,
    [Conclusion] varchar(300) NULL,
    [Memo] varchar(100) NULL,
    [ExcuteMan] varchar(30) NULL,
    [ExcuteDate] smalldatetime NULL,
    [CheckMan] varchar(30) NULL,
    [CheckDate] smalldatetime NULL,
    [ApproveMan] varchar(30) NULL,
    [ApproveDate] smalldatetime NULL,
    [Datum] image NULL
)
GO
-- The spot checks as the sign-off lists and the Excel result page read them (ID = TSpotcheck.ID)
CREATE VIEW [dbo].[vw4JYFinished] AS
SELECT * FROM [dbo].[TSpotcheck]
GO
-- Jewellery report: each item with its stone-form item (by FormNo, ItemNo) and the form's customer
CREATE VIEW [dbo].[vwJewellery] AS
SELECT j.[ID], j.[FormNo], j.[ItemNo], j.[CertNo], ISNULL(d.[Name], '') AS [Name], ISNULL(d.[Model], '') AS [Model],
    ISNULL(d.[ProductNo], '') AS [ProductNo], ISNULL(d.[Logo], '') AS [Logo], d.[Quantity], j.[WGMS], j.[FDJY], j.[GXTZ], j.[HWGP],
    j.[ZSL], j.[ZWKJGP], j.[Tech], j.[Quality], j.[Conclusion], j.[Memo], j.[ExcuteMan], j.[ExcuteDate], j.[CheckMan],
    j.[CheckDate], j.[ApproveMan], j.[ApproveDate], j.[imgDatum], ISNULL(f.[CompanyName], '') AS [CompanyName],
    ISNULL(f.[CompanyAddress], '') AS [CompanyAddress], f.[DateReceive]
FROM [dbo].[TJewellery] j
    LEFT JOIN [dbo].[TStoneForm] f ON f.[FormNo] = j.[FormNo]
    LEFT JOIN [dbo].[TStoneDetail] d ON d.[FormNo] = j.[FormNo] AND d.[ItemNo] = j.[ItemNo]
GO

-- 020 ApparatusData and BusinessData: orders and samples (tracks, shelves, simple send/accept list, pick-up slips,
-- fee lists, payment slips, order passwords, certificate changes, history copies), customers and contacts, the
-- address lookups, standard prices, quotations with their search views, invoices and the OA domain per company.
-- Procedures that fill a typed DataSet table return exactly its columns in its order (a DataTable.Merge fails on a
-- type mismatch); "全部" (type, fee state) and '' (text filters, group) mean no filter.
CREATE TABLE [dbo].[TTrack] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [LocationFrom] varchar(50) NOT NULL,
    [LocationTo] varchar(50) NOT NULL,
    [ShelfNo] varchar(50) NOT NULL,
    [OtherNo] varchar(50) NOT NULL,
    [FTime] datetime NOT NULL,
    [FName] varchar(50) NOT NULL,
    [Operation] varchar(50) NOT NULL,
    [Object] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TShelf] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ShelfType] varchar(50) NOT NULL,
    [ShelfNo] varchar(50) NOT NULL,
    [Title] varchar(50) NULL,
    [ListOrder] int NULL
)
GO
CREATE TABLE [dbo].[TSimpleTrack] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FType] varchar(50) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [Group] varchar(50) NOT NULL,
    [ApplyTime] datetime NOT NULL,
    [ApplyName] varchar(50) NOT NULL,
    [ApplyMemo] varchar(100) NOT NULL,
    [AcceptTime] datetime NULL,
    [AcceptName] varchar(50) NULL,
    [AcceptMemo] varchar(100) NULL,
    [IsAccept] bit NOT NULL
)
GO
CREATE TABLE [dbo].[TOut] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OutNo] varchar(50) NOT NULL,
    [TakeCompany] varchar(100) NOT NULL,
    [TakeMan] varchar(100) NOT NULL,
    [DateOfApply] datetime NOT NULL,
    [NameOfApply] varchar(50) NOT NULL,
    [DateOfPrint] datetime NOT NULL,
    [NameOfPrint] varchar(50) NOT NULL,
    [DateOfOut] datetime NOT NULL,
    [NameOfOut] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TOutAppa] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OutNo] varchar(50) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [ShelfNo] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TFeeList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FeeListNo] varchar(20) NOT NULL,
    [CompanyNo] varchar(50) NOT NULL,
    [CompanyName] varchar(200) NOT NULL,
    [DateOfFee] smalldatetime NOT NULL,
    [DateOfPrint] smalldatetime NOT NULL,
    [Remark] varchar(200) NOT NULL,
    [FeeTotal] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TFeeListForm] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FeeListNo] varchar(50) NOT NULL,
    [CompanyNo] varchar(50) NOT NULL,
    [CompanyName] varchar(200) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [FeeTraffic] decimal(18,2) NOT NULL,
    [FeeTravel] decimal(18,2) NOT NULL,
    [FeePostBack] decimal(18,2) NOT NULL,
    [FeeDiscount] int NOT NULL,
    [Fee_ActualPay] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TFeeListAppa] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FeeListNo] varchar(12) NOT NULL,
    [FormNo] varchar(20) NOT NULL,
    [ItemNo] int NOT NULL,
    [Name] varchar(300) NOT NULL,
    [Model] varchar(200) NOT NULL,
    [ProductNo] varchar(100) NOT NULL,
    [Quantity] int NOT NULL,
    [Fee_Price] decimal(18,2) NOT NULL,
    [Fee_Maintain] decimal(18,2) NOT NULL,
    [Fee_Other] decimal(18,2) NOT NULL,
    [Fee_Amount] decimal(18,2) NOT NULL,
    [Fee_Discount] decimal(18,2) NOT NULL,
    [Fee_DisAmount] decimal(18,2) NOT NULL,
    [Fee_ActualPay] decimal(18,2) NOT NULL,
    [Memo] varchar(200) NOT NULL,
    [IsNotice] bit NOT NULL,
    [PayType] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[TChargeList] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ChargeType] varchar(50) NOT NULL,
    [ChargeNo] varchar(50) NOT NULL,
    [CompanyNo] varchar(50) NOT NULL,
    [CompanyName] varchar(600) NOT NULL,
    [DateOfCharge] datetime NOT NULL,
    [NameOfCharger] varchar(50) NOT NULL,
    [ChargeTotal] decimal(18,2) NOT NULL,
    [Memo] varchar(200) NOT NULL,
    [FeeListNo] varchar(1000) NOT NULL,
    [BillNo] varchar(50) NOT NULL,
    [GetMoney] decimal(18,2) NOT NULL,
    [UseMoney] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TChargeForm] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ChargeNo] varchar(50) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [FeeCharge] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TChargeAppa] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ChargeNo] varchar(50) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [FeeCharge] decimal(18,2) NOT NULL
)
GO
CREATE TABLE [dbo].[TFormPassWord] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FormNo] varchar(50) NOT NULL,
    [PasswordForQuery] varchar(50) NOT NULL,
    [FName] varchar(50) NOT NULL,
    [FTime] datetime NOT NULL
)
GO
CREATE TABLE [dbo].[TCertModifyInfo] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ManuName] varchar(512) NOT NULL,
    [CertSign] varchar(50) NOT NULL,
    [TeamCode] varchar(50) NOT NULL,
    [Name] varchar(256) NOT NULL,
    [Type] varchar(256) NOT NULL,
    [SN] varchar(256) NOT NULL,
    [Reason] varchar(256) NOT NULL,
    [IsRecoveryOldCert] bit NOT NULL,
    [DateOfRecovery] datetime NULL,
    [Connecter] varchar(50) NOT NULL,
    [DateOfConnect] datetime NULL,
    [NameOfZLB] varchar(50) NOT NULL,
    [State] varchar(50) NOT NULL,
    [IsFENLARIA] bit NOT NULL,
    [IsClient] bit NOT NULL,
    [IsOther] bit NOT NULL,
    [IsRD] bit NOT NULL,
    [IsBusiness] bit NOT NULL,
    [IsLab] bit NOT NULL,
    [DateOfFinished] datetime NULL,
    [Fee_Price] decimal(18,2) NOT NULL,
    [ExcuteMan] varchar(50) NOT NULL,
    [Fee_ExcuteMan] decimal(18,2) NOT NULL,
    [CheckMan] varchar(50) NOT NULL,
    [Fee_CheckMan] decimal(18,2) NOT NULL,
    [Approve] varchar(50) NOT NULL,
    [Fee_Approve] decimal(18,2) NOT NULL,
    [Director] varchar(50) NOT NULL,
    [Fee_Director] decimal(18,2) NOT NULL,
    [DeputyDirector] varchar(50) NOT NULL,
    [Fee_DeputyDirector] decimal(18,2) NOT NULL,
    [OldCertNo] varchar(50) NOT NULL,
    [FormNo] varchar(50) NOT NULL,
    [ItemNo] int NOT NULL,
    [DateOfApply] datetime NULL,
    [ErrorInfo] varchar(max) NOT NULL,
    [OldFormNo] varchar(50) NOT NULL,
    [OldItemNo] int NOT NULL,
    [Quantity] int NOT NULL
)
GO
-- History copies: the order or sample row as it was before a change, with who, what, why and when
CREATE TABLE [dbo].[TFormHistory] (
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
    [PurposeName] varchar(50) NOT NULL,
    [NameOfModify] varchar(50) NOT NULL,
    [DoType] varchar(50) NOT NULL,
    [WhyDo] varchar(200) NOT NULL,
    [DateOfModify] datetime NOT NULL
)
GO
CREATE TABLE [dbo].[TApparatusHistory] (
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
    [DateSend] datetime NOT NULL,
    [NameOfModify] varchar(50) NOT NULL,
    [DoType] varchar(50) NOT NULL,
    [DateOfModify] datetime NOT NULL
)
GO
CREATE PROCEDURE [dbo].[prcDataModifyTFormHistory]
    @FormNo varchar(50) = '',
    @NameOfModify varchar(50) = '',
    @DoType varchar(50) = '',
    @whydo varchar(200) = ''
AS
BEGIN
    INSERT INTO [dbo].[TFormHistory] ([FormNo], [Type], [State], [TestType], [DateReceive], [FeeDiscount], [FeeTraffic], [FeeTravel],
        [IsPostBack], [FeePostBack], [IsRepair], [CompanyNo], [CompanyName], [CertCompanyName], [CertCompanyAddress], [BillType],
        [BillName], [Department], [LinkName], [Mobile], [Tel], [Fax], [Email], [Require], [Remark], [Fee_ActualPay], [FeeState],
        [PurposeName], [NameOfModify], [DoType], [WhyDo], [DateOfModify])
    SELECT [FormNo], [Type], [State], [TestType], [DateReceive], [FeeDiscount], [FeeTraffic], [FeeTravel],
        [IsPostBack], [FeePostBack], [IsRepair], [CompanyNo], [CompanyName], [CertCompanyName], [CertCompanyAddress], [BillType],
        [BillName], [Department], [LinkName], [Mobile], [Tel], [Fax], [Email], [Require], [Remark], [Fee_ActualPay], [FeeState],
        [PurposeName], ISNULL(@NameOfModify, ''), ISNULL(@DoType, ''), ISNULL(@whydo, ''), GETDATE()
    FROM [dbo].[TForm] WHERE [FormNo] = @FormNo
END
GO
CREATE PROCEDURE [dbo].[prcDataModifyTApparatusHistory]
    @FormNo varchar(50) = '',
    @ItemNo int = 0,
    @NameOfModify varchar(50) = '',
    @DoType varchar(50) = ''
AS
BEGIN
    INSERT INTO [dbo].[TApparatusHistory] ([FormNo], [ItemNo], [DateReceive], [TestType], [IsEmergency], [DaysEmergency], [IsFinished],
        [DateFinished], [NameOfFinished], [Name], [Model], [ProductNo], [Manufacturer], [No], [Quantity], [QuantityFinished], [Unit],
        [Appearance], [Requirement], [Attachement], [Fee_Price], [Fee_Maintain], [Fee_Other], [Fee_Amount], [Fee_Discount],
        [Fee_DisAmount], [Fee_ActualPay], [Fee_Memo], [Fee_State], [Fee_DatePay], [State], [AppaLocation], [ShelfNo], [CertLocation],
        [Memo], [DateFinishPlan], [Group], [PayType], [DateSend], [NameOfModify], [DoType], [DateOfModify])
    SELECT [FormNo], [ItemNo], [DateReceive], [TestType], [IsEmergency], [DaysEmergency], [IsFinished],
        [DateFinished], [NameOfFinished], [Name], [Model], [ProductNo], [Manufacturer], [No], [Quantity], [QuantityFinished], [Unit],
        [Appearance], [Requirement], [Attachement], [Fee_Price], [Fee_Maintain], [Fee_Other], [Fee_Amount], [Fee_Discount],
        [Fee_DisAmount], [Fee_ActualPay], [Fee_Memo], [Fee_State], [Fee_DatePay], [State], [AppaLocation], [ShelfNo], [CertLocation],
        [Memo], [DateFinishPlan], [Group], [PayType], [DateSend], ISNULL(@NameOfModify, ''), ISNULL(@DoType, ''), GETDATE()
    FROM [dbo].[TApparatus] WHERE [FormNo] = @FormNo AND [ItemNo] = @ItemNo
END
GO
-- Orders (按订单, 按样品, 组合查询) with the summed quantities and fees of their samples (only the samples of @group
-- when one is given), newest order number first, at most @returncount rows
CREATE PROCEDURE [dbo].[pdGetFormListForQuery]
    @Type varchar(50) = '全部',
    @feestate varchar(50) = '全部',
    @FormNo varchar(50) = '',
    @companyno varchar(50) = '',
    @ShortName varchar(50) = '',
    @companyname varchar(200) = '',
    @certcompanyname varchar(200) = '',
    @dateFrom datetime = '1900-01-01',
    @dateTo datetime = '2999-12-31',
    @group varchar(50) = '',
    @isequalformno bit = 0,
    @returncount int = 1000,
    @AppaName varchar(300) = '',
    @AppaModel varchar(200) = '',
    @AppaProductNo varchar(100) = '',
    @QueryType varchar(20) = '按订单'
AS
BEGIN
    SELECT TOP (@returncount) f.*,
        CAST(ISNULL(s.[Quantity], 0) AS int) AS [Quantity], CAST(ISNULL(s.[QuantityFinished], 0) AS int) AS [QuantityFinished],
        CAST(ISNULL(s.[Fee_Price], 0) AS decimal(18,2)) AS [Fee_Price], CAST(ISNULL(s.[Fee_Maintain], 0) AS decimal(18,2)) AS [Fee_Maintain],
        CAST(ISNULL(s.[Fee_Other], 0) AS decimal(18,2)) AS [Fee_Other], CAST(ISNULL(s.[Fee_Amount], 0) AS decimal(18,2)) AS [Fee_Amount],
        CAST(ISNULL(s.[Fee_DisAmount], 0) AS decimal(18,2)) AS [Fee_DisAmount]
    FROM [dbo].[TForm] f
        LEFT JOIN (SELECT [FormNo], SUM([Quantity]) AS [Quantity], SUM([QuantityFinished]) AS [QuantityFinished], SUM([Fee_Price]) AS [Fee_Price],
                SUM([Fee_Maintain]) AS [Fee_Maintain], SUM([Fee_Other]) AS [Fee_Other], SUM([Fee_Amount]) AS [Fee_Amount],
                SUM([Fee_DisAmount]) AS [Fee_DisAmount]
            FROM [dbo].[TApparatus] WHERE ISNULL(@group, '') = '' OR [Group] = @group GROUP BY [FormNo]) s ON s.[FormNo] = f.[FormNo]
    WHERE f.[DateReceive] >= @dateFrom AND f.[DateReceive] < @dateTo
        AND (ISNULL(@group, '') = '' OR s.[FormNo] IS NOT NULL)
        AND (@QueryType <> '按订单' OR (
            (ISNULL(@Type, '全部') = '全部' OR f.[Type] = @Type)
            AND (ISNULL(@feestate, '全部') = '全部' OR f.[FeeState] = @feestate)
            AND (@isequalformno = 1 AND f.[FormNo] = @FormNo OR @isequalformno = 0 AND f.[FormNo] LIKE '%' + ISNULL(@FormNo, '') + '%')
            AND f.[CompanyNo] LIKE '%' + ISNULL(@companyno, '') + '%'
            AND (ISNULL(@ShortName, '') = '' OR f.[CompanyName] IN (SELECT [Name] FROM [dbo].[TCompany] WHERE [ShortName] = @ShortName)
                OR f.[CertCompanyName] IN (SELECT [Name] FROM [dbo].[TCompany] WHERE [ShortName] = @ShortName))))
        AND f.[CompanyName] LIKE '%' + ISNULL(@companyname, '') + '%'
        AND f.[CertCompanyName] LIKE '%' + ISNULL(@certcompanyname, '') + '%'
        AND (@QueryType = '按订单' OR EXISTS (SELECT 1 FROM [dbo].[TApparatus] a WHERE a.[FormNo] = f.[FormNo]
            AND a.[Name] LIKE '%' + ISNULL(@AppaName, '') + '%' AND a.[Model] LIKE '%' + ISNULL(@AppaModel, '') + '%'
            AND a.[ProductNo] LIKE '%' + ISNULL(@AppaProductNo, '') + '%'))
    ORDER BY f.[FormNo] DESC
END
GO
-- The samples of one order (pick-up and sample query); the TApparatus columns in table order
CREATE PROCEDURE [dbo].[pdGetAppaListForQuery]
    @feestate varchar(50) = '全部',
    @FormNo varchar(50) = '',
    @group varchar(50) = ''
AS
BEGIN
    SELECT a.* FROM [dbo].[TApparatus] a
    WHERE a.[FormNo] = @FormNo AND (ISNULL(@feestate, '全部') = '全部' OR a.[Fee_State] = @feestate)
        AND (ISNULL(@group, '') = '' OR a.[Group] = @group)
    ORDER BY a.[ItemNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetAppaListForQueryByFeeListNo]
    @FeeListNo varchar(20) = ''
AS
BEGIN
    SELECT a.* FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TFeeListAppa] l ON l.[FormNo] = a.[FormNo] AND l.[ItemNo] = a.[ItemNo]
    WHERE l.[FeeListNo] = @FeeListNo
    ORDER BY a.[FormNo], a.[ItemNo]
END
GO
-- Certificate input: the orders and samples in test (在检) of the teams where the user may input certificates
CREATE PROCEDURE [dbo].[pdGetFormListForCert]
    @UserID varchar(20) = ''
AS
BEGIN
    SELECT f.* FROM [dbo].[TForm] f
    WHERE EXISTS (SELECT 1 FROM [dbo].[TApparatus] a WHERE a.[FormNo] = f.[FormNo] AND a.[State] = '在检'
        AND a.[Group] IN (SELECT [TeamID] FROM [dbo].[TCertUserRight] WHERE [UserID] = @UserID AND [InputRight] = 1))
    ORDER BY f.[FormNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetAppaListForCert]
    @FormNo varchar(50) = '',
    @UserID varchar(20) = ''
AS
BEGIN
    SELECT a.* FROM [dbo].[TApparatus] a
    WHERE a.[FormNo] = @FormNo AND a.[State] = '在检'
        AND a.[Group] IN (SELECT [TeamID] FROM [dbo].[TCertUserRight] WHERE [UserID] = @UserID AND [InputRight] = 1)
    ORDER BY a.[ItemNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetFormList]
    @type varchar(50) = '全部',
    @state varchar(50) = '全部',
    @FormNo varchar(50) = '',
    @CertCompanyName varchar(200) = '',
    @dateFrom datetime = '1900-01-01',
    @dateTo datetime = '2999-12-31'
AS
BEGIN
    SELECT f.* FROM [dbo].[TForm] f
    WHERE (ISNULL(@type, '全部') = '全部' OR f.[Type] = @type) AND (ISNULL(@state, '全部') = '全部' OR f.[State] = @state)
        AND f.[FormNo] LIKE '%' + ISNULL(@FormNo, '') + '%' AND f.[CertCompanyName] LIKE '%' + ISNULL(@CertCompanyName, '') + '%'
        AND f.[DateReceive] >= @dateFrom AND f.[DateReceive] < @dateTo
    ORDER BY f.[FormNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetTFeeList]
    @FeeListNo varchar(20) = '',
    @FormNo varchar(50) = '',
    @dateFrom datetime = '1900-01-01',
    @dateTo datetime = '2999-12-31'
AS
BEGIN
    SELECT l.* FROM [dbo].[TFeeList] l
    WHERE l.[FeeListNo] LIKE '%' + ISNULL(@FeeListNo, '') + '%' AND l.[DateOfFee] >= @dateFrom AND l.[DateOfFee] < @dateTo
        AND (ISNULL(@FormNo, '') = '' OR EXISTS (SELECT 1 FROM [dbo].[TFeeListForm] f WHERE f.[FeeListNo] = l.[FeeListNo]
            AND f.[FormNo] LIKE '%' + @FormNo + '%'))
    ORDER BY l.[FeeListNo]
END
GO
-- Track entries of one kind (Operation, or 全部) with the order's company
CREATE PROCEDURE [dbo].[pdGetTrackDetail]
    @TrackType varchar(50) = '全部',
    @FormNo varchar(50) = '',
    @datefrom datetime = '1900-01-01',
    @dateto datetime = '2999-12-31',
    @CompanyName varchar(200) = ''
AS
BEGIN
    SELECT t.*, ISNULL(f.[CompanyName], '') AS [CompanyName]
    FROM [dbo].[TTrack] t LEFT JOIN [dbo].[TForm] f ON f.[FormNo] = t.[FormNo]
    WHERE (ISNULL(@TrackType, '全部') = '全部' OR t.[Operation] = @TrackType) AND t.[FormNo] LIKE '%' + ISNULL(@FormNo, '') + '%'
        AND t.[FTime] >= @datefrom AND t.[FTime] < @dateto AND ISNULL(f.[CompanyName], '') LIKE '%' + ISNULL(@CompanyName, '') + '%'
    ORDER BY t.[FTime]
END
GO
CREATE PROCEDURE [dbo].[pdGetAppaListByAppaLocation]
    @AppaLocation varchar(50) = '',
    @DateFrom datetime = '1900-01-01',
    @DateTo datetime = '2999-12-31',
    @FormNo varchar(50) = '',
    @IsEqualFormNo bit = 0
AS
BEGIN
    SELECT a.* FROM [dbo].[TApparatus] a
    WHERE a.[AppaLocation] = @AppaLocation AND a.[DateReceive] >= @DateFrom AND a.[DateReceive] < @DateTo
        AND (@IsEqualFormNo = 1 AND a.[FormNo] = @FormNo OR @IsEqualFormNo = 0 AND a.[FormNo] LIKE '%' + ISNULL(@FormNo, '') + '%')
    ORDER BY a.[FormNo], a.[ItemNo]
END
GO
-- The samples of a pick-up slip with where each sample is now ('' for a sample no longer there)
CREATE PROCEDURE [dbo].[pdGetTOutAppa]
    @outno varchar(50) = ''
AS
BEGIN
    SELECT o.[ID], o.[OutNo], o.[FormNo], o.[ItemNo], o.[ShelfNo], ISNULL(a.[AppaLocation], '') AS [AppaLocation]
    FROM [dbo].[TOutAppa] o LEFT JOIN [dbo].[TApparatus] a ON a.[FormNo] = o.[FormNo] AND a.[ItemNo] = o.[ItemNo]
    WHERE o.[OutNo] = @outno
    ORDER BY o.[FormNo], o.[ItemNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetTChargeForm]
    @ChargeNo varchar(50) = ''
AS
BEGIN
    SELECT [ID], [ChargeNo], [FormNo], [FeeCharge] FROM [dbo].[TChargeForm] WHERE [ChargeNo] = @ChargeNo ORDER BY [FormNo]
END
GO
CREATE PROCEDURE [dbo].[pdGetTChargeAppa]
    @ChargeNo varchar(50) = ''
AS
BEGIN
    SELECT [ID], [ChargeNo], [FormNo], [ItemNo], [FeeCharge] FROM [dbo].[TChargeAppa] WHERE [ChargeNo] = @ChargeNo ORDER BY [FormNo], [ItemNo]
END
GO
-- Invoices (frmInvoice import: the columns of 005 DlgInvoice's inserts, values arrive as text)
CREATE TABLE [dbo].[TInvoice] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BillType] varchar(50) NULL,
    [TypeCode] varchar(50) NULL,
    [BillNo] varchar(50) NULL,
    [BuyName] varchar(200) NULL,
    [BuyTaxNo] varchar(50) NULL,
    [DateOfBill] datetime NULL,
    [TotalMoney] decimal(18,2) NULL,
    [TaxMoney] decimal(18,2) NULL,
    [Memo] varchar(400) NULL,
    [NameOfBill] varchar(50) NULL,
    [NameOfCheck] varchar(50) NULL,
    [NameOfGet] varchar(50) NULL,
    [IsCancel] varchar(20) NULL,
    [TotalTaxMoney] decimal(18,2) NULL,
    [Name] varchar(200) NULL,
    [Model] varchar(200) NULL,
    [Unit] varchar(20) NULL,
    [Quantity] decimal(18,2) NULL,
    [Price] decimal(18,2) NULL,
    [FMoeny] decimal(18,2) NULL,
    [Tax] decimal(18,2) NULL,
    [TaxAmount] decimal(18,2) NULL,
    [_NameOfInput] varchar(50) NULL,
    [_DateOfInput] datetime NULL
)
GO
-- The OA server of each company (FrmLogin: "http://" + Domain)
CREATE TABLE [dbo].[Databases] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyName] varchar(200) NOT NULL,
    [Domain] varchar(200) NOT NULL
)
GO
-- Customers (企业信息库) and their contacts; the columns after Memo are only read by QuotationSearcher's customer search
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
CREATE PROCEDURE [dbo].[pdGetCompanyByType]
    @FType varchar(50) = ''
AS
BEGIN
    SELECT [ID], [No], [Name], [ShortName], [FType], [Province], [City], [Town], [Address], [Zipcode], [Industry], [Discount], [Balance], [Memo]
    FROM [dbo].[TCompany] WHERE ISNULL(@FType, '') IN ('', '全部') OR [FType] = @FType ORDER BY [No]
END
GO
CREATE PROCEDURE [dbo].[pdTcompanyListQuery]
    @FType varchar(50) = '',
    @No varchar(50) = '',
    @Name varchar(200) = '',
    @ShortName varchar(50) = '',
    @Province varchar(50) = '',
    @City varchar(50) = '',
    @Town varchar(50) = '',
    @Address varchar(200) = '',
    @Zipcode varchar(50) = '',
    @Industry varchar(50) = '',
    @Memo varchar(200) = ''
AS
BEGIN
    SELECT [ID], [No], [Name], [ShortName], [FType], [Province], [City], [Town], [Address], [Zipcode], [Industry], [Discount], [Balance], [Memo]
    FROM [dbo].[TCompany]
    WHERE (ISNULL(@FType, '') IN ('', '全部') OR [FType] = @FType) AND [No] LIKE '%' + ISNULL(@No, '') + '%'
        AND [Name] LIKE '%' + ISNULL(@Name, '') + '%' AND ISNULL([ShortName], '') LIKE '%' + ISNULL(@ShortName, '') + '%'
        AND ISNULL([Province], '') LIKE '%' + ISNULL(@Province, '') + '%' AND ISNULL([City], '') LIKE '%' + ISNULL(@City, '') + '%'
        AND ISNULL([Town], '') LIKE '%' + ISNULL(@Town, '') + '%' AND ISNULL([Address], '') LIKE '%' + ISNULL(@Address, '') + '%'
        AND ISNULL([Zipcode], '') LIKE '%' + ISNULL(@Zipcode, '') + '%' AND ISNULL([Industry], '') LIKE '%' + ISNULL(@Industry, '') + '%'
        AND ISNULL([Memo], '') LIKE '%' + ISNULL(@Memo, '') + '%'
    ORDER BY [No]
END
GO
-- Companies with their contacts (a company without contacts gives one row with empty contact columns)
CREATE PROCEDURE [dbo].[pdGetCompanyLinkman]
    @ShortName varchar(50) = '',
    @No varchar(50) = '',
    @Name varchar(200) = '',
    @LinkmanName varchar(50) = '',
    @Mobile varchar(50) = ''
AS
BEGIN
    SELECT c.[ID] AS [CompanyID], c.[No], c.[Name], c.[ShortName], ISNULL(l.[ID], 0) AS [ID], ISNULL(l.[LinkmanName], '') AS [LinkmanName],
        ISNULL(l.[Department], '') AS [Department], ISNULL(l.[Tel], '') AS [Tel], ISNULL(l.[Mobile], '') AS [Mobile],
        ISNULL(l.[Fax], '') AS [Fax], ISNULL(l.[Email], '') AS [Email], ISNULL(l.[ListOrder], 0) AS [ListOrder]
    FROM [dbo].[TCompany] c LEFT JOIN [dbo].[TLinkman] l ON l.[CompanyID] = c.[ID]
    WHERE ISNULL(c.[ShortName], '') LIKE '%' + ISNULL(@ShortName, '') + '%' AND c.[No] LIKE '%' + ISNULL(@No, '') + '%'
        AND c.[Name] LIKE '%' + ISNULL(@Name, '') + '%' AND ISNULL(l.[LinkmanName], '') LIKE '%' + ISNULL(@LinkmanName, '') + '%'
        AND ISNULL(l.[Mobile], '') LIKE '%' + ISNULL(@Mobile, '') + '%'
    ORDER BY c.[No], l.[ListOrder]
END
GO
-- Address lookups (province, city, district) for the customer window
CREATE TABLE [dbo].[TProvince] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Province] varchar(50) NULL,
    [Code] varchar(50) NULL,
    [ShortName] varchar(50) NULL,
    [ListOrder] int NOT NULL
)
GO
CREATE TABLE [dbo].[TCity] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [City] varchar(50) NULL,
    [Code] varchar(50) NULL,
    [ListOrder] int NOT NULL,
    [Province] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[TTown] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Town] varchar(50) NULL,
    [City] varchar(50) NULL,
    [Province] varchar(50) NULL,
    [ListOrder] int NULL
)
GO
-- Standard prices (标准库); @Type picks the field matched with LIKE: 0 all, 1 AppaName, 2 Model, 3 Department, 4 Team
CREATE TABLE [dbo].[ApparatusStandar] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SN] varchar(20) NULL,
    [AppaName] varchar(100) NULL,
    [Model] varchar(255) NULL,
    [Prec] varchar(200) NULL,
    [Calibration] int NOT NULL,
    [Unit] varchar(10) NULL,
    [Remark] varchar(200) NULL,
    [CNAL] bit NOT NULL,
    [Department] varchar(20) NULL,
    [Team] varchar(50) NULL,
    [WorkMode] varchar(20) NULL,
    [According] varchar(200) NULL
)
GO
CREATE PROCEDURE [dbo].[pdApparatusStandarListQuery]
    @Type int = 0,
    @Value varchar(255) = ''
AS
BEGIN
    SELECT [ID], [SN], [AppaName], [Model], [Prec], [Calibration], [Unit], [Remark], [CNAL], [Department], [Team], [WorkMode], [According]
    FROM [dbo].[ApparatusStandar]
    WHERE ISNULL(@Type, 0) = 0
        OR @Type = 1 AND ISNULL([AppaName], '') LIKE '%' + ISNULL(@Value, '') + '%'
        OR @Type = 2 AND ISNULL([Model], '') LIKE '%' + ISNULL(@Value, '') + '%'
        OR @Type = 3 AND ISNULL([Department], '') LIKE '%' + ISNULL(@Value, '') + '%'
        OR @Type = 4 AND ISNULL([Team], '') LIKE '%' + ISNULL(@Value, '') + '%'
    ORDER BY [AppaName], [Model]
END
GO
-- Quotations; their lines are the Apparatus table above. Key2 and CompCode are only read by QuotationSearcher, IsOut
-- (是否外部报价) only by vwQuotationQuery; nothing sets them yet.
CREATE TABLE [dbo].[Quotation] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FileNum] varchar(30) NOT NULL,
    [FileTime] datetime NOT NULL,
    [ConTime] datetime NOT NULL,
    [Company] varchar(200) NULL,
    [CardNum] varchar(100) NULL,
    [Address] varchar(250) NULL,
    [Zip] varchar(100) NULL,
    [LinkMan] varchar(100) NULL,
    [Department] varchar(100) NULL,
    [Tel] varchar(100) NULL,
    [Fax] varchar(100) NULL,
    [Mobile] varchar(100) NULL,
    [Email] varchar(100) NULL,
    [IsAgree] bit NOT NULL,
    [Reporter] varchar(100) NULL,
    [BusinessUser] varchar(100) NULL,
    [CarCost] int NOT NULL,
    [OtherCost] int NOT NULL,
    [Life] datetime NULL,
    [Sort] int NOT NULL,
    [TotQuan] int NOT NULL,
    [TotCost] money NOT NULL,
    [Discount] int NOT NULL,
    [DisCost] money NOT NULL,
    [Descriptions] varchar(400) NULL,
    [Remarks] varchar(600) NULL,
    [IsDone] bit NOT NULL,
    [Key1] varchar(200) NULL,
    [IsNew] bit NOT NULL,
    [DeptID] varchar(50) NOT NULL,
    [Key2] varchar(200) NULL,
    [CompCode] varchar(50) NULL,
    [IsOut] bit NOT NULL DEFAULT 0
)
GO
-- The quotations of one day (D), month (M) or year (Y)
CREATE PROCEDURE [dbo].[pdQuotationListQuery]
    @Type char(1) = 'D',
    @Date datetime = NULL
AS
BEGIN
    SELECT [ID], [FileNum], [FileTime], [ConTime], [Company], [CardNum], [Address], [Zip], [LinkMan], [Department], [Tel], [Fax], [Mobile],
        [Email], [IsAgree], [Reporter], [BusinessUser], [CarCost], [OtherCost], [Life], [Sort], [TotQuan], [TotCost], [Discount], [DisCost],
        [Descriptions], [Remarks], [IsDone], [Key1], [IsNew], [DeptID]
    FROM [dbo].[Quotation]
    WHERE YEAR([FileTime]) = YEAR(@Date)
        AND (@Type = 'Y' OR MONTH([FileTime]) = MONTH(@Date))
        AND (@Type IN ('Y', 'M') OR DAY([FileTime]) = DAY(@Date))
    ORDER BY [FileNum]
END
GO
-- Quotation search: every text matched with LIKE (code = CardNum), FileTime in [@fdate, @tdate)
CREATE PROCEDURE [dbo].[pdQuotationListAdQuery]
    @formno varchar(30) = '',
    @code varchar(100) = '',
    @linkman varchar(100) = '',
    @tel varchar(100) = '',
    @email varchar(100) = '',
    @company varchar(200) = '',
    @mobile varchar(100) = '',
    @fax varchar(100) = '',
    @fdate datetime = '1900-01-01',
    @tdate datetime = '2999-12-31'
AS
BEGIN
    SELECT [ID], [FileNum], [FileTime], [ConTime], [Company], [CardNum], [Address], [Zip], [LinkMan], [Department], [Tel], [Fax], [Mobile],
        [Email], [IsAgree], [Reporter], [BusinessUser], [CarCost], [OtherCost], [Life], [Sort], [TotQuan], [TotCost], [Discount], [DisCost],
        [Descriptions], [Remarks], [IsDone], [Key1], [IsNew], [DeptID]
    FROM [dbo].[Quotation]
    WHERE [FileNum] LIKE '%' + ISNULL(@formno, '') + '%' AND ISNULL([CardNum], '') LIKE '%' + ISNULL(@code, '') + '%'
        AND ISNULL([LinkMan], '') LIKE '%' + ISNULL(@linkman, '') + '%' AND ISNULL([Tel], '') LIKE '%' + ISNULL(@tel, '') + '%'
        AND ISNULL([Email], '') LIKE '%' + ISNULL(@email, '') + '%' AND ISNULL([Company], '') LIKE '%' + ISNULL(@company, '') + '%'
        AND ISNULL([Mobile], '') LIKE '%' + ISNULL(@mobile, '') + '%' AND ISNULL([Fax], '') LIKE '%' + ISNULL(@fax, '') + '%'
        AND [FileTime] >= @fdate AND [FileTime] < @tdate
    ORDER BY [FileTime] DESC
END
GO
-- Quotation search list (QuotationSearcher): the seller is the reporter
CREATE VIEW [dbo].[vwQuotationQuery] AS
SELECT [FileNum], [FileTime], [Company], [LinkMan], [Tel], [Fax], [Mobile], [Email], [Reporter] AS [Seller], [IsOut], [IsDone]
FROM [dbo].[Quotation]
GO
-- Customer list of department Z (QuotationSearcher.SearchComByCondition)
CREATE TABLE [dbo].[CompanyInfo] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Company] varchar(200) NULL,
    [Department] varchar(100) NULL,
    [LinkMan] varchar(100) NULL,
    [Phone] varchar(100) NULL,
    [Mobile] varchar(100) NULL,
    [Fax] varchar(100) NULL,
    [Zip] varchar(100) NULL,
    [Email] varchar(100) NULL,
    [Address] varchar(250) NULL,
    [Discount] int NOT NULL,
    [Key1] varchar(200) NULL,
    [Key2] varchar(200) NULL,
    [CompCode] varchar(50) NULL
)
GO
-- Sample searches over the three price sources (QuotationSearcher and the pdGetQuoUnionList* procedures): the standard
-- library (DBO A), quotation lines (B) and received samples (C)
CREATE VIEW [dbo].[vwAppaQueryStandar] AS
SELECT [ID], [SN], [AppaName], [Model], [Prec], [Calibration], [Unit], [Remark], [CNAL], [Department], [Team], [WorkMode], [According],
    '' AS [ProductNo], '' AS [Company]
FROM [dbo].[ApparatusStandar]
GO
CREATE VIEW [dbo].[vwAppaQueryQAppa] AS
SELECT a.[ID], a.[Name], a.[Model], q.[Company], a.[ProductNo] AS [SerialNum], a.[Calibration], q.[FileNum], q.[FileTime], a.[Unit],
    a.[Department], a.[Remark], q.[DeptID]
FROM [dbo].[Apparatus] a INNER JOIN [dbo].[Quotation] q ON q.[ID] = a.[QuotationID]
GO
CREATE VIEW [dbo].[vwAppaQueryRD] AS
SELECT a.[ID], a.[Name], a.[Model], f.[CompanyName], a.[ProductNo], a.[Fee_Price], a.[Fee_Price] AS [Fee_Price_Checked],
    a.[FormNo] AS [No], a.[DateReceive], a.[Unit], ISNULL(d.[DepartmentName], '') AS [DepartmentName], a.[Memo] AS [TestMemo],
    a.[NameOfFinished] AS [SignName_Excute], a.[DateFinished],
    ISNULL((SELECT MAX(c.[CertNo]) FROM [dbo].[TCertDetail] c WHERE c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]), '') AS [CertNo],
    a.[Group] AS [GroupCode]
FROM [dbo].[TApparatus] a
    INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
    LEFT JOIN [dbo].[UserTeam] t ON t.[TeamID] = a.[Group]
    LEFT JOIN [dbo].[UserDepartment] d ON d.[DepartmentID] = t.[DepartmentID]
GO
CREATE VIEW [dbo].[vwUnionSearch] AS
SELECT [AppaName] AS [Name], [Model], '' AS [Company], '' AS [ProductNo], '标准库' AS [DB], CAST([Calibration] AS decimal(18,2)) AS [Calibration],
    '' AS [FileNum], CAST(NULL AS datetime) AS [FileTime], 'A' AS [DBO], [Unit], [ID], [Department], [Remark]
FROM [dbo].[ApparatusStandar]
UNION ALL
SELECT [Name], [Model], [Company], [SerialNum], '报价库', CAST([Calibration] AS decimal(18,2)), [FileNum], [FileTime], 'B', [Unit], [ID],
    [Department], [Remark]
FROM [dbo].[vwAppaQueryQAppa]
UNION ALL
SELECT [Name], [Model], [CompanyName], [ProductNo], '收发库', [Fee_Price], [No], [DateReceive], 'C', [Unit], [ID], [DepartmentName], [TestMemo]
FROM [dbo].[vwAppaQueryRD]
GO
CREATE PROCEDURE [dbo].[pdGetQuoUnionListByPar]
    @companyname varchar(200) = '',
    @name varchar(300) = '',
    @model varchar(200) = '',
    @productno varchar(100) = '',
    @dbo char(1) = ''
AS
BEGIN
    SELECT * FROM [dbo].[vwUnionSearch]
    WHERE (ISNULL(@dbo, '') = '' OR [DBO] = @dbo)
        AND ISNULL([Company], '') LIKE '%' + ISNULL(@companyname, '') + '%' AND ISNULL([Name], '') LIKE '%' + ISNULL(@name, '') + '%'
        AND ISNULL([Model], '') LIKE '%' + ISNULL(@model, '') + '%' AND ISNULL([ProductNo], '') LIKE '%' + ISNULL(@productno, '') + '%'
    ORDER BY [DBO], [FileTime] DESC
END
GO
CREATE PROCEDURE [dbo].[pdGetQuoUnionListForStandardByPar]
    @companyname varchar(200) = '',
    @name varchar(300) = '',
    @model varchar(200) = '',
    @productno varchar(100) = ''
AS
BEGIN
    EXEC [dbo].[pdGetQuoUnionListByPar] @companyname = @companyname, @name = @name, @model = @model, @productno = @productno, @dbo = 'A'
END
GO
CREATE PROCEDURE [dbo].[pdGetQuoUnionListForQuotationByPar]
    @companyname varchar(200) = '',
    @name varchar(300) = '',
    @model varchar(200) = '',
    @productno varchar(100) = ''
AS
BEGIN
    EXEC [dbo].[pdGetQuoUnionListByPar] @companyname = @companyname, @name = @name, @model = @model, @productno = @productno, @dbo = 'B'
END
GO
CREATE PROCEDURE [dbo].[pdGetQuoUnionListForApparatusByPar]
    @companyname varchar(200) = '',
    @name varchar(300) = '',
    @model varchar(200) = '',
    @productno varchar(100) = ''
AS
BEGIN
    EXEC [dbo].[pdGetQuoUnionListByPar] @companyname = @companyname, @name = @name, @model = @model, @productno = @productno, @dbo = 'C'
END
GO

-- SMS (016), mail (021/006) and eCQS upload (017)
-- 016: gateway settings (no caller) and one SMSDetail row per SMS sent
CREATE TABLE [dbo].[SMSPar] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SMSUrl] varchar(200) NULL,
    [SMSAppkey] varchar(200) NULL,
    [SMSSecret] varchar(200) NULL
)
GO
CREATE TABLE [dbo].[SMSDetail] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SMSExtend] varchar(50) NULL,
    [SMSType] varchar(50) NULL,
    [SMSFeeSign] varchar(50) NULL,
    [SMSParam] varchar(200) NULL,
    [SMSNum] varchar(50) NULL,
    [SMSTemplate] varchar(50) NULL,
    [SMSState] varchar(50) NULL,
    [SMSErrorCode] varchar(200) NULL,
    [SMSDemo] varchar(500) NULL
)
GO
-- 021: each user's address book, sending accounts, mails and attachments
CREATE TABLE [dbo].[TMLinkman] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TORVODEXUserName] varchar(50) NOT NULL,
    [TORVODEXUserLinkmanName] varchar(50) NOT NULL,
    [Telephone] varchar(50) NULL,
    [Fax] varchar(50) NULL,
    [Mobile] varchar(50) NULL,
    [Address] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [ZipCode] varchar(50) NULL,
    [ListOrder] int NOT NULL,
    [CompanyName] varchar(100) NULL,
    [Memo] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[TMOutBox] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TORVODEXUserName] varchar(50) NOT NULL,
    [OutBoxName] varchar(50) NULL,
    [Email] varchar(50) NULL,
    [EmailUserName] varchar(50) NULL,
    [EmailUserPassword] varchar(50) NULL,
    [SMTP] varchar(50) NULL,
    [POP3] varchar(50) NULL,
    [ListOrder] int NOT NULL,
    [Memo] varchar(50) NULL
)
GO
CREATE TABLE [dbo].[TMMail] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TORVODEXUserName] varchar(50) NOT NULL,
    [EmailOutBoxName] varchar(50) NOT NULL,
    [EmailUserName] varchar(50) NULL,
    [EmailPassword] varchar(50) NULL,
    [EmailSMTP] varchar(50) NULL,
    [LinkmanIDS] varchar(200) NULL,
    [LinkmanEmailAddress] text NULL,
    [Title] varchar(200) NULL,
    [EmailContent] text NULL,
    [EmailFrom] varchar(50) NULL,
    [EmailTo] varchar(50) NULL,
    [DateCreated] datetime NULL,
    [DateSent] datetime NULL
)
GO
CREATE TABLE [dbo].[TMAttachment] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TORVODEXUserName] varchar(50) NOT NULL,
    [MailID] int NOT NULL,
    [ListOrder] int NOT NULL,
    [AttachmentName] varchar(50) NULL,
    [FileType] varchar(50) NULL,
    [Data] image NULL,
    [FileName] varchar(50) NULL
)
GO
-- 017: eCQS catalogue, the remembered name → catalogue matches, one upload log per sample, the uploaded certificates
CREATE TABLE [dbo].[T_ECQS_Catalog] (
    [Code] varchar(10) NOT NULL PRIMARY KEY,
    [CatalogName] nvarchar(50) NULL,
    [ClassName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[T_ECQS_Test_Catalog] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AppaName] varchar(300) NOT NULL,
    [CatalogCode] varchar(10) NULL,
    [CatalogLevel] int NOT NULL,
    [CatalogName] nvarchar(50) NULL,
    [ClassName] nvarchar(100) NULL
)
GO
CREATE TABLE [dbo].[T_ECQS_Upload_Log] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FromNo] varchar(20) NOT NULL,
    [ItemNo] int NOT NULL,
    [CatalogCode] varchar(10) NULL,
    [CatalogName] nvarchar(50) NULL,
    [ClassCode] varchar(10) NULL,
    [ClassName] nvarchar(50) NULL,
    [UploadCheck] tinyint NOT NULL,
    [IsUploaded] bit NOT NULL,
    [UploadTime] datetime NULL,
    [Uploader] varchar(20) NULL,
    [AppaID] int NOT NULL,
    [PurposeName] varchar(50) NOT NULL
)
GO
CREATE TABLE [dbo].[T_eCQS_Cert_Upload_Log] (
    [CertNo] varchar(20) NOT NULL PRIMARY KEY,
    [UploadTime] datetime NOT NULL
)
GO
-- each sample with an issued certificate (Step >= 4; FinishDate the latest), with its upload log: UploadCheck 0 not
-- classified, 100 classified, 44 not to upload; PurposeName the log's, else the order's
CREATE VIEW [dbo].[V_ECQS] AS
SELECT a.[ID], a.[FormNo], a.[ItemNo], a.[Name],
    ISNULL(l.[CatalogCode], '') AS [CatalogCode], ISNULL(l.[CatalogName], '') AS [CatalogName],
    ISNULL(l.[ClassCode], '') AS [ClassCode], ISNULL(l.[ClassName], '') AS [ClassName],
    ISNULL(l.[UploadCheck], 0) AS [UploadCheck],
    CASE WHEN ISNULL(l.[PurposeName], '') = '' THEN f.[PurposeName] ELSE l.[PurposeName] END AS [PurposeName],
    c.[FinishDate], CASE WHEN l.[IsUploaded] = 1 THEN 1 ELSE 0 END AS [IsUploaded]
FROM [dbo].[TApparatus] a
    INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
    INNER JOIN (SELECT [FormNo], [FormItemNo], MAX([FinishDate]) AS [FinishDate] FROM [dbo].[TCertDetail]
                WHERE [Step] >= 4 GROUP BY [FormNo], [FormItemNo]) c ON c.[FormNo] = a.[FormNo] AND c.[FormItemNo] = a.[ItemNo]
    LEFT JOIN [dbo].[T_ECQS_Upload_Log] l ON l.[AppaID] = a.[ID]
GO

-- 009 statistics: DIY queries (TDIYSta), the 收件情况 query procedure, the monthly and per-person statistics of SFSummer
-- One row per condition of a DIY query: StaName is the 查询 menu item, ProName the procedure it runs (also the item's
-- right key), ParaName the parameter each condition is sent as, PDataType String/Int32/Decimal/DateTime/Boolean,
-- cmbSql the SQL whose first column fills a drop-down, FHeardText and FWidth the condition column's caption and width.
-- The identity ID keeps `select *` in insertion order, which is the order of the condition columns.
CREATE TABLE [dbo].[TDIYSta] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StaName] nvarchar(50) NOT NULL,
    [ProName] varchar(50) NOT NULL,
    [ParaName] varchar(50) NOT NULL,
    [PDataType] varchar(20) NOT NULL,
    [FHeardText] nvarchar(50) NOT NULL,
    [FWidth] varchar(10) NOT NULL,
    [cmbSql] nvarchar(500) NULL
)
GO
-- 收件情况: the samples received from @start to @end (whole days); every condition arrives as text (dates in the
-- client's culture, check boxes as True/False); '' or 全部 sets no limit. @isfinished True keeps finished samples,
-- False open ones.
CREATE PROCEDURE [dbo].[proDIYApparatusInfo]
    @start varchar(50) = '',
    @end varchar(50) = '',
    @type nvarchar(50) = '',
    @companyname nvarchar(200) = '',
    @isfinished varchar(10) = ''
AS
BEGIN
    SELECT a.[FormNo] AS [订单号], a.[ItemNo] AS [序号], a.[DateReceive] AS [收件日期], f.[Type] AS [订单类型],
        f.[CompanyName] AS [委托单位], a.[Name] AS [样品名称], a.[Model] AS [型号], a.[Quantity] AS [数量],
        a.[Fee_Amount] AS [金额], a.[State] AS [状态], a.[IsFinished] AS [已完成]
    FROM [dbo].[TApparatus] a
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
    WHERE (ISNULL(@start, '') = '' OR DATEDIFF(day, CAST(@start AS datetime), a.[DateReceive]) >= 0)
        AND (ISNULL(@end, '') = '' OR DATEDIFF(day, a.[DateReceive], CAST(@end AS datetime)) >= 0)
        AND (ISNULL(@type, '') IN ('', N'全部') OR f.[Type] = @type)
        AND (ISNULL(@companyname, '') = '' OR f.[CompanyName] LIKE '%' + @companyname + '%')
        AND (ISNULL(@isfinished, '') = '' OR @isfinished = 'True' AND a.[IsFinished] = 1 OR @isfinished = 'False' AND a.[IsFinished] = 0)
    ORDER BY a.[DateReceive], a.[FormNo], a.[ItemNo]
END
GO
-- SFSummer.SumMonthSta: one row for the team (@teamcode = TApparatus.[Group]) in the calendar month of @start, in the
-- column order SFSummer reads by position: the due (Fee_DisAmount) and paid (Fee_ActualPay) fees of its samples and
-- their difference against the paid sum as text (↑/↓ and a percentage, or 0 when nothing was paid), the same for the
-- samples of 外检 orders, the pieces finished and received in the month, and the sample lines received. @type as in
-- pdInfoSumDepartment; @consigntype and @worktype ('' = no limit) are TForm.Type and TApparatus.TestType.
CREATE PROCEDURE [dbo].[pdInfoSumMonthSta]
    @start datetime,
    @teamname varchar(50) = '',
    @teamcode varchar(50) = '',
    @type int = 0,
    @consigntype varchar(50) = '',
    @worktype varchar(50) = ''
AS
BEGIN
    SELECT s.[TeamName], s.[TeamCode], s.[RecDesignCost], s.[ActualDesignCost],
        CASE WHEN s.[ActualDesignCost] = 0 THEN '0' ELSE CASE WHEN s.[RecDesignCost] >= s.[ActualDesignCost] THEN N'↑' ELSE N'↓' END
            + CAST(CAST(ABS(s.[RecDesignCost] - s.[ActualDesignCost]) * 100 / s.[ActualDesignCost] AS decimal(18,2)) AS varchar(20)) + '%' END AS [DesignCostRate],
        s.[RecTransOutCost], s.[ActualTransOutCost],
        CASE WHEN s.[ActualTransOutCost] = 0 THEN '0' ELSE CASE WHEN s.[RecTransOutCost] >= s.[ActualTransOutCost] THEN N'↑' ELSE N'↓' END
            + CAST(CAST(ABS(s.[RecTransOutCost] - s.[ActualTransOutCost]) * 100 / s.[ActualTransOutCost] AS decimal(18,2)) AS varchar(20)) + '%' END AS [TransOutCostRate],
        s.[FSNumber], s.[SHNumber], s.[Count]
    FROM (SELECT @teamname AS [TeamName], @teamcode AS [TeamCode],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) THEN a.[Fee_DisAmount] ELSE 0 END), 0) AS [RecDesignCost],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) THEN a.[Fee_ActualPay] ELSE 0 END), 0) AS [ActualDesignCost],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) AND f.[Type] = N'外检' THEN a.[Fee_DisAmount] ELSE 0 END), 0) AS [RecTransOutCost],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) AND f.[Type] = N'外检' THEN a.[Fee_ActualPay] ELSE 0 END), 0) AS [ActualTransOutCost],
            ISNULL(SUM(CASE WHEN a.[IsFinished] = 1 AND YEAR(a.[DateFinished]) = YEAR(@start) AND MONTH(a.[DateFinished]) = MONTH(@start) THEN a.[Quantity] ELSE 0 END), 0) AS [FSNumber],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) THEN a.[Quantity] ELSE 0 END), 0) AS [SHNumber],
            ISNULL(SUM(CASE WHEN YEAR(a.[DateReceive]) = YEAR(@start) AND MONTH(a.[DateReceive]) = MONTH(@start) THEN 1 ELSE 0 END), 0) AS [Count]
        FROM [dbo].[TApparatus] a
            INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
        WHERE a.[Group] = @teamcode
            AND f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
            AND (ISNULL(@consigntype, '') = '' OR f.[Type] = @consigntype) AND (ISNULL(@worktype, '') = '' OR a.[TestType] = @worktype)) s
END
GO
-- SFSummer.SumSingleSta: one row per team (its name), then for each person one row per team with the number of
-- certificates (ExcuteMan "ID.Name") on the team's samples received from @start to @end; @type as above.
CREATE PROCEDURE [dbo].[pdInfoSumSingleSta]
    @start datetime = NULL,
    @end datetime = NULL,
    @teamname varchar(50) = '',
    @teamcode varchar(50) = ''
AS
BEGIN
    SELECT @teamname AS [小组]
END
GO
CREATE PROCEDURE [dbo].[pdInfoSumSingleStaByUserName]
    @start datetime = NULL,
    @end datetime = NULL,
    @teamname varchar(50) = '',
    @teamcode varchar(50) = '',
    @type int = 0,
    @username varchar(50) = '',
    @consigntype varchar(50) = '',
    @worktype varchar(50) = ''
AS
BEGIN
    SELECT COUNT(*) AS [CertCount]
    FROM [dbo].[TCertDetail] c
        INNER JOIN [dbo].[TApparatus] a ON a.[FormNo] = c.[FormNo] AND a.[ItemNo] = c.[FormItemNo]
        INNER JOIN [dbo].[TForm] f ON f.[FormNo] = a.[FormNo]
    WHERE a.[Group] = @teamcode AND c.[ExcuteMan] LIKE @username + '.%'
        AND f.[Type] = CASE @type WHEN 1 THEN N'外检' WHEN 2 THEN N'内检' WHEN 3 THEN N'巡检' ELSE f.[Type] END
        AND (@start IS NULL OR DATEDIFF(day, @start, a.[DateReceive]) >= 0) AND (@end IS NULL OR DATEDIFF(day, a.[DateReceive], @end) >= 0)
        AND (ISNULL(@consigntype, '') = '' OR f.[Type] = @consigntype) AND (ISNULL(@worktype, '') = '' OR a.[TestType] = @worktype)
END
GO
-- public settings and administration (008, 029): holidays of the work-day window (DSHoliday)
CREATE TABLE [dbo].[Holiday] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Holiday] datetime NOT NULL
)
GO
