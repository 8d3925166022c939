namespace WellaNor.TestModel
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Object context for the test model. It tracks every entity it loads or adds, so one instance
    /// should cover one unit of work and be disposed afterwards. Changes reach the database only
    /// when SaveChanges is called.
    /// </summary>
    public class TestModelEntities : ObjectContext
    {
        public TestModelEntities()
            : base("name=TestModelEntities", "TestModelEntities")
        {
    		// Lazy loading is turned off, so navigation properties such as
    		// BuildProfile.BuildProfileProperties stay empty until they are loaded explicitly or
    		// included in the query. Reading them on a fresh entity gives an empty collection or a
    		// null reference, not a database round trip.
    		this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// The string may be a named connection such as "name=TestModelEntities" or a full entity
        /// connection string holding metadata, provider and provider connection string.
        /// </summary>
        public TestModelEntities(string connectionString)
            : base(connectionString, "TestModelEntities")
        {
    		// Every constructor must turn lazy loading off in the same way; a context built
    		// through one overload should not load related data differently from one built through
    		// another.
    		this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        public TestModelEntities(EntityConnection connection)
            : base(connection, "TestModelEntities")
        {
    		// The container name passed to base must match the entity container in the model
    		// metadata, or the object sets below cannot be resolved.
    		this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        #region Object Set Properties
    
        /// <summary>
        /// Each object set below is a queryable root. Queries run against the database when
        /// enumerated, not when the property is read.
        /// </summary>
        public ObjectSet<ProvisioningGroup> ProvisioningGroups
        {
            // The object set is created on first access and cached for the life of this context.
            // The string must equal the entity set name in the model, or CreateObjectSet throws.
            get { return _ProvisioningGroups  ?? (_ProvisioningGroups = CreateObjectSet<ProvisioningGroup>("ProvisioningGroups")); }
        }
        private ObjectSet<ProvisioningGroup> _ProvisioningGroups;
    
        public ObjectSet<MachineInstance> MachineInstances
        {
            get { return _MachineInstances  ?? (_MachineInstances = CreateObjectSet<MachineInstance>("MachineInstances")); }
        }
        private ObjectSet<MachineInstance> _MachineInstances;
    
        public ObjectSet<MachineBlueprint> MachineBlueprints
        {
            get { return _MachineBlueprints  ?? (_MachineBlueprints = CreateObjectSet<MachineBlueprint>("MachineBlueprints")); }
        }
        private ObjectSet<MachineBlueprint> _MachineBlueprints;
    
        /// <summary>
        /// Machine points to at most one MachineReservation and one MachineInstance through single
        /// references, so each link holds one related entity or null.
        /// </summary>
        public ObjectSet<Machine> Machines
        {
            get { return _Machines  ?? (_Machines = CreateObjectSet<Machine>("Machines")); }
        }
        private ObjectSet<Machine> _Machines;
    
        public ObjectSet<MachineReservation> MachineReservations
        {
            get { return _MachineReservations  ?? (_MachineReservations = CreateObjectSet<MachineReservation>("MachineReservations")); }
        }
        private ObjectSet<MachineReservation> _MachineReservations;
    
        /// <summary>
        /// BuildProfile is the parent of its properties and operations. BuildProfileProperty has a
        /// composite key of PropertyName and BuildProfileId, so one profile cannot hold two
        /// properties with the same name.
        /// </summary>
        public ObjectSet<BuildProfile> BuildProfiles
        {
            get { return _BuildProfiles  ?? (_BuildProfiles = CreateObjectSet<BuildProfile>("BuildProfiles")); }
        }
        private ObjectSet<BuildProfile> _BuildProfiles;
    
        public ObjectSet<ManagedSystemSchema> ManagedSystemSchemas
        {
            get { return _ManagedSystemSchemas  ?? (_ManagedSystemSchemas = CreateObjectSet<ManagedSystemSchema>("ManagedSystemSchemas")); }
        }
        private ObjectSet<ManagedSystemSchema> _ManagedSystemSchemas;
    
        public ObjectSet<MachineGroup> MachineGroups
        {
            get { return _MachineGroups  ?? (_MachineGroups = CreateObjectSet<MachineGroup>("MachineGroups")); }
        }
        private ObjectSet<MachineGroup> _MachineGroups;
    
        public ObjectSet<BuildProfileProperty> BuildProfileProperties
        {
            get { return _BuildProfileProperties  ?? (_BuildProfileProperties = CreateObjectSet<BuildProfileProperty>("BuildProfileProperties")); }
        }
        private ObjectSet<BuildProfileProperty> _BuildProfileProperties;
    
        /// <summary>
        /// BuildProfileOperation is keyed by OperationName alone, so the same operation name cannot
        /// be reused across two build profiles.
        /// </summary>
        public ObjectSet<BuildProfileOperation> BuildProfileOperations
        {
            get { return _BuildProfileOperations  ?? (_BuildProfileOperations = CreateObjectSet<BuildProfileOperation>("BuildProfileOperations")); }
        }
        private ObjectSet<BuildProfileOperation> _BuildProfileOperations;
    
        public ObjectSet<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get { return _ManagedSystemSchemaOperations  ?? (_ManagedSystemSchemaOperations = CreateObjectSet<ManagedSystemSchemaOperation>("ManagedSystemSchemaOperations")); }
        }
        private ObjectSet<ManagedSystemSchemaOperation> _ManagedSystemSchemaOperations;
    
        public ObjectSet<TestExecutionResult> TestExecutionResults
        {
            // Test results are kept in their own set with no navigation property on the types
            // shown, so they must be queried directly through this set.
            get { return _TestExecutionResults  ?? (_TestExecutionResults = CreateObjectSet<TestExecutionResult>("TestExecutionResults")); }
        }
        private ObjectSet<TestExecutionResult> _TestExecutionResults;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProvisioningGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProvisioningGroups(ProvisioningGroup provisioningGroup)
        {
            // AddObject marks the entity as Added under the named set. A key that duplicates one
            // already tracked causes an error here or when saving. The set name must match the
            // property's set, so ProvisioningGroups here.
            base.AddObject("ProvisioningGroups", provisioningGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MachineInstances EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineInstances(MachineInstance machineInstance)
        {
            base.AddObject("MachineInstances", machineInstance);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MachineBlueprints EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineBlueprints(MachineBlueprint machineBlueprint)
        {
            base.AddObject("MachineBlueprints", machineBlueprint);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Machines EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachines(Machine machine)
        {
            base.AddObject("Machines", machine);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MachineReservations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineReservations(MachineReservation machineReservation)
        {
            base.AddObject("MachineReservations", machineReservation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BuildProfiles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBuildProfiles(BuildProfile buildProfile)
        {
            base.AddObject("BuildProfiles", buildProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ManagedSystemSchemas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToManagedSystemSchemas(ManagedSystemSchema managedSystemSchema)
        {
            base.AddObject("ManagedSystemSchemas", managedSystemSchema);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MachineGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachineGroups(MachineGroup machineGroup)
        {
            base.AddObject("MachineGroups", machineGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BuildProfileProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBuildProfileProperties(BuildProfileProperty buildProfileProperty)
        {
            base.AddObject("BuildProfileProperties", buildProfileProperty);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BuildProfileOperations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBuildProfileOperations(BuildProfileOperation buildProfileOperation)
        {
            base.AddObject("BuildProfileOperations", buildProfileOperation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ManagedSystemSchemaOperations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToManagedSystemSchemaOperations(ManagedSystemSchemaOperation managedSystemSchemaOperation)
        {
            base.AddObject("ManagedSystemSchemaOperations", managedSystemSchemaOperation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TestExecutionResults EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTestExecutionResults(TestExecutionResult testExecutionResult)
        {
            base.AddObject("TestExecutionResults", testExecutionResult);
        }

        #endregion
    }
}
