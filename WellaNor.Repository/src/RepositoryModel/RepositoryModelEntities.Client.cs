namespace WellaNor.Repository.RepositoryModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.RepositoryModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class RepositoryModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// The value is "MetaModel", not "RepositoryModel". Code that matches on the application
        /// name must use this string rather than one derived from the class name. Like the set
        /// names below, it is public const, so consumers see a change only after they are rebuilt.
        /// </summary>
        public const string RepositoryModelEntitiesApplicationName = "MetaModel";
        /// <summary>
        /// Each set name is used by exactly one query property and one AddTo method below. Changing
        /// a value moves both reads and adds for that type to the new set together.
        /// </summary>
        public const string RepositoryAssembliesEntitySetName = "RepositoryAssemblies";
        public const string ClrTypesEntitySetName = "ClrTypes";
        public const string ModelsEntitySetName = "Models";
        public const string RepositoryEntitiesEntitySetName = "RepositoryEntities";
        public const string EntityPermissionsEntitySetName = "EntityPermissions";
        public const string EntityPermissionFiltersEntitySetName = "EntityPermissionFilters";
        public const string SkillGroupsEntitySetName = "SkillGroups";
        public const string SkillsEntitySetName = "Skills";
        public const string DEMsEntitySetName = "DEMs";
        public const string DEMActiveOrchestratorsEntitySetName = "DEMActiveOrchestrators";
        public const string OrchestratorTasksEntitySetName = "OrchestratorTasks";
        public const string WorkflowDefinitionsEntitySetName = "WorkflowDefinitions";
        public const string WorkflowDefinitionSkillExpressionsEntitySetName = "WorkflowDefinitionSkillExpressions";
        public const string WorkflowInstancesEntitySetName = "WorkflowInstances";
        public const string WorkflowInstanceArgumentsEntitySetName = "WorkflowInstanceArguments";
        public const string WorkflowSchedulesEntitySetName = "WorkflowSchedules";
        public const string WorkflowScheduleArgumentsEntitySetName = "WorkflowScheduleArguments";
        public const string WorkflowHistoryInstancesEntitySetName = "WorkflowHistoryInstances";
        public const string WorkflowHistoryArgumentsEntitySetName = "WorkflowHistoryArguments";
        public const string WorkflowHistoryResultsEntitySetName = "WorkflowHistoryResults";
        /// <summary>
        /// This set gets an AddTo method like every other set. The context makes no distinction
        /// between the sets it exposes.
        /// </summary>
        public const string WorkflowHistoryLatestResultViewsEntitySetName = "WorkflowHistoryLatestResultViews";
        public const string CacheDependencyObjectsEntitySetName = "CacheDependencyObjects";
        
        /// <summary>
        /// Initialize a new RepositoryModelEntities object.
        /// </summary>
        public RepositoryModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for RepositoryAssemblies in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RepositoryAssembly> RepositoryAssemblies
        {
            get
            {
                // Every read of the property builds a new query bound to this context and set
                // name. Nothing is cached between reads, so query composition must be done on one
                // held instance.
                return new global::WellaNor.Repository.RepositoryServiceQuery<RepositoryAssembly>(this, RepositoryAssembliesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RepositoryAssemblies in the schema.
        /// </summary>
        public void AddToRepositoryAssemblies(RepositoryAssembly value)
        {
            // Adds go through the base context under the same set name the query property reads.
            // The value is passed on unchecked, including null.
            base.AddObject(RepositoryAssembliesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ClrTypes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ClrType> ClrTypes
        {
            get
            {
                // This follows the same pattern as every query property here: a new query per
                // read, keyed by the matching constant.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ClrType>(this, ClrTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ClrTypes in the schema.
        /// </summary>
        public void AddToClrTypes(ClrType value)
        {
            base.AddObject(ClrTypesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Models in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Model> Models
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Model>(this, ModelsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Models in the schema.
        /// </summary>
        public void AddToModels(Model value)
        {
            base.AddObject(ModelsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for RepositoryEntities in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RepositoryEntity> RepositoryEntities
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<RepositoryEntity>(this, RepositoryEntitiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RepositoryEntities in the schema.
        /// </summary>
        public void AddToRepositoryEntities(RepositoryEntity value)
        {
            base.AddObject(RepositoryEntitiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for EntityPermissions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<EntityPermission> EntityPermissions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<EntityPermission>(this, EntityPermissionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for EntityPermissions in the schema.
        /// </summary>
        public void AddToEntityPermissions(EntityPermission value)
        {
            base.AddObject(EntityPermissionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for EntityPermissionFilters in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<EntityPermissionFilter> EntityPermissionFilters
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<EntityPermissionFilter>(this, EntityPermissionFiltersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for EntityPermissionFilters in the schema.
        /// </summary>
        public void AddToEntityPermissionFilters(EntityPermissionFilter value)
        {
            base.AddObject(EntityPermissionFiltersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for SkillGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<SkillGroup> SkillGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<SkillGroup>(this, SkillGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for SkillGroups in the schema.
        /// </summary>
        public void AddToSkillGroups(SkillGroup value)
        {
            base.AddObject(SkillGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Skills in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Skill> Skills
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Skill>(this, SkillsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Skills in the schema.
        /// </summary>
        public void AddToSkills(Skill value)
        {
            base.AddObject(SkillsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for DEMs in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<DEM> DEMs
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<DEM>(this, DEMsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for DEMs in the schema.
        /// </summary>
        public void AddToDEMs(DEM value)
        {
            base.AddObject(DEMsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for DEMActiveOrchestrators in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<DEMActiveOrchestrator> DEMActiveOrchestrators
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<DEMActiveOrchestrator>(this, DEMActiveOrchestratorsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for DEMActiveOrchestrators in the schema.
        /// </summary>
        public void AddToDEMActiveOrchestrators(DEMActiveOrchestrator value)
        {
            base.AddObject(DEMActiveOrchestratorsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for OrchestratorTasks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<OrchestratorTask> OrchestratorTasks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<OrchestratorTask>(this, OrchestratorTasksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for OrchestratorTasks in the schema.
        /// </summary>
        public void AddToOrchestratorTasks(OrchestratorTask value)
        {
            base.AddObject(OrchestratorTasksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowDefinition> WorkflowDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowDefinition>(this, WorkflowDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowDefinitions in the schema.
        /// </summary>
        public void AddToWorkflowDefinitions(WorkflowDefinition value)
        {
            base.AddObject(WorkflowDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowDefinitionSkillExpressions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowDefinitionSkillExpression> WorkflowDefinitionSkillExpressions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowDefinitionSkillExpression>(this, WorkflowDefinitionSkillExpressionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowDefinitionSkillExpressions in the schema.
        /// </summary>
        public void AddToWorkflowDefinitionSkillExpressions(WorkflowDefinitionSkillExpression value)
        {
            base.AddObject(WorkflowDefinitionSkillExpressionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInstance> WorkflowInstances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInstance>(this, WorkflowInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowInstances in the schema.
        /// </summary>
        public void AddToWorkflowInstances(WorkflowInstance value)
        {
            base.AddObject(WorkflowInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowInstanceArguments in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInstanceArgument> WorkflowInstanceArguments
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInstanceArgument>(this, WorkflowInstanceArgumentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowInstanceArguments in the schema.
        /// </summary>
        public void AddToWorkflowInstanceArguments(WorkflowInstanceArgument value)
        {
            base.AddObject(WorkflowInstanceArgumentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowSchedules in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowSchedule> WorkflowSchedules
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowSchedule>(this, WorkflowSchedulesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowSchedules in the schema.
        /// </summary>
        public void AddToWorkflowSchedules(WorkflowSchedule value)
        {
            base.AddObject(WorkflowSchedulesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowScheduleArguments in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowScheduleArgument> WorkflowScheduleArguments
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowScheduleArgument>(this, WorkflowScheduleArgumentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowScheduleArguments in the schema.
        /// </summary>
        public void AddToWorkflowScheduleArguments(WorkflowScheduleArgument value)
        {
            base.AddObject(WorkflowScheduleArgumentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryInstance> WorkflowHistoryInstances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryInstance>(this, WorkflowHistoryInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryInstances in the schema.
        /// </summary>
        public void AddToWorkflowHistoryInstances(WorkflowHistoryInstance value)
        {
            base.AddObject(WorkflowHistoryInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryArguments in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryArgument> WorkflowHistoryArguments
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryArgument>(this, WorkflowHistoryArgumentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryArguments in the schema.
        /// </summary>
        public void AddToWorkflowHistoryArguments(WorkflowHistoryArgument value)
        {
            base.AddObject(WorkflowHistoryArgumentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryResults in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryResult> WorkflowHistoryResults
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryResult>(this, WorkflowHistoryResultsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryResults in the schema.
        /// </summary>
        public void AddToWorkflowHistoryResults(WorkflowHistoryResult value)
        {
            base.AddObject(WorkflowHistoryResultsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryLatestResultViews in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryLatestResultView> WorkflowHistoryLatestResultViews
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowHistoryLatestResultView>(this, WorkflowHistoryLatestResultViewsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowHistoryLatestResultViews in the schema.
        /// </summary>
        public void AddToWorkflowHistoryLatestResultViews(WorkflowHistoryLatestResultView value)
        {
            base.AddObject(WorkflowHistoryLatestResultViewsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for CacheDependencyObjects in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<CacheDependencyObject> CacheDependencyObjects
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<CacheDependencyObject>(this, CacheDependencyObjectsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for CacheDependencyObjects in the schema.
        /// </summary>
        public void AddToCacheDependencyObjects(CacheDependencyObject value)
        {
            base.AddObject(CacheDependencyObjectsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.RepositoryAssembly in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RepositoryAssembly : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is named as the key by DataServiceKeyAttribute, so renaming this property also means
        /// changing that attribute string. A new instance holds 0 until assigned, and assigning 0
        /// then raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if (this._FileName != value)
                {
                    this._FileName = value;
                    this.OnPropertyChanged("FileName");
                }
            }
        }
        private string _FileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullyQualifiedName
        {
            get
            {
                return this._FullyQualifiedName;
            }
            set
            {
                if (this._FullyQualifiedName != value)
                {
                    this._FullyQualifiedName = value;
                    this.OnPropertyChanged("FullyQualifiedName");
                }
            }
        }
        private string _FullyQualifiedName;
        /// <summary>
        /// Byte arrays compare by reference here, not by contents. A new array with the same bytes
        /// counts as a change and raises PropertyChanged. Changing bytes inside the stored array
        /// raises nothing. The getter returns the stored array itself, so callers can modify it in
        /// place without the setter knowing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                if (this._Content != value)
                {
                    this._Content = value;
                    this.OnPropertyChanged("Content");
                }
            }
        }
        private byte[] _Content;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler list is copied to a local before the null check. An unsubscribe from
            // another thread in between therefore cannot cause a null delegate call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The event carries only the property name, not the old or new value. Listeners
                // must read the property again to see what changed.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.ClrType in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ClrType : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key, so renaming it requires updating that attribute
        /// string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName
        {
            get
            {
                return this._TypeName;
            }
            set
            {
                if (this._TypeName != value)
                {
                    this._TypeName = value;
                    this.OnPropertyChanged("TypeName");
                }
            }
        }
        private string _TypeName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Namespace
        {
            get
            {
                return this._Namespace;
            }
            set
            {
                if (this._Namespace != value)
                {
                    this._Namespace = value;
                    this.OnPropertyChanged("Namespace");
                }
            }
        }
        private string _Namespace;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property, so assigning it raises no PropertyChanged, unlike TypeName and
        /// Namespace. It holds a reference to a RepositoryAssembly object, and nothing in this
        /// class keeps it consistent with TypeName or Namespace.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RepositoryAssembly Assembly { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.Model in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Model : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// A model holds its own settings strings, a collection of RepositoryEntity objects and one
        /// ClrType reference. Only the primitive members raise PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// Like every DataMember property, this is written whenever the object is serialized.
        /// Change detection compares string contents.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectionString
        {
            get
            {
                return this._ConnectionString;
            }
            set
            {
                if (this._ConnectionString != value)
                {
                    this._ConnectionString = value;
                    this.OnPropertyChanged("ConnectionString");
                }
            }
        }
        private string _ConnectionString;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorizationStore
        {
            get
            {
                return this._AuthorizationStore;
            }
            set
            {
                if (this._AuthorizationStore != value)
                {
                    this._AuthorizationStore = value;
                    this.OnPropertyChanged("AuthorizationStore");
                }
            }
        }
        private string _AuthorizationStore;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored and the current collection is kept. Replacing the collection
        /// raises no PropertyChanged. Adding to or removing from the collection raises nothing on
        /// this object either, because Collection&lt;T&gt; has no change event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<RepositoryEntity> RepositoryEntities
        {
            get
            {
                return this._RepositoryEntities;
            }
            set
            {
                if ((value != null))
                {
                    this._RepositoryEntities = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// The property shares its name with its type. C# resolves ClrType inside this class to the
        /// property or to the type depending on how it is used. Assigning it raises no event and
        /// does not touch any collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ClrType ClrType { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// This initializer gives constructed instances an empty collection. DataContractSerializer
        /// skips constructors and field initializers, so a deserialized instance holds whatever the
        /// serialized member assigned.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<RepositoryEntity> _RepositoryEntities = new System.Collections.ObjectModel.Collection<RepositoryEntity>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.RepositoryEntity in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RepositoryEntity : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. The entity is reached from Model through
        /// RepositoryEntities and points back through Model.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Namespace
        {
            get
            {
                return this._Namespace;
            }
            set
            {
                if (this._Namespace != value)
                {
                    this._Namespace = value;
                    this.OnPropertyChanged("Namespace");
                }
            }
        }
        private string _Namespace;
        /// <summary>
        /// This is a free string. Nothing in this class ties it to the set name constants in
        /// RepositoryModelEntities or checks that such a set exists.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntitySetName
        {
            get
            {
                return this._EntitySetName;
            }
            set
            {
                if (this._EntitySetName != value)
                {
                    this._EntitySetName = value;
                    this.OnPropertyChanged("EntitySetName");
                }
            }
        }
        private string _EntitySetName;
        #endregion
        #region Complex Properties

        /// <summary>
        /// The null guard keeps the collection from being replaced by null. Replacing it with
        /// another collection raises no event, and the new collection is stored by reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<EntityPermission> EntityPermissions
        {
            get
            {
                return this._EntityPermissions;
            }
            set
            {
                if ((value != null))
                {
                    this._EntityPermissions = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this back-reference does not add the entity to Model.RepositoryEntities. Each
        /// side is maintained separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Model Model { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Constructed instances start with an empty permission collection. Deserialized ones get
        /// only what the serialized member set.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<EntityPermission> _EntityPermissions = new System.Collections.ObjectModel.Collection<EntityPermission>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.EntityPermission in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class EntityPermission : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. A permission belongs to one RepositoryEntity
        /// through Entity and owns a collection of filters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskName
        {
            get
            {
                return this._TaskName;
            }
            set
            {
                if (this._TaskName != value)
                {
                    this._TaskName = value;
                    this.OnPropertyChanged("TaskName");
                }
            }
        }
        private string _TaskName;
        /// <summary>
        /// These are stored as plain strings with no parsing or validation here. Any value,
        /// including null, is accepted and raises PropertyChanged when it differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionType
        {
            get
            {
                return this._PermissionType;
            }
            set
            {
                if (this._PermissionType != value)
                {
                    this._PermissionType = value;
                    this.OnPropertyChanged("PermissionType");
                }
            }
        }
        private string _PermissionType;
        #endregion
        #region Complex Properties

        /// <summary>
        /// The null guard keeps the collection non-null on constructed instances.
        /// Collection&lt;T&gt; keeps insertion order and allows the same filter to be added more
        /// than once.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<EntityPermissionFilter> EntityPermissionFilters
        {
            get
            {
                return this._EntityPermissionFilters;
            }
            set
            {
                if ((value != null))
                {
                    this._EntityPermissionFilters = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property with no change notification. It is not kept in step with
        /// RepositoryEntity.EntityPermissions.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RepositoryEntity Entity { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Constructed instances start with an empty filter collection.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<EntityPermissionFilter> _EntityPermissionFilters = new System.Collections.ObjectModel.Collection<EntityPermissionFilter>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.EntityPermissionFilter in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class EntityPermissionFilter : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. PropertyName, Expression and Value are
        /// independent strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if (this._PropertyName != value)
                {
                    this._PropertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        /// <summary>
        /// This is stored as text. Nothing in this class parses, evaluates or checks it against
        /// PropertyName or Value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Expression
        {
            get
            {
                return this._Expression;
            }
            set
            {
                if (this._Expression != value)
                {
                    this._Expression = value;
                    this.OnPropertyChanged("Expression");
                }
            }
        }
        private string _Expression;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the filter to EntityPermission.EntityPermissionFilters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityPermission EntityPermission { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.SkillGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class SkillGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// SkillGroup has no collection of its skills. The link runs only from Skill.SkillGroup, so
        /// finding a group's skills means querying Skills.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.Skill in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Skill : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. A skill refers to one group and holds a
        /// collection of workflow instances.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored. Replacing the collection raises no event, and the list is not
        /// kept consistent with WorkflowInstance.Skills.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowInstance> WorkflowInstances
        {
            get
            {
                return this._WorkflowInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowInstances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property with no change notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SkillGroup SkillGroup { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Constructed instances start with an empty instance collection.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<WorkflowInstance> _WorkflowInstances = new System.Collections.ObjectModel.Collection<WorkflowInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.DEM in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class DEM : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. DEM is used here only as a name. Its members are
        /// stored values with change notification plus three navigation collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InstanceName
        {
            get
            {
                return this._InstanceName;
            }
            set
            {
                if (this._InstanceName != value)
                {
                    this._InstanceName = value;
                    this.OnPropertyChanged("InstanceName");
                }
            }
        }
        private string _InstanceName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyName
        {
            get
            {
                return this._FriendlyName;
            }
            set
            {
                if (this._FriendlyName != value)
                {
                    this._FriendlyName = value;
                    this.OnPropertyChanged("FriendlyName");
                }
            }
        }
        private string _FriendlyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                if (this._HostName != value)
                {
                    this._HostName = value;
                    this.OnPropertyChanged("HostName");
                }
            }
        }
        private string _HostName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnline
        {
            get
            {
                return this._IsOnline;
            }
            set
            {
                if (this._IsOnline != value)
                {
                    this._IsOnline = value;
                    this.OnPropertyChanged("IsOnline");
                }
            }
        }
        private bool _IsOnline;
        /// <summary>
        /// These flags are stored independently. Nothing here makes one depend on the other or on
        /// LastPing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOrchestrator
        {
            get
            {
                return this._IsOrchestrator;
            }
            set
            {
                if (this._IsOrchestrator != value)
                {
                    this._IsOrchestrator = value;
                    this.OnPropertyChanged("IsOrchestrator");
                }
            }
        }
        private bool _IsOrchestrator;
        /// <summary>
        /// Nullable comparison treats null and null as equal and null and a value as unequal.
        /// DateTime equality compares ticks only and ignores Kind. So assigning the same instant
        /// with a different Kind raises nothing and keeps the previously stored Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPing
        {
            get
            {
                return this._LastPing;
            }
            set
            {
                if (this._LastPing != value)
                {
                    this._LastPing = value;
                    this.OnPropertyChanged("LastPing");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPing;
        /// <summary>
        /// This uses the same comparison rules as LastPing: a change of Kind alone is not a change,
        /// and going from a value back to null is one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastCompletedWorkflowDatetime
        {
            get
            {
                return this._LastCompletedWorkflowDatetime;
            }
            set
            {
                if (this._LastCompletedWorkflowDatetime != value)
                {
                    this._LastCompletedWorkflowDatetime = value;
                    this.OnPropertyChanged("LastCompletedWorkflowDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastCompletedWorkflowDatetime;
        /// <summary>
        /// This is a nullable Guid compared by value. Nothing in this class links it to
        /// WorkflowInstance.DEMSessionId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> SessionId
        {
            get
            {
                return this._SessionId;
            }
            set
            {
                if (this._SessionId != value)
                {
                    this._SessionId = value;
                    this.OnPropertyChanged("SessionId");
                }
            }
        }
        private System.Nullable<System.Guid> _SessionId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Each of the three collections has its own null guard and initializer. Replacing any of
        /// them raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<DEMActiveOrchestrator> DEMActiveOrchestrators
        {
            get
            {
                return this._DEMActiveOrchestrators;
            }
            set
            {
                if ((value != null))
                {
                    this._DEMActiveOrchestrators = value;
                }
            }
        }

        /// <summary>
        /// This list is not kept consistent with WorkflowInstance.DEM on the instances it holds.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowInstance> WorkflowInstances
        {
            get
            {
                return this._WorkflowInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowInstances = value;
                }
            }
        }

        /// <summary>
        /// This is separate from Skill.WorkflowInstances and WorkflowDefinition.Skills. Adding a
        /// skill here updates nothing else.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Skill> Skills
        {
            get
            {
                return this._Skills;
            }
            set
            {
                if ((value != null))
                {
                    this._Skills = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The three initializers give constructed instances empty, non-null collections.
        /// Deserialization by DataContractSerializer does not run them.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<DEMActiveOrchestrator> _DEMActiveOrchestrators = new System.Collections.ObjectModel.Collection<DEMActiveOrchestrator>();

        private global::System.Collections.ObjectModel.Collection<WorkflowInstance> _WorkflowInstances = new System.Collections.ObjectModel.Collection<WorkflowInstance>();

        private global::System.Collections.ObjectModel.Collection<Skill> _Skills = new System.Collections.ObjectModel.Collection<Skill>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.DEMActiveOrchestrator in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class DEMActiveOrchestrator : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// Nullable DateTime is compared by ticks, so only a change of instant or a switch to or
        /// from null raises PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartedProcessingTasksDatetime
        {
            get
            {
                return this._StartedProcessingTasksDatetime;
            }
            set
            {
                if (this._StartedProcessingTasksDatetime != value)
                {
                    this._StartedProcessingTasksDatetime = value;
                    this.OnPropertyChanged("StartedProcessingTasksDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _StartedProcessingTasksDatetime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property with no change notification. It is not added to
        /// DEM.DEMActiveOrchestrators.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DEM DEM { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.OrchestratorTask in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class OrchestratorTask : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. This class has no navigation members, only stored
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// Revision is a plain int. Nothing here increments it when XamlDefinition or any other
        /// member changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        /// <summary>
        /// No range check is made. Zero or negative values are stored and raise PropertyChanged
        /// like any other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExecutionIntervalSeconds
        {
            get
            {
                return this._ExecutionIntervalSeconds;
            }
            set
            {
                if (this._ExecutionIntervalSeconds != value)
                {
                    this._ExecutionIntervalSeconds = value;
                    this.OnPropertyChanged("ExecutionIntervalSeconds");
                }
            }
        }
        private int _ExecutionIntervalSeconds;
        /// <summary>
        /// Change detection compares the whole string, so assigning an equal copy of a long
        /// definition still costs a full comparison but raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XamlDefinition
        {
            get
            {
                return this._XamlDefinition;
            }
            set
            {
                if (this._XamlDefinition != value)
                {
                    this._XamlDefinition = value;
                    this.OnPropertyChanged("XamlDefinition");
                }
            }
        }
        private string _XamlDefinition;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowDefinition : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. A definition owns skill expressions and a skill
        /// collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// As on OrchestratorTask, Revision is stored as given and never updated by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this._Revision = value;
                    this.OnPropertyChanged("Revision");
                }
            }
        }
        private int _Revision;
        /// <summary>
        /// This is only a stored flag. Nothing in this class enforces a single run.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRunOneOnly
        {
            get
            {
                return this._IsRunOneOnly;
            }
            set
            {
                if (this._IsRunOneOnly != value)
                {
                    this._IsRunOneOnly = value;
                    this.OnPropertyChanged("IsRunOneOnly");
                }
            }
        }
        private bool _IsRunOneOnly;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XamlDefinition
        {
            get
            {
                return this._XamlDefinition;
            }
            set
            {
                if (this._XamlDefinition != value)
                {
                    this._XamlDefinition = value;
                    this.OnPropertyChanged("XamlDefinition");
                }
            }
        }
        private string _XamlDefinition;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored. The collection keeps insertion order and does not sort by
        /// ProcessOrder.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowDefinitionSkillExpression> WorkflowDefinitionSkillExpressions
        {
            get
            {
                return this._WorkflowDefinitionSkillExpressions;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowDefinitionSkillExpressions = value;
                }
            }
        }

        /// <summary>
        /// This collection is independent of the expressions above and of the skills on instances
        /// created from this definition.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Skill> Skills
        {
            get
            {
                return this._Skills;
            }
            set
            {
                if ((value != null))
                {
                    this._Skills = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Both initializers give constructed instances empty collections.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<WorkflowDefinitionSkillExpression> _WorkflowDefinitionSkillExpressions = new System.Collections.ObjectModel.Collection<WorkflowDefinitionSkillExpression>();

        private global::System.Collections.ObjectModel.Collection<Skill> _Skills = new System.Collections.ObjectModel.Collection<Skill>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowDefinitionSkillExpression in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowDefinitionSkillExpression : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. Name, Expression and ProcessOrder are stored
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Expression
        {
            get
            {
                return this._Expression;
            }
            set
            {
                if (this._Expression != value)
                {
                    this._Expression = value;
                    this.OnPropertyChanged("Expression");
                }
            }
        }
        private string _Expression;
        /// <summary>
        /// This is stored only. The owning definition's collection is not reordered when it
        /// changes, and two expressions may share the same value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessOrder
        {
            get
            {
                return this._ProcessOrder;
            }
            set
            {
                if (this._ProcessOrder != value)
                {
                    this._ProcessOrder = value;
                    this.OnPropertyChanged("ProcessOrder");
                }
            }
        }
        private int _ProcessOrder;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the expression to
        /// WorkflowDefinition.WorkflowDefinitionSkillExpressions.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowDefinition WorkflowDefinition { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowInstance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. An instance links to a DEM, a definition, a
        /// schedule and a history result through auto-properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// This is non-nullable, so a new instance holds DateTime.MinValue until assigned.
        /// Assigning MinValue to a fresh instance raises nothing. As with all DateTime members
        /// here, a change of Kind alone is not detected.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDatetime
        {
            get
            {
                return this._CreatedDatetime;
            }
            set
            {
                if (this._CreatedDatetime != value)
                {
                    this._CreatedDatetime = value;
                    this.OnPropertyChanged("CreatedDatetime");
                }
            }
        }
        private System.DateTime _CreatedDatetime;
        /// <summary>
        /// This is nullable, unlike CreatedDatetime. Null means unset and is distinct from any
        /// date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ClaimedDatetime
        {
            get
            {
                return this._ClaimedDatetime;
            }
            set
            {
                if (this._ClaimedDatetime != value)
                {
                    this._ClaimedDatetime = value;
                    this.OnPropertyChanged("ClaimedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _ClaimedDatetime;
        /// <summary>
        /// A 16-bit value ranging from -32768 to 32767. Its meanings are not defined in this class,
        /// and any value in range is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ExecutionState
        {
            get
            {
                return this._ExecutionState;
            }
            set
            {
                if (this._ExecutionState != value)
                {
                    this._ExecutionState = value;
                    this.OnPropertyChanged("ExecutionState");
                }
            }
        }
        private short _ExecutionState;
        /// <summary>
        /// This is a stored Guid with no link to the DEM property below. Setting one does not
        /// update the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DEMSessionId
        {
            get
            {
                return this._DEMSessionId;
            }
            set
            {
                if (this._DEMSessionId != value)
                {
                    this._DEMSessionId = value;
                    this.OnPropertyChanged("DEMSessionId");
                }
            }
        }
        private System.Nullable<System.Guid> _DEMSessionId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TriggeringUser
        {
            get
            {
                return this._TriggeringUser;
            }
            set
            {
                if (this._TriggeringUser != value)
                {
                    this._TriggeringUser = value;
                    this.OnPropertyChanged("TriggeringUser");
                }
            }
        }
        private string _TriggeringUser;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored. Replacing the collection raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowInstanceArgument> WorkflowInstanceArguments
        {
            get
            {
                return this._WorkflowInstanceArguments;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowInstanceArguments = value;
                }
            }
        }

        /// <summary>
        /// This is a separate list from DEM.Skills and WorkflowDefinition.Skills. Nothing copies
        /// skills between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Skill> Skills
        {
            get
            {
                return this._Skills;
            }
            set
            {
                if ((value != null))
                {
                    this._Skills = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// None of the four relationship auto-properties raise PropertyChanged, and none update the
        /// other side of the link.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DEM DEM { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowDefinition WorkflowDefinition { get; set; }
        /// <summary>
        /// WorkflowSchedule.WorkflowInstance points back here. The two are not synchronized, so
        /// each must be set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowSchedule WorkflowSchedule { get; set; }
        /// <summary>
        /// This holds a single result reference and is not tied to
        /// WorkflowHistoryInstance.WorkflowHistoryResults.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowHistoryResult WorkflowHistoryResult { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Both initializers give constructed instances empty collections.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<WorkflowInstanceArgument> _WorkflowInstanceArguments = new System.Collections.ObjectModel.Collection<WorkflowInstanceArgument>();

        private global::System.Collections.ObjectModel.Collection<Skill> _Skills = new System.Collections.ObjectModel.Collection<Skill>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowInstanceArgument in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowInstanceArgument : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. An argument is a name and value pair owned by one
        /// instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        /// <summary>
        /// The value is a string with no type information. Nothing here converts or validates it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the argument to WorkflowInstance.WorkflowInstanceArguments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowInstance WorkflowInstance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowSchedule in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowSchedule : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. A schedule stores timing fields and flags and
        /// refers to a definition and an instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        /// <summary>
        /// These are plain flags. Nothing in this class changes scheduling behaviour when they
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if (this._IsActive != value)
                {
                    this._IsActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _IsActive;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystemGenerated
        {
            get
            {
                return this._IsSystemGenerated;
            }
            set
            {
                if (this._IsSystemGenerated != value)
                {
                    this._IsSystemGenerated = value;
                    this.OnPropertyChanged("IsSystemGenerated");
                }
            }
        }
        private bool _IsSystemGenerated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TriggeringUser
        {
            get
            {
                return this._TriggeringUser;
            }
            set
            {
                if (this._TriggeringUser != value)
                {
                    this._TriggeringUser = value;
                    this.OnPropertyChanged("TriggeringUser");
                }
            }
        }
        private string _TriggeringUser;
        /// <summary>
        /// All four dates are nullable and compared by ticks. Null and a value are a change, while
        /// the same instant with a different Kind is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDatetime
        {
            get
            {
                return this._StartDatetime;
            }
            set
            {
                if (this._StartDatetime != value)
                {
                    this._StartDatetime = value;
                    this.OnPropertyChanged("StartDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _StartDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastRunDatetime
        {
            get
            {
                return this._LastRunDatetime;
            }
            set
            {
                if (this._LastRunDatetime != value)
                {
                    this._LastRunDatetime = value;
                    this.OnPropertyChanged("LastRunDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastRunDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastSuccessfulRunDatetime
        {
            get
            {
                return this._LastSuccessfulRunDatetime;
            }
            set
            {
                if (this._LastSuccessfulRunDatetime != value)
                {
                    this._LastSuccessfulRunDatetime = value;
                    this.OnPropertyChanged("LastSuccessfulRunDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastSuccessfulRunDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NextRunDatetime
        {
            get
            {
                return this._NextRunDatetime;
            }
            set
            {
                if (this._NextRunDatetime != value)
                {
                    this._NextRunDatetime = value;
                    this.OnPropertyChanged("NextRunDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _NextRunDatetime;
        /// <summary>
        /// This is nullable, so null and 0 are distinct: going from null to 0 raises
        /// PropertyChanged. Negative values are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IntervalMinutes
        {
            get
            {
                return this._IntervalMinutes;
            }
            set
            {
                if (this._IntervalMinutes != value)
                {
                    this._IntervalMinutes = value;
                    this.OnPropertyChanged("IntervalMinutes");
                }
            }
        }
        private System.Nullable<int> _IntervalMinutes;
        /// <summary>
        /// This is an int, not a TimeSpan. No conversion or range check is made here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeOfDay
        {
            get
            {
                return this._TimeOfDay;
            }
            set
            {
                if (this._TimeOfDay != value)
                {
                    this._TimeOfDay = value;
                    this.OnPropertyChanged("TimeOfDay");
                }
            }
        }
        private System.Nullable<int> _TimeOfDay;
        /// <summary>
        /// This is a nullable short, not the System.DayOfWeek enum. Inside this class the simple
        /// name DayOfWeek refers to this property, so code in any part of the class must write
        /// System.DayOfWeek to reach the enum. No mapping between the two is defined here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DayOfWeek
        {
            get
            {
                return this._DayOfWeek;
            }
            set
            {
                if (this._DayOfWeek != value)
                {
                    this._DayOfWeek = value;
                    this.OnPropertyChanged("DayOfWeek");
                }
            }
        }
        private System.Nullable<short> _DayOfWeek;
        /// <summary>
        /// This is a nullable short from -32768 to 32767 with no range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> OccurrenceOfMonth
        {
            get
            {
                return this._OccurrenceOfMonth;
            }
            set
            {
                if (this._OccurrenceOfMonth != value)
                {
                    this._OccurrenceOfMonth = value;
                    this.OnPropertyChanged("OccurrenceOfMonth");
                }
            }
        }
        private System.Nullable<short> _OccurrenceOfMonth;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored. Replacing the collection raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowScheduleArgument> WorkflowScheduleArguments
        {
            get
            {
                return this._WorkflowScheduleArguments;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowScheduleArguments = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property with no change notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowDefinition WorkflowDefinition { get; set; }
        /// <summary>
        /// Setting this does not set WorkflowInstance.WorkflowSchedule on the referenced instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowInstance WorkflowInstance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Constructed instances start with an empty argument collection.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<WorkflowScheduleArgument> _WorkflowScheduleArguments = new System.Collections.ObjectModel.Collection<WorkflowScheduleArgument>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowScheduleArgument in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowScheduleArgument : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. Name and Value are plain strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the argument to WorkflowSchedule.WorkflowScheduleArguments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowSchedule WorkflowSchedule { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowHistoryInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowHistoryInstance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. Unlike WorkflowInstance, this class holds the ids
        /// and names of related records as plain values rather than object references.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// These are stored ints with no object reference behind them in this class. Nothing here
        /// keeps them consistent with the instance or definition they name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkflowInstanceId
        {
            get
            {
                return this._WorkflowInstanceId;
            }
            set
            {
                if (this._WorkflowInstanceId != value)
                {
                    this._WorkflowInstanceId = value;
                    this.OnPropertyChanged("WorkflowInstanceId");
                }
            }
        }
        private int _WorkflowInstanceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkflowDefinitionId
        {
            get
            {
                return this._WorkflowDefinitionId;
            }
            set
            {
                if (this._WorkflowDefinitionId != value)
                {
                    this._WorkflowDefinitionId = value;
                    this.OnPropertyChanged("WorkflowDefinitionId");
                }
            }
        }
        private int _WorkflowDefinitionId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowDefinitionName
        {
            get
            {
                return this._WorkflowDefinitionName;
            }
            set
            {
                if (this._WorkflowDefinitionName != value)
                {
                    this._WorkflowDefinitionName = value;
                    this.OnPropertyChanged("WorkflowDefinitionName");
                }
            }
        }
        private string _WorkflowDefinitionName;
        /// <summary>
        /// Nullable, unlike the two ids above, so null is a distinct state from any id.
        /// WorkflowScheduleName is a separate string and is not updated with it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkflowScheduleId
        {
            get
            {
                return this._WorkflowScheduleId;
            }
            set
            {
                if (this._WorkflowScheduleId != value)
                {
                    this._WorkflowScheduleId = value;
                    this.OnPropertyChanged("WorkflowScheduleId");
                }
            }
        }
        private System.Nullable<int> _WorkflowScheduleId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowScheduleName
        {
            get
            {
                return this._WorkflowScheduleName;
            }
            set
            {
                if (this._WorkflowScheduleName != value)
                {
                    this._WorkflowScheduleName = value;
                    this.OnPropertyChanged("WorkflowScheduleName");
                }
            }
        }
        private string _WorkflowScheduleName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TriggeringUser
        {
            get
            {
                return this._TriggeringUser;
            }
            set
            {
                if (this._TriggeringUser != value)
                {
                    this._TriggeringUser = value;
                    this.OnPropertyChanged("TriggeringUser");
                }
            }
        }
        private string _TriggeringUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDatetime
        {
            get
            {
                return this._CreatedDatetime;
            }
            set
            {
                if (this._CreatedDatetime != value)
                {
                    this._CreatedDatetime = value;
                    this.OnPropertyChanged("CreatedDatetime");
                }
            }
        }
        private System.DateTime _CreatedDatetime;
        /// <summary>
        /// Here Skills is a single string, while the other classes use Collection&lt;Skill&gt;.
        /// Nothing in this class parses it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Skills
        {
            get
            {
                return this._Skills;
            }
            set
            {
                if (this._Skills != value)
                {
                    this._Skills = value;
                    this.OnPropertyChanged("Skills");
                }
            }
        }
        private string _Skills;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Setting null is ignored. Replacing either collection raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowHistoryResult> WorkflowHistoryResults
        {
            get
            {
                return this._WorkflowHistoryResults;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowHistoryResults = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowHistoryArgument> WorkflowHistoryArguments
        {
            get
            {
                return this._WorkflowHistoryArguments;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowHistoryArguments = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This holds one view reference. It is not tied to the WorkflowHistoryResults collection
        /// above.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowHistoryLatestResultView WorkflowHistoryLatestResultView { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Both initializers give constructed instances empty collections.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<WorkflowHistoryResult> _WorkflowHistoryResults = new System.Collections.ObjectModel.Collection<WorkflowHistoryResult>();

        private global::System.Collections.ObjectModel.Collection<WorkflowHistoryArgument> _WorkflowHistoryArguments = new System.Collections.ObjectModel.Collection<WorkflowHistoryArgument>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowHistoryArgument in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowHistoryArgument : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowHistoryInstance WorkflowHistoryInstance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowHistoryResult in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowHistoryResult : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. Result fields are nullable and refer back to one
        /// history instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// This is a nullable 16-bit code from -32768 to 32767. Null is distinct from 0, and no
        /// values are defined here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ResultCode
        {
            get
            {
                return this._ResultCode;
            }
            set
            {
                if (this._ResultCode != value)
                {
                    this._ResultCode = value;
                    this.OnPropertyChanged("ResultCode");
                }
            }
        }
        private System.Nullable<short> _ResultCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultText
        {
            get
            {
                return this._ResultText;
            }
            set
            {
                if (this._ResultText != value)
                {
                    this._ResultText = value;
                    this.OnPropertyChanged("ResultText");
                }
            }
        }
        private string _ResultText;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ClaimedDatetime
        {
            get
            {
                return this._ClaimedDatetime;
            }
            set
            {
                if (this._ClaimedDatetime != value)
                {
                    this._ClaimedDatetime = value;
                    this.OnPropertyChanged("ClaimedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _ClaimedDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CompletedDatetime
        {
            get
            {
                return this._CompletedDatetime;
            }
            set
            {
                if (this._CompletedDatetime != value)
                {
                    this._CompletedDatetime = value;
                    this.OnPropertyChanged("CompletedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _CompletedDatetime;
        /// <summary>
        /// This is a name string, not a reference to a DEM object. Nothing here keeps it consistent
        /// with DEM.InstanceName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DEMInstanceName
        {
            get
            {
                return this._DEMInstanceName;
            }
            set
            {
                if (this._DEMInstanceName != value)
                {
                    this._DEMInstanceName = value;
                    this.OnPropertyChanged("DEMInstanceName");
                }
            }
        }
        private string _DEMInstanceName;
        /// <summary>
        /// This is a nullable id with no reference behind it in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TrackingLogItemId
        {
            get
            {
                return this._TrackingLogItemId;
            }
            set
            {
                if (this._TrackingLogItemId != value)
                {
                    this._TrackingLogItemId = value;
                    this.OnPropertyChanged("TrackingLogItemId");
                }
            }
        }
        private System.Nullable<int> _TrackingLogItemId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// Setting this does not add the result to WorkflowHistoryInstance.WorkflowHistoryResults.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowHistoryInstance WorkflowHistoryInstance { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.WorkflowHistoryLatestResultView in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowHistoryLatestResultView : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This class has the result fields of WorkflowHistoryResult without DEMInstanceName,
        /// TrackingLogItemId or a back-reference. It is a separate class, and no conversion between
        /// the two exists here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ResultCode
        {
            get
            {
                return this._ResultCode;
            }
            set
            {
                if (this._ResultCode != value)
                {
                    this._ResultCode = value;
                    this.OnPropertyChanged("ResultCode");
                }
            }
        }
        private System.Nullable<short> _ResultCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultText
        {
            get
            {
                return this._ResultText;
            }
            set
            {
                if (this._ResultText != value)
                {
                    this._ResultText = value;
                    this.OnPropertyChanged("ResultText");
                }
            }
        }
        private string _ResultText;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ClaimedDatetime
        {
            get
            {
                return this._ClaimedDatetime;
            }
            set
            {
                if (this._ClaimedDatetime != value)
                {
                    this._ClaimedDatetime = value;
                    this.OnPropertyChanged("ClaimedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _ClaimedDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CompletedDatetime
        {
            get
            {
                return this._CompletedDatetime;
            }
            set
            {
                if (this._CompletedDatetime != value)
                {
                    this._CompletedDatetime = value;
                    this.OnPropertyChanged("CompletedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _CompletedDatetime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.RepositoryModel.CacheDependencyObject in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class CacheDependencyObject : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the DataServiceKeyAttribute key. The class stores a name and a non-nullable update
        /// date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DependencyName
        {
            get
            {
                return this._DependencyName;
            }
            set
            {
                if (this._DependencyName != value)
                {
                    this._DependencyName = value;
                    this.OnPropertyChanged("DependencyName");
                }
            }
        }
        private string _DependencyName;
        /// <summary>
        /// This is non-nullable, so a new instance holds DateTime.MinValue. Only a change of ticks
        /// raises PropertyChanged, and a change of Kind alone does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdateDate
        {
            get
            {
                return this._LastUpdateDate;
            }
            set
            {
                if (this._LastUpdateDate != value)
                {
                    this._LastUpdateDate = value;
                    this.OnPropertyChanged("LastUpdateDate");
                }
            }
        }
        private System.DateTime _LastUpdateDate;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The same copy-then-invoke pattern is used in every entity class here. The local copy
            // keeps the null check and the call on the same delegate.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
