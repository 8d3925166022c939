namespace EvteTo.vSphere {
    using System.ComponentModel;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    // The proxy's own half as wsdl.exe writes it for the vim25 binding: its attributes, the event backing fields and
    // callbacks the other halves use, the constructor, and the synchronous operations the vSphere interface calls.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="VimBinding", Namespace="urn:vim25")]
    [XmlInclude(typeof(DynamicData))]
    [XmlInclude(typeof(VirtualMachinePowerState))]
    public partial class VimService : SoapHttpClientProtocol {
        
        private RenameSnapshotCompletedEventHandler renameSnapshotCompleted;
        private CheckCompatibility_TaskCompletedEventHandler checkCompatibility_TaskCompleted;
        private QueryVMotionCompatibilityEx_TaskCompletedEventHandler queryVMotionCompatibilityEx_TaskCompleted;
        private CheckMigrate_TaskCompletedEventHandler checkMigrate_TaskCompleted;
        private CheckRelocate_TaskCompletedEventHandler checkRelocate_TaskCompleted;
        private ValidateCredentialsInGuestCompletedEventHandler validateCredentialsInGuestCompleted;
        private AcquireCredentialsInGuestCompletedEventHandler acquireCredentialsInGuestCompleted;
        private ReleaseCredentialsInGuestCompletedEventHandler releaseCredentialsInGuestCompleted;
        private MakeDirectoryInGuestCompletedEventHandler makeDirectoryInGuestCompleted;
        private DeleteFileInGuestCompletedEventHandler deleteFileInGuestCompleted;
        private DeleteDirectoryInGuestCompletedEventHandler deleteDirectoryInGuestCompleted;
        private MoveDirectoryInGuestCompletedEventHandler moveDirectoryInGuestCompleted;
        private MoveFileInGuestCompletedEventHandler moveFileInGuestCompleted;
        private CreateTemporaryFileInGuestCompletedEventHandler createTemporaryFileInGuestCompleted;
        private CreateTemporaryDirectoryInGuestCompletedEventHandler createTemporaryDirectoryInGuestCompleted;
        private ListFilesInGuestCompletedEventHandler listFilesInGuestCompleted;
        private ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompleted;
        private InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompleted;
        private InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompleted;
        private StartProgramInGuestCompletedEventHandler startProgramInGuestCompleted;
        private ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompleted;
        private TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompleted;
        private ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompleted;
        
        private DestroyPropertyFilterCompletedEventHandler destroyPropertyFilterCompleted;
        
        private SendOrPostCallback DestroyPropertyFilterOperationCompleted;
        
        private SendOrPostCallback CreateFilterOperationCompleted;
        
        public VimService() {
            this.Url = "https://localhost/sdk/vimService";
        }
        
        public event DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompleted {
            add { this.destroyPropertyFilterCompleted += value; }
            remove { this.destroyPropertyFilterCompleted -= value; }
        }
        
        public event CreateFilterCompletedEventHandler CreateFilterCompleted;
        
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, object userState) {
            if ((this.CreateFilterOperationCompleted == null)) {
                this.CreateFilterOperationCompleted = new SendOrPostCallback(this.OnCreateFilterOperationCompleted);
            }
            this.InvokeAsync("CreateFilter", new object[] {
                        _this,
                        spec,
                        partialUpdates}, this.CreateFilterOperationCompleted, userState);
        }
        
        private void OnCreateFilterOperationCompleted(object arg) {
            if ((this.CreateFilterCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateFilterCompleted(this, new CreateFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveServiceContent", new object[] {
                        _this});
            return ((ServiceContent)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public UserSession Login(ManagedObjectReference _this, string userName, string password, string locale) {
            object[] results = this.Invoke("Login", new object[] {
                        _this,
                        userName,
                        password,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public UserSession LoginBySSPI(ManagedObjectReference _this, string base64Token, string locale) {
            object[] results = this.Invoke("LoginBySSPI", new object[] {
                        _this,
                        base64Token,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Logout(ManagedObjectReference _this) {
            this.Invoke("Logout", new object[] {
                        _this});
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, [XmlElement("specSet")] PropertyFilterSpec[] specSet) {
            object[] results = this.Invoke("RetrieveProperties", new object[] {
                        _this,
                        specSet});
            return ((ObjectContent[])(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference CreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, [XmlElement("type")] string[] type, bool recursive) {
            object[] results = this.Invoke("CreateContainerView", new object[] {
                        _this,
                        container,
                        type,
                        recursive});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DestroyView(ManagedObjectReference _this) {
            this.Invoke("DestroyView", new object[] {
                        _this});
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference FindByInventoryPath(ManagedObjectReference _this, string inventoryPath) {
            object[] results = this.Invoke("FindByInventoryPath", new object[] {
                        _this,
                        inventoryPath});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference FindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid, [XmlIgnore()] bool instanceUuidSpecified) {
            object[] results = this.Invoke("FindByUuid", new object[] {
                        _this,
                        datacenter,
                        uuid,
                        vmSearch,
                        instanceUuid,
                        instanceUuidSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("QueryConfigTarget", new object[] {
                        _this,
                        host});
            return ((ConfigTarget)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host) {
            object[] results = this.Invoke("PowerOnVM_Task", new object[] {
                        _this,
                        host});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("PowerOffVM_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ShutdownGuest(ManagedObjectReference _this) {
            this.Invoke("ShutdownGuest", new object[] {
                        _this});
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec) {
            object[] results = this.Invoke("ReconfigVM_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference AddHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license) {
            object[] results = this.Invoke("AddHost_Task", new object[] {
                        _this,
                        spec,
                        asConnected,
                        resourcePool,
                        license});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ReconnectHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec) {
            object[] results = this.Invoke("ReconnectHost_Task", new object[] {
                        _this,
                        cnxSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference EnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, [XmlIgnore()] bool evacuatePoweredOffVmsSpecified) {
            object[] results = this.Invoke("EnterMaintenanceMode_Task", new object[] {
                        _this,
                        timeout,
                        evacuatePoweredOffVms,
                        evacuatePoweredOffVmsSpecified});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout) {
            object[] results = this.Invoke("ExitMaintenanceMode_Task", new object[] {
                        _this,
                        timeout});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference Destroy_Task(ManagedObjectReference _this) {
            object[] results = this.Invoke("Destroy_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference[] FindAssociatedProfile(ManagedObjectReference _this, ManagedObjectReference entity) {
            object[] results = this.Invoke("FindAssociatedProfile", new object[] {
                        _this,
                        entity});
            return ((ManagedObjectReference[])(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AssociateProfile(ManagedObjectReference _this, [XmlElement("entity")] ManagedObjectReference[] entity) {
            this.Invoke("AssociateProfile", new object[] {
                        _this,
                        entity});
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference CheckProfileCompliance_Task(ManagedObjectReference _this, [XmlElement("entity")] ManagedObjectReference[] entity) {
            object[] results = this.Invoke("CheckProfileCompliance_Task", new object[] {
                        _this,
                        entity});
            return ((ManagedObjectReference)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ProfileExecuteResult ExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, [XmlElement("deferredParam")] ProfileDeferredPolicyOptionParameter[] deferredParam) {
            object[] results = this.Invoke("ExecuteHostProfile", new object[] {
                        _this,
                        host,
                        deferredParam});
            return ((ProfileExecuteResult)(results[0]));
        }
        
        [SoapDocumentMethod("urn:vim25/5.1", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("returnval")]
        public ManagedObjectReference ApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec) {
            object[] results = this.Invoke("ApplyHostConfig_Task", new object[] {
                        _this,
                        host,
                        configSpec});
            return ((ManagedObjectReference)(results[0]));
        }
    }
    
    public partial class CreateFilterCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ManagedObjectReference Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManagedObjectReference)(this.results[0]));
            }
        }
    }
    
    public delegate void CreateFilterCompletedEventHandler(object sender, CreateFilterCompletedEventArgs e);
    
    // The completed events of operations whose asynchronous halves are not part of this proxy carry no result.
    public delegate void MountToolsInstallerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UnmountToolsInstallerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpgradeTools_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AcquireMksTicketCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AcquireTicketCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetScreenResolutionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DefragmentAllDisksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateSecondaryVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TurnOffFaultToleranceForVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MakePrimaryVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TerminateFaultTolerantVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DisableSecondaryVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EnableSecondaryVM_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetDisplayTopologyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StartRecording_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StopRecording_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StartReplaying_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StopReplaying_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PromoteDisks_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateScreenshot_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void QueryChangedDiskAreasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void QueryUnownedFilesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void reloadVirtualMachineFromPath_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void QueryFaultToleranceCompatibilityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TerminateVMCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveAlarmCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenameSnapshotCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckCompatibility_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void QueryVMotionCompatibilityEx_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckMigrate_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckRelocate_TaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateCredentialsInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AcquireCredentialsInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReleaseCredentialsInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MakeDirectoryInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteFileInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteDirectoryInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MoveDirectoryInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MoveFileInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateTemporaryFileInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateTemporaryDirectoryInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListFilesInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ChangeFileAttributesInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InitiateFileTransferFromGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InitiateFileTransferToGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StartProgramInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListProcessesInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TerminateProcessInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReadEnvironmentVariableInGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyPropertyFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
