using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects;

namespace WellaNor.Repository.Runtime.RepositoryModel
{
    /// <summary>
    /// The RepositoryModel of the repository database (RepositoryModelEntities.edmx).
    /// </summary>
    public partial class RepositoryModelEntities : ObjectContext
    {
        /// <summary>
        /// Serves both as the default connection string name and as the entity container name, so
        /// it must match the container in the model.
        /// </summary>
        private const string ContainerName = "RepositoryModelEntities";

        /// <summary>
        /// Each set is created on first access and then reused for the life of this context.
        /// </summary>
        private ObjectSet<RepositoryAssembly> repositoryAssemblies;
        private ObjectSet<ClrType> clrTypes;
        private ObjectSet<Model> models;
        private ObjectSet<RepositoryEntity> repositoryEntities;
        private ObjectSet<EntityPermission> entityPermissions;
        private ObjectSet<EntityPermissionFilter> entityPermissionFilters;
        private ObjectSet<SkillGroup> skillGroups;
        private ObjectSet<Skill> skills;
        private ObjectSet<DEM> dEMs;
        private ObjectSet<DEMActiveOrchestrator> dEMActiveOrchestrators;
        private ObjectSet<OrchestratorTask> orchestratorTasks;
        private ObjectSet<WorkflowDefinition> workflowDefinitions;
        private ObjectSet<WorkflowDefinitionSkillExpression> workflowDefinitionSkillExpressions;
        private ObjectSet<WorkflowInstance> workflowInstances;
        private ObjectSet<WorkflowInstanceArgument> workflowInstanceArguments;
        private ObjectSet<WorkflowSchedule> workflowSchedules;
        private ObjectSet<WorkflowScheduleArgument> workflowScheduleArguments;
        private ObjectSet<WorkflowHistoryInstance> workflowHistoryInstances;
        private ObjectSet<WorkflowHistoryArgument> workflowHistoryArguments;
        private ObjectSet<WorkflowHistoryResult> workflowHistoryResults;
        private ObjectSet<WorkflowHistoryLatestResultView> workflowHistoryLatestResultViews;
        private ObjectSet<CacheDependencyObject> cacheDependencyObjects;

        /// <summary>
        /// Initializes a new RepositoryModelEntities object from the connection string of that name in the config file.
        /// </summary>
        public RepositoryModelEntities()
            : base("name=" + ContainerName, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new RepositoryModelEntities object.
        /// </summary>
        public RepositoryModelEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new RepositoryModelEntities object.
        /// </summary>
        public RepositoryModelEntities(EntityConnection connection)
            : base(connection, ContainerName)
        {
        }

        public ObjectSet<RepositoryAssembly> RepositoryAssemblies
        {
            // The set name must match an entity set in the container; a mismatch throws on first
            // access, not at construction.
            get { return this.repositoryAssemblies ?? (this.repositoryAssemblies = this.CreateObjectSet<RepositoryAssembly>("RepositoryAssemblies")); }
        }

        public void AddToRepositoryAssemblies(RepositoryAssembly value)
        {
            // The object is only marked as added; nothing reaches the database until SaveChanges.
            this.AddObject("RepositoryAssemblies", value);
        }

        public ObjectSet<ClrType> ClrTypes
        {
            get { return this.clrTypes ?? (this.clrTypes = this.CreateObjectSet<ClrType>("ClrTypes")); }
        }

        public void AddToClrTypes(ClrType value)
        {
            this.AddObject("ClrTypes", value);
        }

        public ObjectSet<Model> Models
        {
            get { return this.models ?? (this.models = this.CreateObjectSet<Model>("Models")); }
        }

        public void AddToModels(Model value)
        {
            this.AddObject("Models", value);
        }

        public ObjectSet<RepositoryEntity> RepositoryEntities
        {
            get { return this.repositoryEntities ?? (this.repositoryEntities = this.CreateObjectSet<RepositoryEntity>("RepositoryEntities")); }
        }

        public void AddToRepositoryEntities(RepositoryEntity value)
        {
            this.AddObject("RepositoryEntities", value);
        }

        public ObjectSet<EntityPermission> EntityPermissions
        {
            get { return this.entityPermissions ?? (this.entityPermissions = this.CreateObjectSet<EntityPermission>("EntityPermissions")); }
        }

        public void AddToEntityPermissions(EntityPermission value)
        {
            this.AddObject("EntityPermissions", value);
        }

        public ObjectSet<EntityPermissionFilter> EntityPermissionFilters
        {
            get { return this.entityPermissionFilters ?? (this.entityPermissionFilters = this.CreateObjectSet<EntityPermissionFilter>("EntityPermissionFilters")); }
        }

        public void AddToEntityPermissionFilters(EntityPermissionFilter value)
        {
            this.AddObject("EntityPermissionFilters", value);
        }

        public ObjectSet<SkillGroup> SkillGroups
        {
            get { return this.skillGroups ?? (this.skillGroups = this.CreateObjectSet<SkillGroup>("SkillGroups")); }
        }

        public void AddToSkillGroups(SkillGroup value)
        {
            this.AddObject("SkillGroups", value);
        }

        public ObjectSet<Skill> Skills
        {
            get { return this.skills ?? (this.skills = this.CreateObjectSet<Skill>("Skills")); }
        }

        public void AddToSkills(Skill value)
        {
            this.AddObject("Skills", value);
        }

        public ObjectSet<DEM> DEMs
        {
            get { return this.dEMs ?? (this.dEMs = this.CreateObjectSet<DEM>("DEMs")); }
        }

        public void AddToDEMs(DEM value)
        {
            this.AddObject("DEMs", value);
        }

        public ObjectSet<DEMActiveOrchestrator> DEMActiveOrchestrators
        {
            get { return this.dEMActiveOrchestrators ?? (this.dEMActiveOrchestrators = this.CreateObjectSet<DEMActiveOrchestrator>("DEMActiveOrchestrators")); }
        }

        public void AddToDEMActiveOrchestrators(DEMActiveOrchestrator value)
        {
            this.AddObject("DEMActiveOrchestrators", value);
        }

        public ObjectSet<OrchestratorTask> OrchestratorTasks
        {
            get { return this.orchestratorTasks ?? (this.orchestratorTasks = this.CreateObjectSet<OrchestratorTask>("OrchestratorTasks")); }
        }

        public void AddToOrchestratorTasks(OrchestratorTask value)
        {
            this.AddObject("OrchestratorTasks", value);
        }

        public ObjectSet<WorkflowDefinition> WorkflowDefinitions
        {
            get { return this.workflowDefinitions ?? (this.workflowDefinitions = this.CreateObjectSet<WorkflowDefinition>("WorkflowDefinitions")); }
        }

        public void AddToWorkflowDefinitions(WorkflowDefinition value)
        {
            this.AddObject("WorkflowDefinitions", value);
        }

        public ObjectSet<WorkflowDefinitionSkillExpression> WorkflowDefinitionSkillExpressions
        {
            get { return this.workflowDefinitionSkillExpressions ?? (this.workflowDefinitionSkillExpressions = this.CreateObjectSet<WorkflowDefinitionSkillExpression>("WorkflowDefinitionSkillExpressions")); }
        }

        public void AddToWorkflowDefinitionSkillExpressions(WorkflowDefinitionSkillExpression value)
        {
            this.AddObject("WorkflowDefinitionSkillExpressions", value);
        }

        public ObjectSet<WorkflowInstance> WorkflowInstances
        {
            get { return this.workflowInstances ?? (this.workflowInstances = this.CreateObjectSet<WorkflowInstance>("WorkflowInstances")); }
        }

        public void AddToWorkflowInstances(WorkflowInstance value)
        {
            this.AddObject("WorkflowInstances", value);
        }

        public ObjectSet<WorkflowInstanceArgument> WorkflowInstanceArguments
        {
            get { return this.workflowInstanceArguments ?? (this.workflowInstanceArguments = this.CreateObjectSet<WorkflowInstanceArgument>("WorkflowInstanceArguments")); }
        }

        public void AddToWorkflowInstanceArguments(WorkflowInstanceArgument value)
        {
            this.AddObject("WorkflowInstanceArguments", value);
        }

        public ObjectSet<WorkflowSchedule> WorkflowSchedules
        {
            get { return this.workflowSchedules ?? (this.workflowSchedules = this.CreateObjectSet<WorkflowSchedule>("WorkflowSchedules")); }
        }

        public void AddToWorkflowSchedules(WorkflowSchedule value)
        {
            this.AddObject("WorkflowSchedules", value);
        }

        public ObjectSet<WorkflowScheduleArgument> WorkflowScheduleArguments
        {
            get { return this.workflowScheduleArguments ?? (this.workflowScheduleArguments = this.CreateObjectSet<WorkflowScheduleArgument>("WorkflowScheduleArguments")); }
        }

        public void AddToWorkflowScheduleArguments(WorkflowScheduleArgument value)
        {
            this.AddObject("WorkflowScheduleArguments", value);
        }

        public ObjectSet<WorkflowHistoryInstance> WorkflowHistoryInstances
        {
            get { return this.workflowHistoryInstances ?? (this.workflowHistoryInstances = this.CreateObjectSet<WorkflowHistoryInstance>("WorkflowHistoryInstances")); }
        }

        public void AddToWorkflowHistoryInstances(WorkflowHistoryInstance value)
        {
            this.AddObject("WorkflowHistoryInstances", value);
        }

        public ObjectSet<WorkflowHistoryArgument> WorkflowHistoryArguments
        {
            get { return this.workflowHistoryArguments ?? (this.workflowHistoryArguments = this.CreateObjectSet<WorkflowHistoryArgument>("WorkflowHistoryArguments")); }
        }

        public void AddToWorkflowHistoryArguments(WorkflowHistoryArgument value)
        {
            this.AddObject("WorkflowHistoryArguments", value);
        }

        public ObjectSet<WorkflowHistoryResult> WorkflowHistoryResults
        {
            get { return this.workflowHistoryResults ?? (this.workflowHistoryResults = this.CreateObjectSet<WorkflowHistoryResult>("WorkflowHistoryResults")); }
        }

        public void AddToWorkflowHistoryResults(WorkflowHistoryResult value)
        {
            this.AddObject("WorkflowHistoryResults", value);
        }

        public ObjectSet<WorkflowHistoryLatestResultView> WorkflowHistoryLatestResultViews
        {
            get { return this.workflowHistoryLatestResultViews ?? (this.workflowHistoryLatestResultViews = this.CreateObjectSet<WorkflowHistoryLatestResultView>("WorkflowHistoryLatestResultViews")); }
        }

        public void AddToWorkflowHistoryLatestResultViews(WorkflowHistoryLatestResultView value)
        {
            this.AddObject("WorkflowHistoryLatestResultViews", value);
        }

        public ObjectSet<CacheDependencyObject> CacheDependencyObjects
        {
            get { return this.cacheDependencyObjects ?? (this.cacheDependencyObjects = this.CreateObjectSet<CacheDependencyObject>("CacheDependencyObjects")); }
        }

        public void AddToCacheDependencyObjects(CacheDependencyObject value)
        {
            this.AddObject("CacheDependencyObjects", value);
        }
    }

    public partial class RepositoryAssembly
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string FullyQualifiedName { get; set; }
        /// <summary>
        /// The byte array is an ordinary scalar property, so querying whole RepositoryAssembly
        /// entities loads every Content value with its row.
        /// </summary>
        public byte[] Content { get; set; }
    }

    public partial class ClrType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public string Namespace { get; set; }

        /// <summary>
        /// A type refers to the assembly row it belongs to; the assembly has no collection of its
        /// types.
        /// </summary>
        public RepositoryAssembly Assembly { get; set; }
    }

    public partial class Model
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string AuthorizationStore { get; set; }

        public ClrType ClrType { get; set; }
        /// <summary>
        /// Collections start empty rather than null, so children can be added to a new object
        /// directly.
        /// </summary>
        public ICollection<RepositoryEntity> RepositoryEntities { get; set; } = new List<RepositoryEntity>();
    }

    public partial class RepositoryEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Namespace { get; set; }
        public string EntitySetName { get; set; }

        /// <summary>
        /// Permissions hang off entities, entities off models, and filters off permissions, each
        /// child holding a reference back to its parent.
        /// </summary>
        public Model Model { get; set; }
        public ICollection<EntityPermission> EntityPermissions { get; set; } = new List<EntityPermission>();
    }

    public partial class EntityPermission
    {
        public int Id { get; set; }
        public string TaskName { get; set; }
        public string PermissionType { get; set; }

        public RepositoryEntity Entity { get; set; }
        public ICollection<EntityPermissionFilter> EntityPermissionFilters { get; set; } = new List<EntityPermissionFilter>();
    }

    public partial class EntityPermissionFilter
    {
        public int Id { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
        public string Value { get; set; }

        public EntityPermission EntityPermission { get; set; }
    }

    public partial class SkillGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public partial class Skill
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// A skill points to its group, while SkillGroup has no collection of skills.
        /// </summary>
        public SkillGroup SkillGroup { get; set; }
        public ICollection<WorkflowInstance> WorkflowInstances { get; set; } = new List<WorkflowInstance>();
    }

    public partial class DEM
    {
        public int Id { get; set; }
        public string InstanceName { get; set; }
        public string FriendlyName { get; set; }
        public string HostName { get; set; }
        public bool IsOnline { get; set; }
        public bool IsOrchestrator { get; set; }
        public DateTime? LastPing { get; set; }
        public DateTime? LastCompletedWorkflowDatetime { get; set; }
        /// <summary>
        /// Nullable like LastPing and LastCompletedWorkflowDatetime; null means no value is stored
        /// for this DEM.
        /// </summary>
        public Guid? SessionId { get; set; }

        public ICollection<DEMActiveOrchestrator> DEMActiveOrchestrators { get; set; } = new List<DEMActiveOrchestrator>();
        public ICollection<WorkflowInstance> WorkflowInstances { get; set; } = new List<WorkflowInstance>();
        public ICollection<Skill> Skills { get; set; } = new List<Skill>();
    }

    public partial class DEMActiveOrchestrator
    {
        public int Id { get; set; }
        public DateTime? StartedProcessingTasksDatetime { get; set; }

        /// <summary>
        /// Each active orchestrator row points to one DEM, which holds the collection of such rows.
        /// </summary>
        public DEM DEM { get; set; }
    }

    public partial class OrchestratorTask
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stored as given; nothing in this type raises the revision when XamlDefinition changes.
        /// </summary>
        public int Revision { get; set; }
        /// <summary>
        /// Whole seconds; 300 stands for five minutes.
        /// </summary>
        public int ExecutionIntervalSeconds { get; set; }
        public string XamlDefinition { get; set; }
    }

    public partial class WorkflowDefinition
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Revision { get; set; }
        public bool IsRunOneOnly { get; set; }
        public string XamlDefinition { get; set; }

        /// <summary>
        /// A definition reaches skills two ways: through named skill expressions and through the
        /// direct Skills collection; nothing here keeps the two in step.
        /// </summary>
        public ICollection<WorkflowDefinitionSkillExpression> WorkflowDefinitionSkillExpressions { get; set; } = new List<WorkflowDefinitionSkillExpression>();
        public ICollection<Skill> Skills { get; set; } = new List<Skill>();
    }

    public partial class WorkflowDefinitionSkillExpression
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Expression { get; set; }
        public int ProcessOrder { get; set; }

        public WorkflowDefinition WorkflowDefinition { get; set; }
    }

    public partial class WorkflowInstance
    {
        public int Id { get; set; }
        /// <summary>
        /// Not nullable, so a new instance holds DateTime.MinValue until this is set.
        /// </summary>
        public DateTime CreatedDatetime { get; set; }
        public DateTime? ClaimedDatetime { get; set; }
        public short ExecutionState { get; set; }
        /// <summary>
        /// Kept as a plain value next to the DEM navigation property; nothing in this type ties the
        /// two together, so they can differ.
        /// </summary>
        public Guid? DEMSessionId { get; set; }
        public string TriggeringUser { get; set; }

        public DEM DEM { get; set; }
        public WorkflowDefinition WorkflowDefinition { get; set; }
        public ICollection<WorkflowInstanceArgument> WorkflowInstanceArguments { get; set; } = new List<WorkflowInstanceArgument>();
        /// <summary>
        /// Single references on both sides: WorkflowSchedule also points to exactly one
        /// WorkflowInstance, so changing one end without the other leaves the pair out of step.
        /// </summary>
        public WorkflowSchedule WorkflowSchedule { get; set; }
        /// <summary>
        /// One history result per live instance, while WorkflowHistoryInstance holds a collection
        /// of results.
        /// </summary>
        public WorkflowHistoryResult WorkflowHistoryResult { get; set; }
        /// <summary>
        /// Skill also holds a WorkflowInstances collection, so the two sides form a many-to-many
        /// link.
        /// </summary>
        public ICollection<Skill> Skills { get; set; } = new List<Skill>();
    }

    public partial class WorkflowInstanceArgument
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public WorkflowInstance WorkflowInstance { get; set; }
    }

    public partial class WorkflowSchedule
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool IsSystemGenerated { get; set; }
        public string TriggeringUser { get; set; }
        public DateTime? StartDatetime { get; set; }
        public DateTime? LastRunDatetime { get; set; }
        public DateTime? LastSuccessfulRunDatetime { get; set; }
        public DateTime? NextRunDatetime { get; set; }
        /// <summary>
        /// Whole minutes and nullable, so a schedule may carry no interval; 90 stands for an hour
        /// and a half.
        /// </summary>
        public int? IntervalMinutes { get; set; }
        public int? TimeOfDay { get; set; }
        public short? DayOfWeek { get; set; }
        public short? OccurrenceOfMonth { get; set; }

        public WorkflowDefinition WorkflowDefinition { get; set; }
        /// <summary>
        /// Single reference back to one WorkflowInstance, the counterpart of
        /// WorkflowInstance.WorkflowSchedule.
        /// </summary>
        public WorkflowInstance WorkflowInstance { get; set; }
        public ICollection<WorkflowScheduleArgument> WorkflowScheduleArguments { get; set; } = new List<WorkflowScheduleArgument>();
    }

    public partial class WorkflowScheduleArgument
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public WorkflowSchedule WorkflowSchedule { get; set; }
    }

    public partial class WorkflowHistoryInstance
    {
        public int Id { get; set; }
        /// <summary>
        /// The instance, definition and schedule are kept as plain ids and names with no navigation
        /// properties, so a history row stands apart from the live WorkflowInstance,
        /// WorkflowDefinition and WorkflowSchedule entities and their relations.
        /// </summary>
        public int WorkflowInstanceId { get; set; }
        public int WorkflowDefinitionId { get; set; }
        public string WorkflowDefinitionName { get; set; }
        public int? WorkflowScheduleId { get; set; }
        public string WorkflowScheduleName { get; set; }
        public string TriggeringUser { get; set; }
        /// <summary>
        /// Not nullable, unlike the datetimes on WorkflowHistoryResult; DateTime.MinValue until
        /// set.
        /// </summary>
        public DateTime CreatedDatetime { get; set; }
        /// <summary>
        /// Skills is a single string here, unlike the Skill collections on WorkflowInstance,
        /// WorkflowDefinition and DEM; nothing in this type splits or checks it.
        /// </summary>
        public string Skills { get; set; }

        public ICollection<WorkflowHistoryResult> WorkflowHistoryResults { get; set; } = new List<WorkflowHistoryResult>();
        public ICollection<WorkflowHistoryArgument> WorkflowHistoryArguments { get; set; } = new List<WorkflowHistoryArgument>();
        /// <summary>
        /// A single reference kept beside the WorkflowHistoryResults collection; the collection can
        /// hold several results for one history instance, this property at most one.
        /// </summary>
        public WorkflowHistoryLatestResultView WorkflowHistoryLatestResultView { get; set; }
    }

    public partial class WorkflowHistoryArgument
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public WorkflowHistoryInstance WorkflowHistoryInstance { get; set; }
    }

    public partial class WorkflowHistoryResult
    {
        public int Id { get; set; }
        public short? ResultCode { get; set; }
        public string ResultText { get; set; }
        public DateTime? ClaimedDatetime { get; set; }
        public DateTime? CompletedDatetime { get; set; }
        public string DEMInstanceName { get; set; }
        public int? TrackingLogItemId { get; set; }

        public WorkflowHistoryInstance WorkflowHistoryInstance { get; set; }
    }

    public partial class WorkflowHistoryLatestResultView
    {
        /// <summary>
        /// Carries only a subset of WorkflowHistoryResult's columns, without DEMInstanceName or
        /// TrackingLogItemId, and has no navigation back to a history instance.
        /// </summary>
        public int Id { get; set; }
        public short? ResultCode { get; set; }
        public string ResultText { get; set; }
        public DateTime? ClaimedDatetime { get; set; }
        public DateTime? CompletedDatetime { get; set; }
    }

    public partial class CacheDependencyObject
    {
        public int Id { get; set; }
        public string DependencyName { get; set; }
        /// <summary>
        /// Not nullable, so a new object holds DateTime.MinValue until this is set.
        /// </summary>
        public DateTime LastUpdateDate { get; set; }
    }
}
