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
