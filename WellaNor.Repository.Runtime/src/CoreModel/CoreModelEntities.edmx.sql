-- Creates the tables of CoreModelEntities (WellaNor.Repository.CoreModel). Run on an empty catalog; statements are separated by GO.
SET QUOTED_IDENTIFIER OFF;
GO
CREATE SCHEMA [WellaNor.Core];
GO
-- Creating table 'GlobalPropertyGroups'
CREATE TABLE [WellaNor.Core].[GlobalPropertyGroups] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_GlobalPropertyGroups] PRIMARY KEY ([Id])
);
GO
-- Creating table 'GlobalPropertySubGroups'
CREATE TABLE [WellaNor.Core].[GlobalPropertySubGroups] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NULL,
    [GlobalPropertyGroup_Id] int NULL,
    CONSTRAINT [PK_GlobalPropertySubGroups] PRIMARY KEY ([Id])
);
GO
-- Creating table 'GlobalPropertyItems'
CREATE TABLE [WellaNor.Core].[GlobalPropertyItem] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [DisplayName] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Value] nvarchar(max) NULL,
    [IsEncrypted] bit NOT NULL,
    [IsHidden] bit NOT NULL,
    [IsReadOnly] bit NOT NULL,
    [GlobalPropertySubGroup_Id] int NULL,
    CONSTRAINT [PK_GlobalPropertyItems] PRIMARY KEY ([Id])
);
GO
ALTER TABLE [WellaNor.Core].[GlobalPropertySubGroups] ADD CONSTRAINT [FK_GlobalPropertySubGroup_GlobalPropertyGroup] FOREIGN KEY ([GlobalPropertyGroup_Id]) REFERENCES [WellaNor.Core].[GlobalPropertyGroups] ([Id]);
GO
ALTER TABLE [WellaNor.Core].[GlobalPropertyItem] ADD CONSTRAINT [FK_GlobalPropertyItem_GlobalPropertySubGroup] FOREIGN KEY ([GlobalPropertySubGroup_Id]) REFERENCES [WellaNor.Core].[GlobalPropertySubGroups] ([Id]);
GO
