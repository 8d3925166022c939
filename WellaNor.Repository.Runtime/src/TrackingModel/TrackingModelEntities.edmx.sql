-- Creates the tables of TrackingModelEntities (WellaNor.Repository.TrackingModel). Run on an empty catalog; statements are separated by GO.
SET QUOTED_IDENTIFIER OFF;
GO
-- Creating table 'TrackingSources'
CREATE TABLE [dbo].[TrackingSources] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_TrackingSources] PRIMARY KEY ([Id])
);
GO
-- Creating table 'TrackingCategories'
CREATE TABLE [dbo].[TrackingCategories] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [IsCustom] bit NOT NULL,
    CONSTRAINT [PK_TrackingCategories] PRIMARY KEY ([Id])
);
GO
-- Creating table 'TrackingLogItems'
CREATE TABLE [dbo].[TrackingLogItems] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [LogDatetimeUtc] datetime NOT NULL,
    [MachineName] nvarchar(max) NULL,
    [Message] nvarchar(max) NULL,
    [StackTrace] nvarchar(max) NULL,
    [UserName] nvarchar(max) NULL,
    [TrackingSource_Id] int NULL,
    [TrackingCategory_Id] int NULL,
    CONSTRAINT [PK_TrackingLogItems] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditModules'
CREATE TABLE [dbo].[AuditModules] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_AuditModules] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditModuleActions'
CREATE TABLE [dbo].[AuditModuleActions] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [AuditModule_Id] int NULL,
    CONSTRAINT [PK_AuditModuleActions] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditLogItems'
CREATE TABLE [dbo].[AuditLogItems] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [LogDatetimeUtc] datetime NOT NULL,
    [Message] nvarchar(max) NULL,
    [UserName] nvarchar(max) NULL,
    [EntityName] nvarchar(max) NULL,
    [EntityInstanceId] nvarchar(max) NULL,
    [EntityInstanceName] nvarchar(max) NULL,
    [TrackingSource_Id] int NULL,
    [AuditModuleAction_Id] int NULL,
    CONSTRAINT [PK_AuditLogItems] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditLogItemProperties'
CREATE TABLE [dbo].[AuditLogItemProperties] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [IsEncyrpted] bit NOT NULL,
    [AuditLogItem_Id] int NULL,
    CONSTRAINT [PK_AuditLogItemProperties] PRIMARY KEY ([Id])
);
GO
ALTER TABLE [dbo].[TrackingLogItems] ADD CONSTRAINT [FK_TrackingLogItem_TrackingSource] FOREIGN KEY ([TrackingSource_Id]) REFERENCES [dbo].[TrackingSources] ([Id]);
GO
ALTER TABLE [dbo].[TrackingLogItems] ADD CONSTRAINT [FK_TrackingLogItem_TrackingCategory] FOREIGN KEY ([TrackingCategory_Id]) REFERENCES [dbo].[TrackingCategories] ([Id]);
GO
ALTER TABLE [dbo].[AuditModuleActions] ADD CONSTRAINT [FK_AuditModuleAction_AuditModule] FOREIGN KEY ([AuditModule_Id]) REFERENCES [dbo].[AuditModules] ([Id]);
GO
ALTER TABLE [dbo].[AuditLogItems] ADD CONSTRAINT [FK_AuditLogItem_TrackingSource] FOREIGN KEY ([TrackingSource_Id]) REFERENCES [dbo].[TrackingSources] ([Id]);
GO
ALTER TABLE [dbo].[AuditLogItems] ADD CONSTRAINT [FK_AuditLogItem_AuditModuleAction] FOREIGN KEY ([AuditModuleAction_Id]) REFERENCES [dbo].[AuditModuleActions] ([Id]);
GO
ALTER TABLE [dbo].[AuditLogItemProperties] ADD CONSTRAINT [FK_AuditLogItemProperty_AuditLogItem] FOREIGN KEY ([AuditLogItem_Id]) REFERENCES [dbo].[AuditLogItems] ([Id]);
GO
