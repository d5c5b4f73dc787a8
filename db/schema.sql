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
