-- Creates the tables of CoreModelEntities (WellaNor.Repository.CoreModel). Run on an empty catalog; statements are separated by GO.
SET QUOTED_IDENTIFIER OFF;
GO
-- Creating table 'GlobalPropertyGroups'
CREATE TABLE [dbo].[GlobalPropertyGroups] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_GlobalPropertyGroups] PRIMARY KEY ([Id])
);
GO
-- Creating table 'GlobalPropertySubGroups'
CREATE TABLE [dbo].[GlobalPropertySubGroups] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NULL,
    [GlobalPropertyGroup_Id] int NULL,
    CONSTRAINT [PK_GlobalPropertySubGroups] PRIMARY KEY ([Id])
);
GO
-- Creating table 'GlobalPropertyItems'
CREATE TABLE [dbo].[GlobalPropertyItems] (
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
ALTER TABLE [dbo].[GlobalPropertySubGroups] ADD CONSTRAINT [FK_GlobalPropertySubGroup_GlobalPropertyGroup] FOREIGN KEY ([GlobalPropertyGroup_Id]) REFERENCES [dbo].[GlobalPropertyGroups] ([Id]);
GO
ALTER TABLE [dbo].[GlobalPropertyItems] ADD CONSTRAINT [FK_GlobalPropertyItem_GlobalPropertySubGroup] FOREIGN KEY ([GlobalPropertySubGroup_Id]) REFERENCES [dbo].[GlobalPropertySubGroups] ([Id]);
GO
