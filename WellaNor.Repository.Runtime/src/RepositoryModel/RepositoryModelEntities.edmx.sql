-- Creates the tables of RepositoryModelEntities (WellaNor.Repository.RepositoryModel). Run on an empty catalog; statements are separated by GO.
SET QUOTED_IDENTIFIER OFF;
GO
-- Creating table 'RepositoryAssemblies'
CREATE TABLE [dbo].[RepositoryAssemblies] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [FileName] nvarchar(max) NOT NULL,
    [FullyQualifiedName] nvarchar(max) NOT NULL,
    [Content] varbinary(max) NULL,
    CONSTRAINT [PK_RepositoryAssemblies] PRIMARY KEY ([Id])
);
GO
-- Creating table 'ClrTypes'
CREATE TABLE [dbo].[ClrTypes] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [TypeName] nvarchar(max) NOT NULL,
    [Namespace] nvarchar(max) NULL,
    [Assembly_Id] int NULL,
    CONSTRAINT [PK_ClrTypes] PRIMARY KEY ([Id])
);
GO
-- Creating table 'Models'
CREATE TABLE [dbo].[Models] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [ConnectionString] nvarchar(max) NULL,
    [AuthorizationStore] nvarchar(max) NULL,
    [ClrType_Id] int NULL,
    CONSTRAINT [PK_Models] PRIMARY KEY ([Id])
);
GO
-- Creating table 'RepositoryEntities'
CREATE TABLE [dbo].[RepositoryEntities] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Namespace] nvarchar(max) NULL,
    [EntitySetName] nvarchar(max) NOT NULL,
    [Model_Id] int NULL,
    CONSTRAINT [PK_RepositoryEntities] PRIMARY KEY ([Id])
);
GO
-- Creating table 'EntityPermissions'
CREATE TABLE [dbo].[EntityPermissions] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [TaskName] nvarchar(max) NOT NULL,
    [PermissionType] nvarchar(max) NOT NULL,
    [Entity_Id] int NULL,
    CONSTRAINT [PK_EntityPermissions] PRIMARY KEY ([Id])
);
GO
-- Creating table 'EntityPermissionFilters'
CREATE TABLE [dbo].[EntityPermissionFilters] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [PropertyName] nvarchar(max) NOT NULL,
    [Expression] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [EntityPermission_Id] int NULL,
    CONSTRAINT [PK_EntityPermissionFilters] PRIMARY KEY ([Id])
);
GO
-- Creating table 'SkillGroups'
CREATE TABLE [dbo].[SkillGroups] (
    [Id] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_SkillGroups] PRIMARY KEY ([Id])
);
GO
-- Creating table 'Skills'
CREATE TABLE [dbo].[Skills] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [SkillGroup_Id] int NULL,
    CONSTRAINT [PK_Skills] PRIMARY KEY ([Id])
);
GO
-- Creating table 'DEMs'
CREATE TABLE [dbo].[DEMs] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [InstanceName] nvarchar(max) NOT NULL,
    [FriendlyName] nvarchar(max) NOT NULL,
    [HostName] nvarchar(max) NULL,
    [IsOnline] bit NOT NULL,
    [IsOrchestrator] bit NOT NULL,
    [LastPing] datetime NULL,
    [LastCompletedWorkflowDatetime] datetime NULL,
    [SessionId] uniqueidentifier NULL,
    CONSTRAINT [PK_DEMs] PRIMARY KEY ([Id])
);
GO
-- Creating table 'DEMActiveOrchestrators'
CREATE TABLE [dbo].[DEMActiveOrchestrators] (
    [Id] int NOT NULL,
    [StartedProcessingTasksDatetime] datetime NULL,
    [DEM_Id] int NULL,
    CONSTRAINT [PK_DEMActiveOrchestrators] PRIMARY KEY ([Id])
);
GO
-- Creating table 'OrchestratorTasks'
CREATE TABLE [dbo].[OrchestratorTasks] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Revision] int NOT NULL,
    [ExecutionIntervalSeconds] int NOT NULL,
    [XamlDefinition] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_OrchestratorTasks] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowDefinitions'
CREATE TABLE [dbo].[WorkflowDefinitions] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Revision] int NOT NULL,
    [IsRunOneOnly] bit NOT NULL,
    [XamlDefinition] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_WorkflowDefinitions] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowDefinitionSkillExpressions'
CREATE TABLE [dbo].[WorkflowDefinitionSkillExpressions] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Expression] nvarchar(max) NOT NULL,
    [ProcessOrder] int NOT NULL,
    [WorkflowDefinition_Id] int NULL,
    CONSTRAINT [PK_WorkflowDefinitionSkillExpressions] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowInstances'
CREATE TABLE [dbo].[WorkflowInstances] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [CreatedDatetime] datetime NOT NULL,
    [ClaimedDatetime] datetime NULL,
    [ExecutionState] smallint NOT NULL,
    [DEMSessionId] uniqueidentifier NULL,
    [TriggeringUser] nvarchar(max) NULL,
    [DEM_Id] int NULL,
    [WorkflowDefinition_Id] int NULL,
    [WorkflowSchedule_Id] int NULL,
    [WorkflowHistoryResult_Id] int NULL,
    CONSTRAINT [PK_WorkflowInstances] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowInstanceArguments'
CREATE TABLE [dbo].[WorkflowInstanceArguments] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [WorkflowInstance_Id] int NULL,
    CONSTRAINT [PK_WorkflowInstanceArguments] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowSchedules'
CREATE TABLE [dbo].[WorkflowSchedules] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsActive] bit NOT NULL,
    [IsSystemGenerated] bit NOT NULL,
    [TriggeringUser] nvarchar(max) NULL,
    [StartDatetime] datetime NULL,
    [LastRunDatetime] datetime NULL,
    [LastSuccessfulRunDatetime] datetime NULL,
    [NextRunDatetime] datetime NULL,
    [IntervalMinutes] int NULL,
    [TimeOfDay] int NULL,
    [DayOfWeek] smallint NULL,
    [OccurrenceOfMonth] smallint NULL,
    [WorkflowDefinition_Id] int NULL,
    CONSTRAINT [PK_WorkflowSchedules] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowScheduleArguments'
CREATE TABLE [dbo].[WorkflowScheduleArguments] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [WorkflowSchedule_Id] int NULL,
    CONSTRAINT [PK_WorkflowScheduleArguments] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowHistoryInstances'
CREATE TABLE [dbo].[WorkflowHistoryInstances] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [WorkflowInstanceId] int NOT NULL,
    [WorkflowDefinitionId] int NOT NULL,
    [WorkflowDefinitionName] nvarchar(max) NOT NULL,
    [WorkflowScheduleId] int NULL,
    [WorkflowScheduleName] nvarchar(max) NULL,
    [TriggeringUser] nvarchar(max) NULL,
    [CreatedDatetime] datetime NOT NULL,
    [Skills] nvarchar(max) NULL,
    CONSTRAINT [PK_WorkflowHistoryInstances] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowHistoryArguments'
CREATE TABLE [dbo].[WorkflowHistoryArguments] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NULL,
    [WorkflowHistoryInstance_Id] int NULL,
    CONSTRAINT [PK_WorkflowHistoryArguments] PRIMARY KEY ([Id])
);
GO
-- Creating table 'WorkflowHistoryResults'
CREATE TABLE [dbo].[WorkflowHistoryResults] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [ResultCode] smallint NULL,
    [ResultText] nvarchar(max) NULL,
    [ClaimedDatetime] datetime NULL,
    [CompletedDatetime] datetime NULL,
    [DEMInstanceName] nvarchar(max) NULL,
    [TrackingLogItemId] int NULL,
    [WorkflowHistoryInstance_Id] int NULL,
    CONSTRAINT [PK_WorkflowHistoryResults] PRIMARY KEY ([Id])
);
GO
-- Creating table 'CacheDependencyObjects'
CREATE TABLE [dbo].[CacheDependencyObjects] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DependencyName] nvarchar(max) NOT NULL,
    [LastUpdateDate] datetime NOT NULL,
    CONSTRAINT [PK_CacheDependencyObjects] PRIMARY KEY ([Id])
);
GO
-- Creating table 'DEMSkill'
CREATE TABLE [dbo].[DEMSkill] (
    [DEM_Id] int NOT NULL,
    [Skill_Id] int NOT NULL,
    CONSTRAINT [PK_DEMSkill] PRIMARY KEY ([DEM_Id], [Skill_Id])
);
GO
-- Creating table 'WorkflowDefinitionSkill'
CREATE TABLE [dbo].[WorkflowDefinitionSkill] (
    [WorkflowDefinition_Id] int NOT NULL,
    [Skill_Id] int NOT NULL,
    CONSTRAINT [PK_WorkflowDefinitionSkill] PRIMARY KEY ([WorkflowDefinition_Id], [Skill_Id])
);
GO
-- Creating table 'WorkflowInstanceSkill'
CREATE TABLE [dbo].[WorkflowInstanceSkill] (
    [WorkflowInstance_Id] int NOT NULL,
    [Skill_Id] int NOT NULL,
    CONSTRAINT [PK_WorkflowInstanceSkill] PRIMARY KEY ([WorkflowInstance_Id], [Skill_Id])
);
GO
ALTER TABLE [dbo].[ClrTypes] ADD CONSTRAINT [FK_ClrType_Assembly] FOREIGN KEY ([Assembly_Id]) REFERENCES [dbo].[RepositoryAssemblies] ([Id]);
GO
ALTER TABLE [dbo].[Models] ADD CONSTRAINT [FK_Model_ClrType] FOREIGN KEY ([ClrType_Id]) REFERENCES [dbo].[ClrTypes] ([Id]);
GO
ALTER TABLE [dbo].[RepositoryEntities] ADD CONSTRAINT [FK_RepositoryEntity_Model] FOREIGN KEY ([Model_Id]) REFERENCES [dbo].[Models] ([Id]);
GO
ALTER TABLE [dbo].[EntityPermissions] ADD CONSTRAINT [FK_EntityPermission_Entity] FOREIGN KEY ([Entity_Id]) REFERENCES [dbo].[RepositoryEntities] ([Id]);
GO
ALTER TABLE [dbo].[EntityPermissionFilters] ADD CONSTRAINT [FK_EntityPermissionFilter_EntityPermission] FOREIGN KEY ([EntityPermission_Id]) REFERENCES [dbo].[EntityPermissions] ([Id]);
GO
ALTER TABLE [dbo].[Skills] ADD CONSTRAINT [FK_Skill_SkillGroup] FOREIGN KEY ([SkillGroup_Id]) REFERENCES [dbo].[SkillGroups] ([Id]);
GO
ALTER TABLE [dbo].[DEMActiveOrchestrators] ADD CONSTRAINT [FK_DEMActiveOrchestrator_DEM] FOREIGN KEY ([DEM_Id]) REFERENCES [dbo].[DEMs] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstances] ADD CONSTRAINT [FK_WorkflowInstance_DEM] FOREIGN KEY ([DEM_Id]) REFERENCES [dbo].[DEMs] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowDefinitionSkillExpressions] ADD CONSTRAINT [FK_WorkflowDefinitionSkillExpression_WorkflowDefinition] FOREIGN KEY ([WorkflowDefinition_Id]) REFERENCES [dbo].[WorkflowDefinitions] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstances] ADD CONSTRAINT [FK_WorkflowInstance_WorkflowDefinition] FOREIGN KEY ([WorkflowDefinition_Id]) REFERENCES [dbo].[WorkflowDefinitions] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowSchedules] ADD CONSTRAINT [FK_WorkflowSchedule_WorkflowDefinition] FOREIGN KEY ([WorkflowDefinition_Id]) REFERENCES [dbo].[WorkflowDefinitions] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstanceArguments] ADD CONSTRAINT [FK_WorkflowInstanceArgument_WorkflowInstance] FOREIGN KEY ([WorkflowInstance_Id]) REFERENCES [dbo].[WorkflowInstances] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstances] ADD CONSTRAINT [FK_WorkflowInstance_WorkflowSchedule] FOREIGN KEY ([WorkflowSchedule_Id]) REFERENCES [dbo].[WorkflowSchedules] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowScheduleArguments] ADD CONSTRAINT [FK_WorkflowScheduleArgument_WorkflowSchedule] FOREIGN KEY ([WorkflowSchedule_Id]) REFERENCES [dbo].[WorkflowSchedules] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstances] ADD CONSTRAINT [FK_WorkflowInstance_WorkflowHistoryResult] FOREIGN KEY ([WorkflowHistoryResult_Id]) REFERENCES [dbo].[WorkflowHistoryResults] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowHistoryResults] ADD CONSTRAINT [FK_WorkflowHistoryResult_WorkflowHistoryInstance] FOREIGN KEY ([WorkflowHistoryInstance_Id]) REFERENCES [dbo].[WorkflowHistoryInstances] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowHistoryArguments] ADD CONSTRAINT [FK_WorkflowHistoryArgument_WorkflowHistoryInstance] FOREIGN KEY ([WorkflowHistoryInstance_Id]) REFERENCES [dbo].[WorkflowHistoryInstances] ([Id]);
GO
ALTER TABLE [dbo].[DEMSkill] ADD CONSTRAINT [FK_DEMSkill_DEM] FOREIGN KEY ([DEM_Id]) REFERENCES [dbo].[DEMs] ([Id]);
GO
ALTER TABLE [dbo].[DEMSkill] ADD CONSTRAINT [FK_DEMSkill_Skill] FOREIGN KEY ([Skill_Id]) REFERENCES [dbo].[Skills] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowDefinitionSkill] ADD CONSTRAINT [FK_WorkflowDefinitionSkill_WorkflowDefinition] FOREIGN KEY ([WorkflowDefinition_Id]) REFERENCES [dbo].[WorkflowDefinitions] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowDefinitionSkill] ADD CONSTRAINT [FK_WorkflowDefinitionSkill_Skill] FOREIGN KEY ([Skill_Id]) REFERENCES [dbo].[Skills] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstanceSkill] ADD CONSTRAINT [FK_WorkflowInstanceSkill_WorkflowInstance] FOREIGN KEY ([WorkflowInstance_Id]) REFERENCES [dbo].[WorkflowInstances] ([Id]);
GO
ALTER TABLE [dbo].[WorkflowInstanceSkill] ADD CONSTRAINT [FK_WorkflowInstanceSkill_Skill] FOREIGN KEY ([Skill_Id]) REFERENCES [dbo].[Skills] ([Id]);
GO
-- The latest result of each workflow history instance (CREATE VIEW must start its own batch)
EXEC('CREATE VIEW [dbo].[WorkflowHistoryLatestResultViews] AS SELECT r.[WorkflowHistoryInstance_Id] AS [Id], r.[ResultCode], r.[ResultText], r.[ClaimedDatetime], r.[CompletedDatetime] FROM [dbo].[WorkflowHistoryResults] r WHERE r.[Id] = (SELECT MAX(x.[Id]) FROM [dbo].[WorkflowHistoryResults] x WHERE x.[WorkflowHistoryInstance_Id] = r.[WorkflowHistoryInstance_Id])');
GO
