-- Creates the tables of TrackingModelEntities (WellaNor.Repository.TrackingModel). Run on an empty catalog; statements are separated by GO.
SET QUOTED_IDENTIFIER OFF;
GO
CREATE SCHEMA [WellaNor.Tracking];
GO
-- Creating table 'TrackingSources'
CREATE TABLE [WellaNor.Tracking].[TrackingSources] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_TrackingSources] PRIMARY KEY ([Id])
);
GO
-- Creating table 'TrackingCategories'
CREATE TABLE [WellaNor.Tracking].[TrackingCategories] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [IsCustom] bit NOT NULL,
    CONSTRAINT [PK_TrackingCategories] PRIMARY KEY ([Id])
);
GO
-- Creating table 'TrackingLogItems'
CREATE TABLE [WellaNor.Tracking].[TrackingLogItems] (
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
CREATE TABLE [WellaNor.Tracking].[AuditModules] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_AuditModules] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditModuleActions'
CREATE TABLE [WellaNor.Tracking].[AuditModuleActions] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [AuditModule_Id] int NULL,
    CONSTRAINT [PK_AuditModuleActions] PRIMARY KEY ([Id])
);
GO
-- Creating table 'AuditLogItems'
CREATE TABLE [WellaNor.Tracking].[AuditLogItems] (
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
CREATE TABLE [WellaNor.Tracking].[AuditLogItemProperties] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [IsEncyrpted] bit NOT NULL,
    [AuditLogItem_Id] int NULL,
    CONSTRAINT [PK_AuditLogItemProperties] PRIMARY KEY ([Id])
);
GO
ALTER TABLE [WellaNor.Tracking].[TrackingLogItems] ADD CONSTRAINT [FK_TrackingLogItem_TrackingSource] FOREIGN KEY ([TrackingSource_Id]) REFERENCES [WellaNor.Tracking].[TrackingSources] ([Id]);
GO
ALTER TABLE [WellaNor.Tracking].[TrackingLogItems] ADD CONSTRAINT [FK_TrackingLogItem_TrackingCategory] FOREIGN KEY ([TrackingCategory_Id]) REFERENCES [WellaNor.Tracking].[TrackingCategories] ([Id]);
GO
ALTER TABLE [WellaNor.Tracking].[AuditModuleActions] ADD CONSTRAINT [FK_AuditModuleAction_AuditModule] FOREIGN KEY ([AuditModule_Id]) REFERENCES [WellaNor.Tracking].[AuditModules] ([Id]);
GO
ALTER TABLE [WellaNor.Tracking].[AuditLogItems] ADD CONSTRAINT [FK_AuditLogItem_TrackingSource] FOREIGN KEY ([TrackingSource_Id]) REFERENCES [WellaNor.Tracking].[TrackingSources] ([Id]);
GO
ALTER TABLE [WellaNor.Tracking].[AuditLogItems] ADD CONSTRAINT [FK_AuditLogItem_AuditModuleAction] FOREIGN KEY ([AuditModuleAction_Id]) REFERENCES [WellaNor.Tracking].[AuditModuleActions] ([Id]);
GO
ALTER TABLE [WellaNor.Tracking].[AuditLogItemProperties] ADD CONSTRAINT [FK_AuditLogItemProperty_AuditLogItem] FOREIGN KEY ([AuditLogItem_Id]) REFERENCES [WellaNor.Tracking].[AuditLogItems] ([Id]);
GO
