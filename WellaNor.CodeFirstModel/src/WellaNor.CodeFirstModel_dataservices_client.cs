namespace WellaNor.CodeFirstModel
{
    using System;
    using System.Linq;
    using WellaNor.Repository;
    
    
    /// <summary>
    /// There are no comments for CodeFirstModelEntities in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public class CodeFirstModelEntities : RepositoryServiceContext
    {
        public const string CodeFirstModelEntitiesApplicationName = "CodeFirstModel";
        
        public const string EnumerateUserMachinesTaskName = "Enumerate User Machines";
        
        public const string EnumerateSchemaTaskName = "Enumerate Schema";
        
        public const string FullAccessToModelTaskName = "Full Access To Model";
        
        /// <summary>
        /// There are no comments for Entity Set ProvisioningGroups in the schema.
        /// </summary>
        public const string ProvisioningGroupsEntitySetName = "ProvisioningGroups";

        /// <summary>
        /// There are no comments for Entity Set MachineReservations in the schema.
        /// </summary>
        public const string MachineReservationsEntitySetName = "MachineReservations";

        /// <summary>
        /// There are no comments for Entity Set Machines in the schema.
        /// </summary>
        public const string MachinesEntitySetName = "Machines";

        /// <summary>
        /// There are no comments for Entity Set MachineInstances in the schema.
        /// </summary>
        public const string MachineInstancesEntitySetName = "MachineInstances";

        /// <summary>
        /// There are no comments for Entity Set MachineBlueprints in the schema.
        /// </summary>
        public const string MachineBlueprintsEntitySetName = "MachineBlueprints";

        /// <summary>
        /// There are no comments for Entity Set BuildProfiles in the schema.
        /// </summary>
        public const string BuildProfilesEntitySetName = "BuildProfiles";

        /// <summary>
        /// There are no comments for Entity Set BuildProfileProperties in the schema.
        /// </summary>
        public const string BuildProfilePropertiesEntitySetName = "BuildProfileProperties";

        /// <summary>
        /// There are no comments for Entity Set BuildProfileOperations in the schema.
        /// </summary>
        public const string BuildProfileOperationsEntitySetName = "BuildProfileOperations";

        /// <summary>
        /// There are no comments for Entity Set ManagedSystemSchemas in the schema.
        /// </summary>
        public const string ManagedSystemSchemasEntitySetName = "ManagedSystemSchemas";

        /// <summary>
        /// There are no comments for Entity Set MachineGroups in the schema.
        /// </summary>
        public const string MachineGroupsEntitySetName = "MachineGroups";

        /// <summary>
        /// There are no comments for Entity Set ManagedSystemSchemaOperations in the schema.
        /// </summary>
        public const string ManagedSystemSchemaOperationsEntitySetName = "ManagedSystemSchemaOperations";

        /// <summary>
        /// There are no comments for Entity Set TestExecutionResults in the schema.
        /// </summary>
        public const string TestExecutionResultsEntitySetName = "TestExecutionResults";

        /// <summary>
        /// There are no comments for Entity Set Patients in the schema.
        /// </summary>
        public const string PatientsEntitySetName = "Patients";

        /// <summary>
        /// There are no comments for Entity Set LabResults in the schema.
        /// </summary>
        public const string LabResultsEntitySetName = "LabResults";
        
        /// <summary>
        /// Initialize a new CodeFirstModelEntities object.
        /// </summary>
        public CodeFirstModelEntities(Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public RepositoryServiceQuery<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return new RepositoryServiceQuery<ProvisioningGroup>(this, ProvisioningGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public void AddToProvisioningGroups(ProvisioningGroup value)
        {
            base.AddObject(ProvisioningGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineReservations in the schema.
        /// </summary>
        public RepositoryServiceQuery<MachineReservation> MachineReservations
        {
            get
            {
                return new RepositoryServiceQuery<MachineReservation>(this, MachineReservationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineReservations in the schema.
        /// </summary>
        public void AddToMachineReservations(MachineReservation value)
        {
            base.AddObject(MachineReservationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        public RepositoryServiceQuery<Machine> Machines
        {
            get
            {
                return new RepositoryServiceQuery<Machine>(this, MachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        public void AddToMachines(Machine value)
        {
            base.AddObject(MachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        public RepositoryServiceQuery<MachineInstance> MachineInstances
        {
            get
            {
                return new RepositoryServiceQuery<MachineInstance>(this, MachineInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        public void AddToMachineInstances(MachineInstance value)
        {
            base.AddObject(MachineInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineBlueprints in the schema.
        /// </summary>
        public RepositoryServiceQuery<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return new RepositoryServiceQuery<MachineBlueprint>(this, MachineBlueprintsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineBlueprints in the schema.
        /// </summary>
        public void AddToMachineBlueprints(MachineBlueprint value)
        {
            base.AddObject(MachineBlueprintsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        public RepositoryServiceQuery<BuildProfile> BuildProfiles
        {
            get
            {
                return new RepositoryServiceQuery<BuildProfile>(this, BuildProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        public void AddToBuildProfiles(BuildProfile value)
        {
            base.AddObject(BuildProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfileProperties in the schema.
        /// </summary>
        public RepositoryServiceQuery<BuildProfileProperty> BuildProfileProperties
        {
            get
            {
                return new RepositoryServiceQuery<BuildProfileProperty>(this, BuildProfilePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfileProperties in the schema.
        /// </summary>
        public void AddToBuildProfileProperties(BuildProfileProperty value)
        {
            base.AddObject(BuildProfilePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for BuildProfileOperations in the schema.
        /// </summary>
        public RepositoryServiceQuery<BuildProfileOperation> BuildProfileOperations
        {
            get
            {
                return new RepositoryServiceQuery<BuildProfileOperation>(this, BuildProfileOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for BuildProfileOperations in the schema.
        /// </summary>
        public void AddToBuildProfileOperations(BuildProfileOperation value)
        {
            base.AddObject(BuildProfileOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        public RepositoryServiceQuery<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return new RepositoryServiceQuery<ManagedSystemSchema>(this, ManagedSystemSchemasEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        public void AddToManagedSystemSchemas(ManagedSystemSchema value)
        {
            base.AddObject(ManagedSystemSchemasEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineGroups in the schema.
        /// </summary>
        public RepositoryServiceQuery<MachineGroup> MachineGroups
        {
            get
            {
                return new RepositoryServiceQuery<MachineGroup>(this, MachineGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineGroups in the schema.
        /// </summary>
        public void AddToMachineGroups(MachineGroup value)
        {
            base.AddObject(MachineGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemaOperations in the schema.
        /// </summary>
        public RepositoryServiceQuery<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get
            {
                return new RepositoryServiceQuery<ManagedSystemSchemaOperation>(this, ManagedSystemSchemaOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagedSystemSchemaOperations in the schema.
        /// </summary>
        public void AddToManagedSystemSchemaOperations(ManagedSystemSchemaOperation value)
        {
            base.AddObject(ManagedSystemSchemaOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for TestExecutionResults in the schema.
        /// </summary>
        public RepositoryServiceQuery<TestExecutionResult> TestExecutionResults
        {
            get
            {
                return new RepositoryServiceQuery<TestExecutionResult>(this, TestExecutionResultsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TestExecutionResults in the schema.
        /// </summary>
        public void AddToTestExecutionResults(TestExecutionResult value)
        {
            base.AddObject(TestExecutionResultsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Patients in the schema.
        /// </summary>
        public RepositoryServiceQuery<Patient> Patients
        {
            get
            {
                return new RepositoryServiceQuery<Patient>(this, PatientsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Patients in the schema.
        /// </summary>
        public void AddToPatients(Patient value)
        {
            base.AddObject(PatientsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for LabResults in the schema.
        /// </summary>
        public RepositoryServiceQuery<LabResult> LabResults
        {
            get
            {
                return new RepositoryServiceQuery<LabResult>(this, LabResultsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for LabResults in the schema.
        /// </summary>
        public void AddToLabResults(LabResult value)
        {
            base.AddObject(LabResultsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResults in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResults()
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResults");
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByBool in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByBool(bool first)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByBool").AddQueryOption("first", first ? "true" : "false");
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByByte in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByByte(byte id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByByte").AddQueryOption("id", (int)id);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsBySByte in the schema.
        /// </summary>
        [CLSCompliant(false)]
        public IQueryable<TestExecutionResult> GetTestExecutionResultsBySByte(sbyte id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsBySByte").AddQueryOption("id", (int)id);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByInt16 in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt16(short id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt16").AddQueryOption("id", (int)id);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByInt in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt(int id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt").AddQueryOption("id", id);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByInt64 in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByInt64(long id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByInt64").AddQueryOption("id", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}L", id));
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsBySingle in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsBySingle(float id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsBySingle").AddQueryOption("id", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}F", id));
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByDouble in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByDouble(double id)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByDouble").AddQueryOption("id", id);
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByString in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByString(string payload)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByString").AddQueryOption("payload", "'" + (payload ?? string.Empty).Replace("'", "''") + "'");
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByDate in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByDate(System.DateTime executionDate)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByDate").AddQueryOption("executionDate", string.Format(System.Globalization.CultureInfo.InvariantCulture, "datetime'{0:yyyy-MM-ddTHH:mm:ss.fffffff}'", executionDate));
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByBinary in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByBinary(byte[] payload)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByBinary").AddQueryOption("payload", "X'" + BitConverter.ToString(payload).Replace("-", string.Empty) + "'");
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultsByIdAndPayload in the schema.
        /// </summary>
        public IQueryable<TestExecutionResult> GetTestExecutionResultsByIdAndPayload(int id, string payload)
        {
            return this.CreateQuery<TestExecutionResult>("GetTestExecutionResultsByIdAndPayload").AddQueryOption("id", id).AddQueryOption("payload", "'" + (payload ?? string.Empty).Replace("'", "''") + "'");
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByBool in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByBool(bool first)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByBool?first={0}", (first ? "true" : "false")), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByByte in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByByte(byte id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByByte?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultBySByte in the schema.
        /// </summary>
        [CLSCompliant(false)]
        public TestExecutionResult GetTestExecutionResultBySByte(sbyte id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultBySByte?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByInt16 in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByInt16(short id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt16?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByInt in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByInt(int id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByInt64 in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByInt64(long id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByInt64?id={0}L", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultBySingle in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultBySingle(float id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultBySingle?id={0}F", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByDouble in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByDouble(double id)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByDouble?id={0}", id), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByString in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByString(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByString?payload='{0}'", payload.Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByDate in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByDate(System.DateTime executionDate)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByDate?executionDate=datetime\'{0:yyyy-MM-ddTHH:mm:ss.fffffff}\'", executionDate), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByBinary in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByBinary(byte[] payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByBinary?payload=X\'{0}\'", BitConverter.ToString(payload).Replace("-", string.Empty)), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetTestExecutionResultByIdAndPayload in the schema.
        /// </summary>
        public TestExecutionResult GetTestExecutionResultByIdAndPayload(int id, string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetTestExecutionResultByIdAndPayload?id={0}&payload=\'{1}\'", id, (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<TestExecutionResult>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypeString in the schema.
        /// </summary>
        public string GetReturnTypeString(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeString?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<string>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypesBinary in the schema.
        /// </summary>
        public byte[] GetReturnTypesBinary(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypesBinary?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            return Execute<byte[]>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypesInt in the schema.
        /// </summary>
        public int GetReturnTypesInt(int value)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypesInt?value={0}", value), UriKind.Relative);
            return Execute<int>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypeBoolean in the schema.
        /// </summary>
        public bool GetReturnTypeBoolean(bool value)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeBoolean?value={0}", (value ? "true" : "false")), UriKind.Relative);
            return Execute<bool>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypeDatetime in the schema.
        /// </summary>
        public System.DateTime GetReturnTypeDatetime(System.DateTime time)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeDatetime?time=datetime\'{0:yyyy-MM-ddTHH:mm:ss.fffffff}\'", time), UriKind.Relative);
            return Execute<System.DateTime>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for GetReturnTypeGuid in the schema.
        /// </summary>
        public System.Guid GetReturnTypeGuid(System.Guid guid)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/GetReturnTypeGuid?guid=guid\'{0}\'", guid.ToString()), UriKind.Relative);
            return Execute<System.Guid>(requestUri).FirstOrDefault();
        }
        /// <summary>
        /// There are no comments for InsertTestExecutionResult in the schema.
        /// </summary>
        public void InsertTestExecutionResult(string payload)
        {
            Uri requestUri = new Uri(string.Format(System.Globalization.CultureInfo.InvariantCulture, "/InsertTestExecutionResult?payload=\'{0}\'", (payload ?? string.Empty).Replace("\'", "\'\'")), UriKind.Relative);
            Execute<TestExecutionResult>(requestUri);
        }
    }
    
    /// <summary>
    /// There are no comments for ProvisioningGroup in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ProvisioningGroupId
    /// </KeyProperties>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [System.Data.Services.Common.DataServiceKey("ProvisioningGroupId")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ProvisioningGroup : System.ComponentModel.INotifyPropertyChanged
    {
        // Private Storage
        private int _ProvisioningGroupId;
        private string _ProvisioningGroupName;
        private string _Description;
        private string _AdministratorsEmail;
        private System.Collections.ObjectModel.Collection<MachineReservation> _MachineReservations = new System.Collections.ObjectModel.Collection<MachineReservation>();
        private System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
        /// <summary>
        /// There are no comments for Property ProvisioningGroupId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProvisioningGroupId
        {
            get
            {
                return this._ProvisioningGroupId;
            }
            set
            {
                if ((this._ProvisioningGroupId != value))
                {
                    this._ProvisioningGroupId = value;
                    this.OnPropertyChanged("ProvisioningGroupId");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property ProvisioningGroupName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProvisioningGroupName
        {
            get
            {
                return this._ProvisioningGroupName;
            }
            set
            {
                if ((this._ProvisioningGroupName != value))
                {
                    this._ProvisioningGroupName = value;
                    this.OnPropertyChanged("ProvisioningGroupName");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property AdministratorsEmail in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdministratorsEmail
        {
            get
            {
                return this._AdministratorsEmail;
            }
            set
            {
                if ((this._AdministratorsEmail != value))
                {
                    this._AdministratorsEmail = value;
                    this.OnPropertyChanged("AdministratorsEmail");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property MachineReservations in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<MachineReservation> MachineReservations
        {
            get
            {
                return this._MachineReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineReservations = value;
                }
            }
        }
        /// <summary>
        /// There are no comments for Property ManagedSystemSchemas in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return this._ManagedSystemSchemas;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagedSystemSchemas = value;
                }
            }
        }
        
        #pragma warning disable 0067
        /// <summary>
        /// Notifies listeners of property changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #pragma warning restore 0067
    }
    
    /// <summary>
    /// There are no comments for MachineReservation in the schema.
    /// </summary>
    /// <KeyProperties>
    /// MachineReservationId
    /// </KeyProperties>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [System.Data.Services.Common.DataServiceKey("MachineReservationId")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MachineReservation : System.ComponentModel.INotifyPropertyChanged
    {
        // Private Storage
        private int _MachineReservationId;
        private string _MachineReservationName;
        private bool _Enabled;
        private string _Type;
        private System.Collections.ObjectModel.Collection<Machine> _Machines = new System.Collections.ObjectModel.Collection<Machine>();
        /// <summary>
        /// There are no comments for Property MachineReservationId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineReservationId
        {
            get
            {
                return this._MachineReservationId;
            }
            set
            {
                if ((this._MachineReservationId != value))
                {
                    this._MachineReservationId = value;
                    this.OnPropertyChanged("MachineReservationId");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property MachineReservationName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineReservationName
        {
            get
            {
                return this._MachineReservationName;
            }
            set
            {
                if ((this._MachineReservationName != value))
                {
                    this._MachineReservationName = value;
                    this.OnPropertyChanged("MachineReservationName");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property Enabled in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if ((this._Enabled != value))
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property Type in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property ProvisioningGroup in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Property Machines in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<Machine> Machines
        {
            get
            {
                return this._Machines;
            }
            set
            {
                if ((value != null))
                {
                    this._Machines = value;
                }
            }
        }
        
        #pragma warning disable 0067
        /// <summary>
        /// Notifies listeners of property changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #pragma warning restore 0067
    }
}
