namespace WellaNor.ManagementModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ManagementModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class ManagementModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        public const string ManagementModelEntitiesApplicationName = "ManagementModel";
        public const string AgentEntitySetName = "Agent";
        public const string AgentCapabilitiesEntitySetName = "AgentCapabilities";
        public const string AlertsEntitySetName = "Alerts";
        public const string AlertEmailAddressesEntitySetName = "AlertEmailAddresses";
        public const string AlertItemsEntitySetName = "AlertItems";
        public const string AnnouncementsEntitySetName = "Announcements";
        public const string AppAppearancesEntitySetName = "AppAppearances";
        public const string AppServiceComponentsEntitySetName = "AppServiceComponents";
        public const string AppServiceComponentTemplatesEntitySetName = "AppServiceComponentTemplates";
        public const string AppServiceTemplatesEntitySetName = "AppServiceTemplates";
        public const string ApprovalDefinitionsEntitySetName = "ApprovalDefinitions";
        public const string ApprovalInstancesEntitySetName = "ApprovalInstances";
        public const string ApprovalInstanceItemsEntitySetName = "ApprovalInstanceItems";
        public const string ApprovalPoliciesEntitySetName = "ApprovalPolicies";
        public const string AttributeDefinitionsEntitySetName = "AttributeDefinitions";
        public const string ChangeStateRequestsEntitySetName = "ChangeStateRequests";
        public const string ConcreteResourcesEntitySetName = "ConcreteResources";
        public const string ConnectionCredentialsEntitySetName = "ConnectionCredentials";
        public const string ControlInstancesEntitySetName = "ControlInstances";
        public const string ControlLayoutsEntitySetName = "ControlLayouts";
        public const string ControlTypesEntitySetName = "ControlTypes";
        public const string CostProfilesEntitySetName = "CostProfiles";
        public const string DataCollectionStatusesEntitySetName = "DataCollectionStatuses";
        public const string DisplayIconsEntitySetName = "DisplayIcons";
        public const string EmailProfilesEntitySetName = "EmailProfiles";
        public const string EndpointUsageHistoryEntitySetName = "EndpointUsageHistory";
        public const string EnterpriseAdminGroupsEntitySetName = "EnterpriseAdminGroups";
        public const string FilesEntitySetName = "Files";
        public const string FilterSpecsEntitySetName = "FilterSpecs";
        public const string FilterSpecGroupsEntitySetName = "FilterSpecGroups";
        public const string GlobalProfilesEntitySetName = "GlobalProfiles";
        public const string GlobalProfilePropertiesEntitySetName = "GlobalProfileProperties";
        public const string HostsEntitySetName = "Hosts";
        public const string HostDiscoveriesEntitySetName = "HostDiscoveries";
        public const string HostExtsEntitySetName = "HostExts";
        public const string HostNamePrefixesEntitySetName = "HostNamePrefixes";
        public const string HostNicsEntitySetName = "HostNics";
        public const string HostNicToReservationsEntitySetName = "HostNicToReservations";
        public const string HostPropertiesEntitySetName = "HostProperties";
        public const string HostReservationsEntitySetName = "HostReservations";
        public const string HostReservationPoliciesEntitySetName = "HostReservationPolicies";
        public const string HostReservationPropertiesEntitySetName = "HostReservationProperties";
        public const string HostReservationStatsEntitySetName = "HostReservationStats";
        public const string HostReservationToStoragesEntitySetName = "HostReservationToStorages";
        public const string HostReservationToStorageStatsEntitySetName = "HostReservationToStorageStats";
        public const string HostStorageReservationPoliciesEntitySetName = "HostStorageReservationPolicies";
        public const string HostToIsoesEntitySetName = "HostToIsoes";
        public const string HostToStorageEntitySetName = "HostToStorage";
        public const string InterfaceTypesEntitySetName = "InterfaceTypes";
        public const string IsoesEntitySetName = "Isoes";
        public const string LicenseKeysEntitySetName = "LicenseKeys";
        public const string MachineCostViewsEntitySetName = "MachineCostViews";
        public const string MachineOperationsEntitySetName = "MachineOperations";
        public const string MachineStateHistoriesEntitySetName = "MachineStateHistories";
        public const string MachineUsageByStatesEntitySetName = "MachineUsageByStates";
        public const string MachineUsageHistoriesEntitySetName = "MachineUsageHistories";
        public const string ManagementEndpointsEntitySetName = "ManagementEndpoints";
        public const string ManagementEndpointPropertiesEntitySetName = "ManagementEndpointProperties";
        public const string PhysicalControllersEntitySetName = "PhysicalControllers";
        public const string PhysicalMachinesEntitySetName = "PhysicalMachines";
        public const string PhysicalMachinePropertiesEntitySetName = "PhysicalMachineProperties";
        public const string PhysicalNetworksEntitySetName = "PhysicalNetworks";
        public const string PhysicalStoragesEntitySetName = "PhysicalStorages";
        public const string PropertyAttributesEntitySetName = "PropertyAttributes";
        public const string PropertyAttributeTypesEntitySetName = "PropertyAttributeTypes";
        public const string PropertyDefinitionsEntitySetName = "PropertyDefinitions";
        public const string PropertyDefinitionSetsEntitySetName = "PropertyDefinitionSets";
        public const string PropertyGroupsEntitySetName = "PropertyGroups";
        public const string PropertySetXmlEntitySetName = "PropertySetXml";
        public const string PropertyValuesEntitySetName = "PropertyValues";
        public const string ProvisioningGroupsEntitySetName = "ProvisioningGroups";
        public const string ProvisioningGroupPropertiesEntitySetName = "ProvisioningGroupProperties";
        public const string RequestsEntitySetName = "Requests";
        public const string RequestAuditsEntitySetName = "RequestAudits";
        public const string RequestPropertiesEntitySetName = "RequestProperties";
        public const string ResourcePoolsEntitySetName = "ResourcePools";
        public const string ResourceRangeAttributesEntitySetName = "ResourceRangeAttributes";
        public const string ResourceResourceRangesEntitySetName = "ResourceResourceRanges";
        public const string StateOperationsEntitySetName = "StateOperations";
        public const string StateOperationDefinitionsEntitySetName = "StateOperationDefinitions";
        public const string StateOperationDefinitionPropertiesEntitySetName = "StateOperationDefinitionProperties";
        public const string StateOperationExecutionStatesEntitySetName = "StateOperationExecutionStates";
        public const string StateOperationPropertiesEntitySetName = "StateOperationProperties";
        public const string StaticIPv4AddressesEntitySetName = "StaticIPv4Addresses";
        public const string StaticIPv4NetworkProfilesEntitySetName = "StaticIPv4NetworkProfiles";
        public const string StaticIPv4RangesEntitySetName = "StaticIPv4Ranges";
        public const string StorageEntitySetName = "Storage";
        public const string StorageCostProfilesEntitySetName = "StorageCostProfiles";
        public const string UICustomizationsEntitySetName = "UICustomizations";
        public const string UsersEntitySetName = "Users";
        public const string UserFiltersEntitySetName = "UserFilters";
        public const string UserFilterExclusionsEntitySetName = "UserFilterExclusions";
        public const string UserLogsEntitySetName = "UserLogs";
        public const string VMDiskHardwaresEntitySetName = "VMDiskHardwares";
        public const string VMPerformancesEntitySetName = "VMPerformances";
        public const string VMSnapshotsEntitySetName = "VMSnapshots";
        public const string VMToNetworkEntitySetName = "VMToNetwork";
        public const string VirtualMachinesEntitySetName = "VirtualMachines";
        public const string VirtualMachineExtsEntitySetName = "VirtualMachineExts";
        public const string VirtualMachineHistoriesEntitySetName = "VirtualMachineHistories";
        public const string VirtualMachineHistoryPropertiesEntitySetName = "VirtualMachineHistoryProperties";
        public const string VirtualMachinePropertiesEntitySetName = "VirtualMachineProperties";
        public const string VirtualMachineTemplatesEntitySetName = "VirtualMachineTemplates";
        public const string VirtualMachineTemplatePropertiesEntitySetName = "VirtualMachineTemplateProperties";
        public const string WorkItemEntitySetName = "WorkItem";
        public const string WorkflowInfoesEntitySetName = "WorkflowInfoes";
        public const string WorkflowMapsEntitySetName = "WorkflowMaps";
        public const string WorkflowOperationsEntitySetName = "WorkflowOperations";
        public const string WorkflowOperationArgumentsEntitySetName = "WorkflowOperationArguments";
        public const string WorkflowStateEventsEntitySetName = "WorkflowStateEvents";
        
        /// <summary>
        /// Initialize a new ManagementModelEntities object.
        /// </summary>
        public ManagementModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for Agent in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Agent> Agent
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Agent>(this, AgentEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Agent in the schema.
        /// </summary>
        public void AddToAgent(Agent value)
        {
            base.AddObject(AgentEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AgentCapabilities in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AgentCapability> AgentCapabilities
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AgentCapability>(this, AgentCapabilitiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AgentCapabilities in the schema.
        /// </summary>
        public void AddToAgentCapabilities(AgentCapability value)
        {
            base.AddObject(AgentCapabilitiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Alerts in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Alert> Alerts
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Alert>(this, AlertsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Alerts in the schema.
        /// </summary>
        public void AddToAlerts(Alert value)
        {
            base.AddObject(AlertsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AlertEmailAddresses in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AlertEmailAddress> AlertEmailAddresses
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AlertEmailAddress>(this, AlertEmailAddressesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AlertEmailAddresses in the schema.
        /// </summary>
        public void AddToAlertEmailAddresses(AlertEmailAddress value)
        {
            base.AddObject(AlertEmailAddressesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AlertItems in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AlertItem> AlertItems
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AlertItem>(this, AlertItemsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AlertItems in the schema.
        /// </summary>
        public void AddToAlertItems(AlertItem value)
        {
            base.AddObject(AlertItemsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Announcements in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Announcement> Announcements
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Announcement>(this, AnnouncementsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Announcements in the schema.
        /// </summary>
        public void AddToAnnouncements(Announcement value)
        {
            base.AddObject(AnnouncementsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AppAppearances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AppAppearance> AppAppearances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AppAppearance>(this, AppAppearancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AppAppearances in the schema.
        /// </summary>
        public void AddToAppAppearances(AppAppearance value)
        {
            base.AddObject(AppAppearancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AppServiceComponents in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AppServiceComponent> AppServiceComponents
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AppServiceComponent>(this, AppServiceComponentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AppServiceComponents in the schema.
        /// </summary>
        public void AddToAppServiceComponents(AppServiceComponent value)
        {
            base.AddObject(AppServiceComponentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AppServiceComponentTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AppServiceComponentTemplate>(this, AppServiceComponentTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AppServiceComponentTemplates in the schema.
        /// </summary>
        public void AddToAppServiceComponentTemplates(AppServiceComponentTemplate value)
        {
            base.AddObject(AppServiceComponentTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AppServiceTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AppServiceTemplate> AppServiceTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AppServiceTemplate>(this, AppServiceTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AppServiceTemplates in the schema.
        /// </summary>
        public void AddToAppServiceTemplates(AppServiceTemplate value)
        {
            base.AddObject(AppServiceTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ApprovalDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ApprovalDefinition> ApprovalDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ApprovalDefinition>(this, ApprovalDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ApprovalDefinitions in the schema.
        /// </summary>
        public void AddToApprovalDefinitions(ApprovalDefinition value)
        {
            base.AddObject(ApprovalDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ApprovalInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ApprovalInstance> ApprovalInstances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ApprovalInstance>(this, ApprovalInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ApprovalInstances in the schema.
        /// </summary>
        public void AddToApprovalInstances(ApprovalInstance value)
        {
            base.AddObject(ApprovalInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ApprovalInstanceItems in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ApprovalInstanceItem> ApprovalInstanceItems
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ApprovalInstanceItem>(this, ApprovalInstanceItemsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ApprovalInstanceItems in the schema.
        /// </summary>
        public void AddToApprovalInstanceItems(ApprovalInstanceItem value)
        {
            base.AddObject(ApprovalInstanceItemsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ApprovalPolicies in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ApprovalPolicy> ApprovalPolicies
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ApprovalPolicy>(this, ApprovalPoliciesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ApprovalPolicies in the schema.
        /// </summary>
        public void AddToApprovalPolicies(ApprovalPolicy value)
        {
            base.AddObject(ApprovalPoliciesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AttributeDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AttributeDefinition> AttributeDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AttributeDefinition>(this, AttributeDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AttributeDefinitions in the schema.
        /// </summary>
        public void AddToAttributeDefinitions(AttributeDefinition value)
        {
            base.AddObject(AttributeDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ChangeStateRequests in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ChangeStateRequest> ChangeStateRequests
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ChangeStateRequest>(this, ChangeStateRequestsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ChangeStateRequests in the schema.
        /// </summary>
        public void AddToChangeStateRequests(ChangeStateRequest value)
        {
            base.AddObject(ChangeStateRequestsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ConcreteResources in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ConcreteResource> ConcreteResources
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ConcreteResource>(this, ConcreteResourcesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ConcreteResources in the schema.
        /// </summary>
        public void AddToConcreteResources(ConcreteResource value)
        {
            base.AddObject(ConcreteResourcesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ConnectionCredentials in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ConnectionCredential> ConnectionCredentials
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ConnectionCredential>(this, ConnectionCredentialsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ConnectionCredentials in the schema.
        /// </summary>
        public void AddToConnectionCredentials(ConnectionCredential value)
        {
            base.AddObject(ConnectionCredentialsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ControlInstances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ControlInstance> ControlInstances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ControlInstance>(this, ControlInstancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ControlInstances in the schema.
        /// </summary>
        public void AddToControlInstances(ControlInstance value)
        {
            base.AddObject(ControlInstancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ControlLayouts in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ControlLayout> ControlLayouts
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ControlLayout>(this, ControlLayoutsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ControlLayouts in the schema.
        /// </summary>
        public void AddToControlLayouts(ControlLayout value)
        {
            base.AddObject(ControlLayoutsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ControlTypes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ControlType> ControlTypes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ControlType>(this, ControlTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ControlTypes in the schema.
        /// </summary>
        public void AddToControlTypes(ControlType value)
        {
            base.AddObject(ControlTypesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for CostProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<CostProfile> CostProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<CostProfile>(this, CostProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for CostProfiles in the schema.
        /// </summary>
        public void AddToCostProfiles(CostProfile value)
        {
            base.AddObject(CostProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for DataCollectionStatuses in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<DataCollectionStatus> DataCollectionStatuses
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<DataCollectionStatus>(this, DataCollectionStatusesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for DataCollectionStatuses in the schema.
        /// </summary>
        public void AddToDataCollectionStatuses(DataCollectionStatus value)
        {
            base.AddObject(DataCollectionStatusesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for DisplayIcons in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<DisplayIcon> DisplayIcons
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<DisplayIcon>(this, DisplayIconsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for DisplayIcons in the schema.
        /// </summary>
        public void AddToDisplayIcons(DisplayIcon value)
        {
            base.AddObject(DisplayIconsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for EmailProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<EmailProfile> EmailProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<EmailProfile>(this, EmailProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for EmailProfiles in the schema.
        /// </summary>
        public void AddToEmailProfiles(EmailProfile value)
        {
            base.AddObject(EmailProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for EndpointUsageHistory in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<EndpointUsageHistory> EndpointUsageHistory
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<EndpointUsageHistory>(this, EndpointUsageHistoryEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for EndpointUsageHistory in the schema.
        /// </summary>
        public void AddToEndpointUsageHistory(EndpointUsageHistory value)
        {
            base.AddObject(EndpointUsageHistoryEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for EnterpriseAdminGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<EnterpriseAdminGroup> EnterpriseAdminGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<EnterpriseAdminGroup>(this, EnterpriseAdminGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for EnterpriseAdminGroups in the schema.
        /// </summary>
        public void AddToEnterpriseAdminGroups(EnterpriseAdminGroup value)
        {
            base.AddObject(EnterpriseAdminGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Files in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<File> Files
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<File>(this, FilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Files in the schema.
        /// </summary>
        public void AddToFiles(File value)
        {
            base.AddObject(FilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for FilterSpecs in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<FilterSpec> FilterSpecs
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<FilterSpec>(this, FilterSpecsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for FilterSpecs in the schema.
        /// </summary>
        public void AddToFilterSpecs(FilterSpec value)
        {
            base.AddObject(FilterSpecsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for FilterSpecGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<FilterSpecGroup> FilterSpecGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<FilterSpecGroup>(this, FilterSpecGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for FilterSpecGroups in the schema.
        /// </summary>
        public void AddToFilterSpecGroups(FilterSpecGroup value)
        {
            base.AddObject(FilterSpecGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GlobalProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GlobalProfile> GlobalProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<GlobalProfile>(this, GlobalProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GlobalProfiles in the schema.
        /// </summary>
        public void AddToGlobalProfiles(GlobalProfile value)
        {
            base.AddObject(GlobalProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GlobalProfileProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GlobalProfileProperty> GlobalProfileProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<GlobalProfileProperty>(this, GlobalProfilePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GlobalProfileProperties in the schema.
        /// </summary>
        public void AddToGlobalProfileProperties(GlobalProfileProperty value)
        {
            base.AddObject(GlobalProfilePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Hosts in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Host> Hosts
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Host>(this, HostsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Hosts in the schema.
        /// </summary>
        public void AddToHosts(Host value)
        {
            base.AddObject(HostsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostDiscoveries in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostDiscovery> HostDiscoveries
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostDiscovery>(this, HostDiscoveriesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostDiscoveries in the schema.
        /// </summary>
        public void AddToHostDiscoveries(HostDiscovery value)
        {
            base.AddObject(HostDiscoveriesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostExts in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostExt> HostExts
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostExt>(this, HostExtsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostExts in the schema.
        /// </summary>
        public void AddToHostExts(HostExt value)
        {
            base.AddObject(HostExtsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostNamePrefixes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostNamePrefix> HostNamePrefixes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostNamePrefix>(this, HostNamePrefixesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostNamePrefixes in the schema.
        /// </summary>
        public void AddToHostNamePrefixes(HostNamePrefix value)
        {
            base.AddObject(HostNamePrefixesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostNics in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostNic> HostNics
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostNic>(this, HostNicsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostNics in the schema.
        /// </summary>
        public void AddToHostNics(HostNic value)
        {
            base.AddObject(HostNicsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostNicToReservations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostNicToReservation> HostNicToReservations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostNicToReservation>(this, HostNicToReservationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostNicToReservations in the schema.
        /// </summary>
        public void AddToHostNicToReservations(HostNicToReservation value)
        {
            base.AddObject(HostNicToReservationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostProperty> HostProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostProperty>(this, HostPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostProperties in the schema.
        /// </summary>
        public void AddToHostProperties(HostProperty value)
        {
            base.AddObject(HostPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservation> HostReservations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservation>(this, HostReservationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservations in the schema.
        /// </summary>
        public void AddToHostReservations(HostReservation value)
        {
            base.AddObject(HostReservationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservationPolicies in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservationPolicy> HostReservationPolicies
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservationPolicy>(this, HostReservationPoliciesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservationPolicies in the schema.
        /// </summary>
        public void AddToHostReservationPolicies(HostReservationPolicy value)
        {
            base.AddObject(HostReservationPoliciesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservationProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservationProperty> HostReservationProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservationProperty>(this, HostReservationPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservationProperties in the schema.
        /// </summary>
        public void AddToHostReservationProperties(HostReservationProperty value)
        {
            base.AddObject(HostReservationPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservationStats in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservationStats> HostReservationStats
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservationStats>(this, HostReservationStatsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservationStats in the schema.
        /// </summary>
        public void AddToHostReservationStats(HostReservationStats value)
        {
            base.AddObject(HostReservationStatsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservationToStorages in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservationToStorage>(this, HostReservationToStoragesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservationToStorages in the schema.
        /// </summary>
        public void AddToHostReservationToStorages(HostReservationToStorage value)
        {
            base.AddObject(HostReservationToStoragesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostReservationToStorageStats in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostReservationToStorageStats> HostReservationToStorageStats
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostReservationToStorageStats>(this, HostReservationToStorageStatsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostReservationToStorageStats in the schema.
        /// </summary>
        public void AddToHostReservationToStorageStats(HostReservationToStorageStats value)
        {
            base.AddObject(HostReservationToStorageStatsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostStorageReservationPolicies in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostStorageReservationPolicy> HostStorageReservationPolicies
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostStorageReservationPolicy>(this, HostStorageReservationPoliciesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostStorageReservationPolicies in the schema.
        /// </summary>
        public void AddToHostStorageReservationPolicies(HostStorageReservationPolicy value)
        {
            base.AddObject(HostStorageReservationPoliciesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostToIsoes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostToIso> HostToIsoes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostToIso>(this, HostToIsoesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostToIsoes in the schema.
        /// </summary>
        public void AddToHostToIsoes(HostToIso value)
        {
            base.AddObject(HostToIsoesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for HostToStorage in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<HostToStorage> HostToStorage
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<HostToStorage>(this, HostToStorageEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for HostToStorage in the schema.
        /// </summary>
        public void AddToHostToStorage(HostToStorage value)
        {
            base.AddObject(HostToStorageEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for InterfaceTypes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<InterfaceType> InterfaceTypes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<InterfaceType>(this, InterfaceTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for InterfaceTypes in the schema.
        /// </summary>
        public void AddToInterfaceTypes(InterfaceType value)
        {
            base.AddObject(InterfaceTypesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Isoes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Iso> Isoes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Iso>(this, IsoesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Isoes in the schema.
        /// </summary>
        public void AddToIsoes(Iso value)
        {
            base.AddObject(IsoesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for LicenseKeys in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<LicenseKey> LicenseKeys
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<LicenseKey>(this, LicenseKeysEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for LicenseKeys in the schema.
        /// </summary>
        public void AddToLicenseKeys(LicenseKey value)
        {
            base.AddObject(LicenseKeysEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineCostViews in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineCostView> MachineCostViews
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineCostView>(this, MachineCostViewsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineCostViews in the schema.
        /// </summary>
        public void AddToMachineCostViews(MachineCostView value)
        {
            base.AddObject(MachineCostViewsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineOperations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineOperation> MachineOperations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineOperation>(this, MachineOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineOperations in the schema.
        /// </summary>
        public void AddToMachineOperations(MachineOperation value)
        {
            base.AddObject(MachineOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineStateHistories in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineStateHistory> MachineStateHistories
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineStateHistory>(this, MachineStateHistoriesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineStateHistories in the schema.
        /// </summary>
        public void AddToMachineStateHistories(MachineStateHistory value)
        {
            base.AddObject(MachineStateHistoriesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineUsageByStates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineUsageByState> MachineUsageByStates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineUsageByState>(this, MachineUsageByStatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineUsageByStates in the schema.
        /// </summary>
        public void AddToMachineUsageByStates(MachineUsageByState value)
        {
            base.AddObject(MachineUsageByStatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for MachineUsageHistories in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<MachineUsageHistory> MachineUsageHistories
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<MachineUsageHistory>(this, MachineUsageHistoriesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for MachineUsageHistories in the schema.
        /// </summary>
        public void AddToMachineUsageHistories(MachineUsageHistory value)
        {
            base.AddObject(MachineUsageHistoriesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagementEndpoints in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpoint> ManagementEndpoints
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpoint>(this, ManagementEndpointsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagementEndpoints in the schema.
        /// </summary>
        public void AddToManagementEndpoints(ManagementEndpoint value)
        {
            base.AddObject(ManagementEndpointsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ManagementEndpointProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ManagementEndpointProperty>(this, ManagementEndpointPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ManagementEndpointProperties in the schema.
        /// </summary>
        public void AddToManagementEndpointProperties(ManagementEndpointProperty value)
        {
            base.AddObject(ManagementEndpointPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalControllers in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalController> PhysicalControllers
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalController>(this, PhysicalControllersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalControllers in the schema.
        /// </summary>
        public void AddToPhysicalControllers(PhysicalController value)
        {
            base.AddObject(PhysicalControllersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalMachines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachine>(this, PhysicalMachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalMachines in the schema.
        /// </summary>
        public void AddToPhysicalMachines(PhysicalMachine value)
        {
            base.AddObject(PhysicalMachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalMachineProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalMachineProperty>(this, PhysicalMachinePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalMachineProperties in the schema.
        /// </summary>
        public void AddToPhysicalMachineProperties(PhysicalMachineProperty value)
        {
            base.AddObject(PhysicalMachinePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalNetworks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalNetwork>(this, PhysicalNetworksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalNetworks in the schema.
        /// </summary>
        public void AddToPhysicalNetworks(PhysicalNetwork value)
        {
            base.AddObject(PhysicalNetworksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PhysicalStorages in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PhysicalStorage>(this, PhysicalStoragesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PhysicalStorages in the schema.
        /// </summary>
        public void AddToPhysicalStorages(PhysicalStorage value)
        {
            base.AddObject(PhysicalStoragesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyAttributes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyAttribute> PropertyAttributes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyAttribute>(this, PropertyAttributesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyAttributes in the schema.
        /// </summary>
        public void AddToPropertyAttributes(PropertyAttribute value)
        {
            base.AddObject(PropertyAttributesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyAttributeTypes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyAttributeType> PropertyAttributeTypes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyAttributeType>(this, PropertyAttributeTypesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyAttributeTypes in the schema.
        /// </summary>
        public void AddToPropertyAttributeTypes(PropertyAttributeType value)
        {
            base.AddObject(PropertyAttributeTypesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyDefinition> PropertyDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyDefinition>(this, PropertyDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyDefinitions in the schema.
        /// </summary>
        public void AddToPropertyDefinitions(PropertyDefinition value)
        {
            base.AddObject(PropertyDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyDefinitionSets in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyDefinitionSet> PropertyDefinitionSets
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyDefinitionSet>(this, PropertyDefinitionSetsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyDefinitionSets in the schema.
        /// </summary>
        public void AddToPropertyDefinitionSets(PropertyDefinitionSet value)
        {
            base.AddObject(PropertyDefinitionSetsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyGroup> PropertyGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyGroup>(this, PropertyGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyGroups in the schema.
        /// </summary>
        public void AddToPropertyGroups(PropertyGroup value)
        {
            base.AddObject(PropertyGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertySetXml in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertySetXml> PropertySetXml
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertySetXml>(this, PropertySetXmlEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertySetXml in the schema.
        /// </summary>
        public void AddToPropertySetXml(PropertySetXml value)
        {
            base.AddObject(PropertySetXmlEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for PropertyValues in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<PropertyValue> PropertyValues
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<PropertyValue>(this, PropertyValuesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for PropertyValues in the schema.
        /// </summary>
        public void AddToPropertyValues(PropertyValue value)
        {
            base.AddObject(PropertyValuesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroup>(this, ProvisioningGroupsEntitySetName);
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
        /// There are no comments for ProvisioningGroupProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroupProperty> ProvisioningGroupProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ProvisioningGroupProperty>(this, ProvisioningGroupPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ProvisioningGroupProperties in the schema.
        /// </summary>
        public void AddToProvisioningGroupProperties(ProvisioningGroupProperty value)
        {
            base.AddObject(ProvisioningGroupPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Requests in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Request> Requests
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Request>(this, RequestsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Requests in the schema.
        /// </summary>
        public void AddToRequests(Request value)
        {
            base.AddObject(RequestsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for RequestAudits in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RequestAudit> RequestAudits
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<RequestAudit>(this, RequestAuditsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RequestAudits in the schema.
        /// </summary>
        public void AddToRequestAudits(RequestAudit value)
        {
            base.AddObject(RequestAuditsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for RequestProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RequestProperty> RequestProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<RequestProperty>(this, RequestPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RequestProperties in the schema.
        /// </summary>
        public void AddToRequestProperties(RequestProperty value)
        {
            base.AddObject(RequestPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ResourcePools in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ResourcePool> ResourcePools
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ResourcePool>(this, ResourcePoolsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ResourcePools in the schema.
        /// </summary>
        public void AddToResourcePools(ResourcePool value)
        {
            base.AddObject(ResourcePoolsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ResourceRangeAttributes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ResourceRangeAttribute> ResourceRangeAttributes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ResourceRangeAttribute>(this, ResourceRangeAttributesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ResourceRangeAttributes in the schema.
        /// </summary>
        public void AddToResourceRangeAttributes(ResourceRangeAttribute value)
        {
            base.AddObject(ResourceRangeAttributesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ResourceResourceRanges in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ResourceResourceRange> ResourceResourceRanges
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<ResourceResourceRange>(this, ResourceResourceRangesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ResourceResourceRanges in the schema.
        /// </summary>
        public void AddToResourceResourceRanges(ResourceResourceRange value)
        {
            base.AddObject(ResourceResourceRangesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StateOperations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StateOperation> StateOperations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StateOperation>(this, StateOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StateOperations in the schema.
        /// </summary>
        public void AddToStateOperations(StateOperation value)
        {
            base.AddObject(StateOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StateOperationDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StateOperationDefinition> StateOperationDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StateOperationDefinition>(this, StateOperationDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StateOperationDefinitions in the schema.
        /// </summary>
        public void AddToStateOperationDefinitions(StateOperationDefinition value)
        {
            base.AddObject(StateOperationDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StateOperationDefinitionProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StateOperationDefinitionProperty> StateOperationDefinitionProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StateOperationDefinitionProperty>(this, StateOperationDefinitionPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StateOperationDefinitionProperties in the schema.
        /// </summary>
        public void AddToStateOperationDefinitionProperties(StateOperationDefinitionProperty value)
        {
            base.AddObject(StateOperationDefinitionPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StateOperationExecutionStates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StateOperationExecutionState> StateOperationExecutionStates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StateOperationExecutionState>(this, StateOperationExecutionStatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StateOperationExecutionStates in the schema.
        /// </summary>
        public void AddToStateOperationExecutionStates(StateOperationExecutionState value)
        {
            base.AddObject(StateOperationExecutionStatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StateOperationProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StateOperationProperty> StateOperationProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StateOperationProperty>(this, StateOperationPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StateOperationProperties in the schema.
        /// </summary>
        public void AddToStateOperationProperties(StateOperationProperty value)
        {
            base.AddObject(StateOperationPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StaticIPv4Addresses in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4Address> StaticIPv4Addresses
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4Address>(this, StaticIPv4AddressesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StaticIPv4Addresses in the schema.
        /// </summary>
        public void AddToStaticIPv4Addresses(StaticIPv4Address value)
        {
            base.AddObject(StaticIPv4AddressesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StaticIPv4NetworkProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4NetworkProfile> StaticIPv4NetworkProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4NetworkProfile>(this, StaticIPv4NetworkProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StaticIPv4NetworkProfiles in the schema.
        /// </summary>
        public void AddToStaticIPv4NetworkProfiles(StaticIPv4NetworkProfile value)
        {
            base.AddObject(StaticIPv4NetworkProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StaticIPv4Ranges in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4Range> StaticIPv4Ranges
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StaticIPv4Range>(this, StaticIPv4RangesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StaticIPv4Ranges in the schema.
        /// </summary>
        public void AddToStaticIPv4Ranges(StaticIPv4Range value)
        {
            base.AddObject(StaticIPv4RangesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Storage in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Storage> Storage
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Storage>(this, StorageEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Storage in the schema.
        /// </summary>
        public void AddToStorage(Storage value)
        {
            base.AddObject(StorageEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for StorageCostProfiles in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<StorageCostProfile> StorageCostProfiles
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<StorageCostProfile>(this, StorageCostProfilesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for StorageCostProfiles in the schema.
        /// </summary>
        public void AddToStorageCostProfiles(StorageCostProfile value)
        {
            base.AddObject(StorageCostProfilesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for UICustomizations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<UICustomization> UICustomizations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<UICustomization>(this, UICustomizationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for UICustomizations in the schema.
        /// </summary>
        public void AddToUICustomizations(UICustomization value)
        {
            base.AddObject(UICustomizationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<User> Users
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<User>(this, UsersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Users in the schema.
        /// </summary>
        public void AddToUsers(User value)
        {
            base.AddObject(UsersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for UserFilters in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<UserFilter> UserFilters
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<UserFilter>(this, UserFiltersEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for UserFilters in the schema.
        /// </summary>
        public void AddToUserFilters(UserFilter value)
        {
            base.AddObject(UserFiltersEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for UserFilterExclusions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<UserFilterExclusion> UserFilterExclusions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<UserFilterExclusion>(this, UserFilterExclusionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for UserFilterExclusions in the schema.
        /// </summary>
        public void AddToUserFilterExclusions(UserFilterExclusion value)
        {
            base.AddObject(UserFilterExclusionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for UserLogs in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<UserLog> UserLogs
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<UserLog>(this, UserLogsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for UserLogs in the schema.
        /// </summary>
        public void AddToUserLogs(UserLog value)
        {
            base.AddObject(UserLogsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VMDiskHardwares in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VMDiskHardware> VMDiskHardwares
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VMDiskHardware>(this, VMDiskHardwaresEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VMDiskHardwares in the schema.
        /// </summary>
        public void AddToVMDiskHardwares(VMDiskHardware value)
        {
            base.AddObject(VMDiskHardwaresEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VMPerformances in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VMPerformance> VMPerformances
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VMPerformance>(this, VMPerformancesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VMPerformances in the schema.
        /// </summary>
        public void AddToVMPerformances(VMPerformance value)
        {
            base.AddObject(VMPerformancesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VMSnapshots in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VMSnapshot> VMSnapshots
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VMSnapshot>(this, VMSnapshotsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VMSnapshots in the schema.
        /// </summary>
        public void AddToVMSnapshots(VMSnapshot value)
        {
            base.AddObject(VMSnapshotsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VMToNetwork in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VMToNetwork> VMToNetwork
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VMToNetwork>(this, VMToNetworkEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VMToNetwork in the schema.
        /// </summary>
        public void AddToVMToNetwork(VMToNetwork value)
        {
            base.AddObject(VMToNetworkEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachines in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachine> VirtualMachines
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachine>(this, VirtualMachinesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachines in the schema.
        /// </summary>
        public void AddToVirtualMachines(VirtualMachine value)
        {
            base.AddObject(VirtualMachinesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineExts in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineExt> VirtualMachineExts
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineExt>(this, VirtualMachineExtsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineExts in the schema.
        /// </summary>
        public void AddToVirtualMachineExts(VirtualMachineExt value)
        {
            base.AddObject(VirtualMachineExtsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineHistories in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineHistory> VirtualMachineHistories
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineHistory>(this, VirtualMachineHistoriesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineHistories in the schema.
        /// </summary>
        public void AddToVirtualMachineHistories(VirtualMachineHistory value)
        {
            base.AddObject(VirtualMachineHistoriesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineHistoryProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineHistoryProperty> VirtualMachineHistoryProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineHistoryProperty>(this, VirtualMachineHistoryPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineHistoryProperties in the schema.
        /// </summary>
        public void AddToVirtualMachineHistoryProperties(VirtualMachineHistoryProperty value)
        {
            base.AddObject(VirtualMachineHistoryPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineProperty> VirtualMachineProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineProperty>(this, VirtualMachinePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineProperties in the schema.
        /// </summary>
        public void AddToVirtualMachineProperties(VirtualMachineProperty value)
        {
            base.AddObject(VirtualMachinePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplates in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplate>(this, VirtualMachineTemplatesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplates in the schema.
        /// </summary>
        public void AddToVirtualMachineTemplates(VirtualMachineTemplate value)
        {
            base.AddObject(VirtualMachineTemplatesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplateProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplateProperty> VirtualMachineTemplateProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<VirtualMachineTemplateProperty>(this, VirtualMachineTemplatePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for VirtualMachineTemplateProperties in the schema.
        /// </summary>
        public void AddToVirtualMachineTemplateProperties(VirtualMachineTemplateProperty value)
        {
            base.AddObject(VirtualMachineTemplatePropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkItem in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkItem> WorkItem
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkItem>(this, WorkItemEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkItem in the schema.
        /// </summary>
        public void AddToWorkItem(WorkItem value)
        {
            base.AddObject(WorkItemEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowInfoes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInfo> WorkflowInfoes
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowInfo>(this, WorkflowInfoesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowInfoes in the schema.
        /// </summary>
        public void AddToWorkflowInfoes(WorkflowInfo value)
        {
            base.AddObject(WorkflowInfoesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowMaps in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowMap> WorkflowMaps
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowMap>(this, WorkflowMapsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowMaps in the schema.
        /// </summary>
        public void AddToWorkflowMaps(WorkflowMap value)
        {
            base.AddObject(WorkflowMapsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowOperations in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowOperation> WorkflowOperations
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowOperation>(this, WorkflowOperationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowOperations in the schema.
        /// </summary>
        public void AddToWorkflowOperations(WorkflowOperation value)
        {
            base.AddObject(WorkflowOperationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowOperationArguments in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowOperationArgument> WorkflowOperationArguments
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowOperationArgument>(this, WorkflowOperationArgumentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowOperationArguments in the schema.
        /// </summary>
        public void AddToWorkflowOperationArguments(WorkflowOperationArgument value)
        {
            base.AddObject(WorkflowOperationArgumentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for WorkflowStateEvents in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<WorkflowStateEvent> WorkflowStateEvents
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<WorkflowStateEvent>(this, WorkflowStateEventsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for WorkflowStateEvents in the schema.
        /// </summary>
        public void AddToWorkflowStateEvents(WorkflowStateEvent value)
        {
            base.AddObject(WorkflowStateEventsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.Agent in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("AgentID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Agent : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AgentID
        {
            get
            {
                return this._AgentID;
            }
            set
            {
                if (this._AgentID != value)
                {
                    this._AgentID = value;
                    this.OnPropertyChanged("AgentID");
                }
            }
        }
        private System.Guid _AgentID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentHostName
        {
            get
            {
                return this._AgentHostName;
            }
            set
            {
                if (this._AgentHostName != value)
                {
                    this._AgentHostName = value;
                    this.OnPropertyChanged("AgentHostName");
                }
            }
        }
        private string _AgentHostName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentDescription
        {
            get
            {
                return this._AgentDescription;
            }
            set
            {
                if (this._AgentDescription != value)
                {
                    this._AgentDescription = value;
                    this.OnPropertyChanged("AgentDescription");
                }
            }
        }
        private string _AgentDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentVersion
        {
            get
            {
                return this._AgentVersion;
            }
            set
            {
                if (this._AgentVersion != value)
                {
                    this._AgentVersion = value;
                    this.OnPropertyChanged("AgentVersion");
                }
            }
        }
        private string _AgentVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentName
        {
            get
            {
                return this._AgentName;
            }
            set
            {
                if (this._AgentName != value)
                {
                    this._AgentName = value;
                    this.OnPropertyChanged("AgentName");
                }
            }
        }
        private string _AgentName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> AgentGeneratedID
        {
            get
            {
                return this._AgentGeneratedID;
            }
            set
            {
                if (this._AgentGeneratedID != value)
                {
                    this._AgentGeneratedID = value;
                    this.OnPropertyChanged("AgentGeneratedID");
                }
            }
        }
        private System.Nullable<System.Guid> _AgentGeneratedID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AgentAlive
        {
            get
            {
                return this._AgentAlive;
            }
            set
            {
                if (this._AgentAlive != value)
                {
                    this._AgentAlive = value;
                    this.OnPropertyChanged("AgentAlive");
                }
            }
        }
        private System.Nullable<bool> _AgentAlive;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> WorkItemsProcessed
        {
            get
            {
                return this._WorkItemsProcessed;
            }
            set
            {
                if (this._WorkItemsProcessed != value)
                {
                    this._WorkItemsProcessed = value;
                    this.OnPropertyChanged("WorkItemsProcessed");
                }
            }
        }
        private System.Nullable<long> _WorkItemsProcessed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ManagesAll
        {
            get
            {
                return this._ManagesAll;
            }
            set
            {
                if (this._ManagesAll != value)
                {
                    this._ManagesAll = value;
                    this.OnPropertyChanged("ManagesAll");
                }
            }
        }
        private System.Nullable<bool> _ManagesAll;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastAccessed
        {
            get
            {
                return this._LastAccessed;
            }
            set
            {
                if (this._LastAccessed != value)
                {
                    this._LastAccessed = value;
                    this.OnPropertyChanged("LastAccessed");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastAccessed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Host> Hosts
        {
            get
            {
                return this._Hosts;
            }
            set
            {
                if ((value != null))
                {
                    this._Hosts = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AgentCapability> AgentCapabilities
        {
            get
            {
                return this._AgentCapabilities;
            }
            set
            {
                if ((value != null))
                {
                    this._AgentCapabilities = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<DataCollectionStatus> DataCollectionStatuses
        {
            get
            {
                return this._DataCollectionStatuses;
            }
            set
            {
                if ((value != null))
                {
                    this._DataCollectionStatuses = value;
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

        private global::System.Collections.ObjectModel.Collection<Host> _Hosts = new System.Collections.ObjectModel.Collection<Host>();

        private global::System.Collections.ObjectModel.Collection<AgentCapability> _AgentCapabilities = new System.Collections.ObjectModel.Collection<AgentCapability>();

        private global::System.Collections.ObjectModel.Collection<DataCollectionStatus> _DataCollectionStatuses = new System.Collections.ObjectModel.Collection<DataCollectionStatus>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.AgentCapability in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("AgentID", "AgentCapabilityName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AgentCapability : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AgentID
        {
            get
            {
                return this._AgentID;
            }
            set
            {
                if (this._AgentID != value)
                {
                    this._AgentID = value;
                    this.OnPropertyChanged("AgentID");
                }
            }
        }
        private System.Guid _AgentID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCapabilityName
        {
            get
            {
                return this._AgentCapabilityName;
            }
            set
            {
                if (this._AgentCapabilityName != value)
                {
                    this._AgentCapabilityName = value;
                    this.OnPropertyChanged("AgentCapabilityName");
                }
            }
        }
        private string _AgentCapabilityName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCapDesc
        {
            get
            {
                return this._AgentCapDesc;
            }
            set
            {
                if (this._AgentCapDesc != value)
                {
                    this._AgentCapDesc = value;
                    this.OnPropertyChanged("AgentCapDesc");
                }
            }
        }
        private string _AgentCapDesc;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Agent Agent { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.Alert in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Alert : global::System.ComponentModel.INotifyPropertyChanged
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
        public string AlertType
        {
            get
            {
                return this._AlertType;
            }
            set
            {
                if (this._AlertType != value)
                {
                    this._AlertType = value;
                    this.OnPropertyChanged("AlertType");
                }
            }
        }
        private string _AlertType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableAlert
        {
            get
            {
                return this._EnableAlert;
            }
            set
            {
                if (this._EnableAlert != value)
                {
                    this._EnableAlert = value;
                    this.OnPropertyChanged("EnableAlert");
                }
            }
        }
        private bool _EnableAlert;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SendingFrequency
        {
            get
            {
                return this._SendingFrequency;
            }
            set
            {
                if (this._SendingFrequency != value)
                {
                    this._SendingFrequency = value;
                    this.OnPropertyChanged("SendingFrequency");
                }
            }
        }
        private int _SendingFrequency;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NotificationLastSentDate
        {
            get
            {
                return this._NotificationLastSentDate;
            }
            set
            {
                if (this._NotificationLastSentDate != value)
                {
                    this._NotificationLastSentDate = value;
                    this.OnPropertyChanged("NotificationLastSentDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _NotificationLastSentDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendEmailToAdmin
        {
            get
            {
                return this._SendEmailToAdmin;
            }
            set
            {
                if (this._SendEmailToAdmin != value)
                {
                    this._SendEmailToAdmin = value;
                    this.OnPropertyChanged("SendEmailToAdmin");
                }
            }
        }
        private bool _SendEmailToAdmin;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AlertEmailAddress> AlertEmailAddresses
        {
            get
            {
                return this._AlertEmailAddresses;
            }
            set
            {
                if ((value != null))
                {
                    this._AlertEmailAddresses = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AlertItem> AlertItems
        {
            get
            {
                return this._AlertItems;
            }
            set
            {
                if ((value != null))
                {
                    this._AlertItems = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservations { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<AlertEmailAddress> _AlertEmailAddresses = new System.Collections.ObjectModel.Collection<AlertEmailAddress>();

        private global::System.Collections.ObjectModel.Collection<AlertItem> _AlertItems = new System.Collections.ObjectModel.Collection<AlertItem>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.AlertEmailAddress in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AlertEmailAddress : global::System.ComponentModel.INotifyPropertyChanged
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
        public string EmailAddress
        {
            get
            {
                return this._EmailAddress;
            }
            set
            {
                if (this._EmailAddress != value)
                {
                    this._EmailAddress = value;
                    this.OnPropertyChanged("EmailAddress");
                }
            }
        }
        private string _EmailAddress;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Alert Alert { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.AlertItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AlertItem : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ValueLimit
        {
            get
            {
                return this._ValueLimit;
            }
            set
            {
                if (this._ValueLimit != value)
                {
                    this._ValueLimit = value;
                    this.OnPropertyChanged("ValueLimit");
                }
            }
        }
        private int _ValueLimit;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Alert Alert { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.Announcement in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Name", "Culture")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Announcement : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Culture
        {
            get
            {
                return this._Culture;
            }
            set
            {
                if (this._Culture != value)
                {
                    this._Culture = value;
                    this.OnPropertyChanged("Culture");
                }
            }
        }
        private string _Culture;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (this._Message != value)
                {
                    this._Message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }
        private string _Message;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                if (this._LastUpdate != value)
                {
                    this._LastUpdate = value;
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }
        private System.DateTime _LastUpdate;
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
    /// There are no comments for WellaNor.ManagementModel.AppAppearance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AppAppearance : global::System.ComponentModel.INotifyPropertyChanged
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
        public string AppName
        {
            get
            {
                return this._AppName;
            }
            set
            {
                if (this._AppName != value)
                {
                    this._AppName = value;
                    this.OnPropertyChanged("AppName");
                }
            }
        }
        private string _AppName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Logo
        {
            get
            {
                return this._Logo;
            }
            set
            {
                if (this._Logo != value)
                {
                    this._Logo = value;
                    this.OnPropertyChanged("Logo");
                }
            }
        }
        private byte[] _Logo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                if (this._LastUpdate != value)
                {
                    this._LastUpdate = value;
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }
        private System.DateTime _LastUpdate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableStaticIPv4Service
        {
            get
            {
                return this._EnableStaticIPv4Service;
            }
            set
            {
                if (this._EnableStaticIPv4Service != value)
                {
                    this._EnableStaticIPv4Service = value;
                    this.OnPropertyChanged("EnableStaticIPv4Service");
                }
            }
        }
        private bool _EnableStaticIPv4Service;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultGridPageSize
        {
            get
            {
                return this._DefaultGridPageSize;
            }
            set
            {
                if (this._DefaultGridPageSize != value)
                {
                    this._DefaultGridPageSize = value;
                    this.OnPropertyChanged("DefaultGridPageSize");
                }
            }
        }
        private int _DefaultGridPageSize;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableFlexCloneProvisioning
        {
            get
            {
                return this._EnableFlexCloneProvisioning;
            }
            set
            {
                if (this._EnableFlexCloneProvisioning != value)
                {
                    this._EnableFlexCloneProvisioning = value;
                    this.OnPropertyChanged("EnableFlexCloneProvisioning");
                }
            }
        }
        private bool _EnableFlexCloneProvisioning;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableComplexApprovals
        {
            get
            {
                return this._EnableComplexApprovals;
            }
            set
            {
                if (this._EnableComplexApprovals != value)
                {
                    this._EnableComplexApprovals = value;
                    this.OnPropertyChanged("EnableComplexApprovals");
                }
            }
        }
        private bool _EnableComplexApprovals;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableSnapshotManagement
        {
            get
            {
                return this._EnableSnapshotManagement;
            }
            set
            {
                if (this._EnableSnapshotManagement != value)
                {
                    this._EnableSnapshotManagement = value;
                    this.OnPropertyChanged("EnableSnapshotManagement");
                }
            }
        }
        private bool _EnableSnapshotManagement;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableVirtualDataCenterSkill
        {
            get
            {
                return this._EnableVirtualDataCenterSkill;
            }
            set
            {
                if (this._EnableVirtualDataCenterSkill != value)
                {
                    this._EnableVirtualDataCenterSkill = value;
                    this.OnPropertyChanged("EnableVirtualDataCenterSkill");
                }
            }
        }
        private bool _EnableVirtualDataCenterSkill;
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
    /// There are no comments for WellaNor.ManagementModel.AppServiceComponent in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AppServiceComponent : global::System.ComponentModel.INotifyPropertyChanged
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
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AppServiceComponentTemplate AppServiceComponentTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine AppServiceVirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.AppServiceComponentTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AppServiceComponentTemplate : global::System.ComponentModel.INotifyPropertyChanged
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
        public int MinimumInstances
        {
            get
            {
                return this._MinimumInstances;
            }
            set
            {
                if (this._MinimumInstances != value)
                {
                    this._MinimumInstances = value;
                    this.OnPropertyChanged("MinimumInstances");
                }
            }
        }
        private int _MinimumInstances;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaximumInstances
        {
            get
            {
                return this._MaximumInstances;
            }
            set
            {
                if (this._MaximumInstances != value)
                {
                    this._MaximumInstances = value;
                    this.OnPropertyChanged("MaximumInstances");
                }
            }
        }
        private System.Nullable<int> _MaximumInstances;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StartupOrder
        {
            get
            {
                return this._StartupOrder;
            }
            set
            {
                if (this._StartupOrder != value)
                {
                    this._StartupOrder = value;
                    this.OnPropertyChanged("StartupOrder");
                }
            }
        }
        private int _StartupOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ShutdownOrder
        {
            get
            {
                return this._ShutdownOrder;
            }
            set
            {
                if (this._ShutdownOrder != value)
                {
                    this._ShutdownOrder = value;
                    this.OnPropertyChanged("ShutdownOrder");
                }
            }
        }
        private int _ShutdownOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VirtualMachineId
        {
            get
            {
                return this._VirtualMachineId;
            }
            set
            {
                if (this._VirtualMachineId != value)
                {
                    this._VirtualMachineId = value;
                    this.OnPropertyChanged("VirtualMachineId");
                }
            }
        }
        private System.Nullable<System.Guid> _VirtualMachineId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AppServiceComponent> AppServiceComponents
        {
            get
            {
                return this._AppServiceComponents;
            }
            set
            {
                if ((value != null))
                {
                    this._AppServiceComponents = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AppServiceTemplate AppServiceTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<AppServiceComponent> _AppServiceComponents = new System.Collections.ObjectModel.Collection<AppServiceComponent>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.AppServiceTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AppServiceTemplate : global::System.ComponentModel.INotifyPropertyChanged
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
        public string PreProvisioningScript
        {
            get
            {
                return this._PreProvisioningScript;
            }
            set
            {
                if (this._PreProvisioningScript != value)
                {
                    this._PreProvisioningScript = value;
                    this.OnPropertyChanged("PreProvisioningScript");
                }
            }
        }
        private string _PreProvisioningScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostProvisioningScript
        {
            get
            {
                return this._PostProvisioningScript;
            }
            set
            {
                if (this._PostProvisioningScript != value)
                {
                    this._PostProvisioningScript = value;
                    this.OnPropertyChanged("PostProvisioningScript");
                }
            }
        }
        private string _PostProvisioningScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PreStartupScript
        {
            get
            {
                return this._PreStartupScript;
            }
            set
            {
                if (this._PreStartupScript != value)
                {
                    this._PreStartupScript = value;
                    this.OnPropertyChanged("PreStartupScript");
                }
            }
        }
        private string _PreStartupScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostStartupScript
        {
            get
            {
                return this._PostStartupScript;
            }
            set
            {
                if (this._PostStartupScript != value)
                {
                    this._PostStartupScript = value;
                    this.OnPropertyChanged("PostStartupScript");
                }
            }
        }
        private string _PostStartupScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PreShutdownScript
        {
            get
            {
                return this._PreShutdownScript;
            }
            set
            {
                if (this._PreShutdownScript != value)
                {
                    this._PreShutdownScript = value;
                    this.OnPropertyChanged("PreShutdownScript");
                }
            }
        }
        private string _PreShutdownScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostShutdownScript
        {
            get
            {
                return this._PostShutdownScript;
            }
            set
            {
                if (this._PostShutdownScript != value)
                {
                    this._PostShutdownScript = value;
                    this.OnPropertyChanged("PostShutdownScript");
                }
            }
        }
        private string _PostShutdownScript;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                return this._AppServiceComponentTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._AppServiceComponentTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> _AppServiceComponentTemplates = new System.Collections.ObjectModel.Collection<AppServiceComponentTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ApprovalDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ApprovalDefinition : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Id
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
        private byte _Id;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AprovalRequestEmailUniqueCode
        {
            get
            {
                return this._AprovalRequestEmailUniqueCode;
            }
            set
            {
                if (this._AprovalRequestEmailUniqueCode != value)
                {
                    this._AprovalRequestEmailUniqueCode = value;
                    this.OnPropertyChanged("AprovalRequestEmailUniqueCode");
                }
            }
        }
        private string _AprovalRequestEmailUniqueCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovedEmailUniqueCode
        {
            get
            {
                return this._ApprovedEmailUniqueCode;
            }
            set
            {
                if (this._ApprovedEmailUniqueCode != value)
                {
                    this._ApprovedEmailUniqueCode = value;
                    this.OnPropertyChanged("ApprovedEmailUniqueCode");
                }
            }
        }
        private string _ApprovedEmailUniqueCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RejectedEmailUniqueCode
        {
            get
            {
                return this._RejectedEmailUniqueCode;
            }
            set
            {
                if (this._RejectedEmailUniqueCode != value)
                {
                    this._RejectedEmailUniqueCode = value;
                    this.OnPropertyChanged("RejectedEmailUniqueCode");
                }
            }
        }
        private string _RejectedEmailUniqueCode;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ApprovalInstance> ApprovalInstances
        {
            get
            {
                return this._ApprovalInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._ApprovalInstances = value;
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

        private global::System.Collections.ObjectModel.Collection<ApprovalInstance> _ApprovalInstances = new System.Collections.ObjectModel.Collection<ApprovalInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ApprovalInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ApprovalInstance : global::System.ComponentModel.INotifyPropertyChanged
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
        public string SummaryText
        {
            get
            {
                return this._SummaryText;
            }
            set
            {
                if (this._SummaryText != value)
                {
                    this._SummaryText = value;
                    this.OnPropertyChanged("SummaryText");
                }
            }
        }
        private string _SummaryText;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ApprovalResult
        {
            get
            {
                return this._ApprovalResult;
            }
            set
            {
                if (this._ApprovalResult != value)
                {
                    this._ApprovalResult = value;
                    this.OnPropertyChanged("ApprovalResult");
                }
            }
        }
        private byte _ApprovalResult;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ApprovalInstanceItem> ApprovalInstanceItems
        {
            get
            {
                return this._ApprovalInstanceItems;
            }
            set
            {
                if ((value != null))
                {
                    this._ApprovalInstanceItems = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ApprovalDefinition ApprovalDefinition { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User TriggeringUser { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StateOperation StateOperation { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<ApprovalInstanceItem> _ApprovalInstanceItems = new System.Collections.ObjectModel.Collection<ApprovalInstanceItem>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ApprovalInstanceItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ApprovalInstanceItem : global::System.ComponentModel.INotifyPropertyChanged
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
        public byte Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if (this._Priority != value)
                {
                    this._Priority = value;
                    this.OnPropertyChanged("Priority");
                }
            }
        }
        private byte _Priority;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ApprovalState
        {
            get
            {
                return this._ApprovalState;
            }
            set
            {
                if (this._ApprovalState != value)
                {
                    this._ApprovalState = value;
                    this.OnPropertyChanged("ApprovalState");
                }
            }
        }
        private byte _ApprovalState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseComments
        {
            get
            {
                return this._ResponseComments;
            }
            set
            {
                if (this._ResponseComments != value)
                {
                    this._ResponseComments = value;
                    this.OnPropertyChanged("ResponseComments");
                }
            }
        }
        private string _ResponseComments;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RespondedBy
        {
            get
            {
                return this._RespondedBy;
            }
            set
            {
                if (this._RespondedBy != value)
                {
                    this._RespondedBy = value;
                    this.OnPropertyChanged("RespondedBy");
                }
            }
        }
        private string _RespondedBy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RespondedDatetime
        {
            get
            {
                return this._RespondedDatetime;
            }
            set
            {
                if (this._RespondedDatetime != value)
                {
                    this._RespondedDatetime = value;
                    this.OnPropertyChanged("RespondedDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RespondedDatetime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ApprovalInstance ApprovalInstance { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.ApprovalPolicy in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PolicyId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ApprovalPolicy : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PolicyId
        {
            get
            {
                return this._PolicyId;
            }
            set
            {
                if (this._PolicyId != value)
                {
                    this._PolicyId = value;
                    this.OnPropertyChanged("PolicyId");
                }
            }
        }
        private System.Guid _PolicyId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyName
        {
            get
            {
                return this._PolicyName;
            }
            set
            {
                if (this._PolicyName != value)
                {
                    this._PolicyName = value;
                    this.OnPropertyChanged("PolicyName");
                }
            }
        }
        private string _PolicyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyDescription
        {
            get
            {
                return this._PolicyDescription;
            }
            set
            {
                if (this._PolicyDescription != value)
                {
                    this._PolicyDescription = value;
                    this.OnPropertyChanged("PolicyDescription");
                }
            }
        }
        private string _PolicyDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GroupAdminApproval
        {
            get
            {
                return this._GroupAdminApproval;
            }
            set
            {
                if (this._GroupAdminApproval != value)
                {
                    this._GroupAdminApproval = value;
                    this.OnPropertyChanged("GroupAdminApproval");
                }
            }
        }
        private System.Nullable<bool> _GroupAdminApproval;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XmlConfiguration
        {
            get
            {
                return this._XmlConfiguration;
            }
            set
            {
                if (this._XmlConfiguration != value)
                {
                    this._XmlConfiguration = value;
                    this.OnPropertyChanged("XmlConfiguration");
                }
            }
        }
        private string _XmlConfiguration;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EmailOwner
        {
            get
            {
                return this._EmailOwner;
            }
            set
            {
                if (this._EmailOwner != value)
                {
                    this._EmailOwner = value;
                    this.OnPropertyChanged("EmailOwner");
                }
            }
        }
        private System.Nullable<bool> _EmailOwner;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EmailApprover
        {
            get
            {
                return this._EmailApprover;
            }
            set
            {
                if (this._EmailApprover != value)
                {
                    this._EmailApprover = value;
                    this.OnPropertyChanged("EmailApprover");
                }
            }
        }
        private System.Nullable<bool> _EmailApprover;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.AttributeDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AttributeDefinition : global::System.ComponentModel.INotifyPropertyChanged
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
        public bool IsScrambled
        {
            get
            {
                return this._IsScrambled;
            }
            set
            {
                if (this._IsScrambled != value)
                {
                    this._IsScrambled = value;
                    this.OnPropertyChanged("IsScrambled");
                }
            }
        }
        private bool _IsScrambled;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ResourceResourceRange> ResourceResourceRanges
        {
            get
            {
                return this._ResourceResourceRanges;
            }
            set
            {
                if ((value != null))
                {
                    this._ResourceResourceRanges = value;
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

        private global::System.Collections.ObjectModel.Collection<ResourceResourceRange> _ResourceResourceRanges = new System.Collections.ObjectModel.Collection<ResourceResourceRange>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ChangeStateRequest in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("WorkflowID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ChangeStateRequest : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkflowID
        {
            get
            {
                return this._WorkflowID;
            }
            set
            {
                if (this._WorkflowID != value)
                {
                    this._WorkflowID = value;
                    this.OnPropertyChanged("WorkflowID");
                }
            }
        }
        private System.Guid _WorkflowID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NextState
        {
            get
            {
                return this._NextState;
            }
            set
            {
                if (this._NextState != value)
                {
                    this._NextState = value;
                    this.OnPropertyChanged("NextState");
                }
            }
        }
        private string _NextState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEvent
        {
            get
            {
                return this._IsEvent;
            }
            set
            {
                if (this._IsEvent != value)
                {
                    this._IsEvent = value;
                    this.OnPropertyChanged("IsEvent");
                }
            }
        }
        private System.Nullable<bool> _IsEvent;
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
    /// There are no comments for WellaNor.ManagementModel.ConcreteResource in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ConcreteResource : global::System.ComponentModel.INotifyPropertyChanged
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
        public string Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                if (this._Version != value)
                {
                    this._Version = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }
        private string _Version;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsScrambled
        {
            get
            {
                return this._IsScrambled;
            }
            set
            {
                if (this._IsScrambled != value)
                {
                    this._IsScrambled = value;
                    this.OnPropertyChanged("IsScrambled");
                }
            }
        }
        private bool _IsScrambled;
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
    /// There are no comments for WellaNor.ManagementModel.ConnectionCredential in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("CredentialID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ConnectionCredential : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CredentialID
        {
            get
            {
                return this._CredentialID;
            }
            set
            {
                if (this._CredentialID != value)
                {
                    this._CredentialID = value;
                    this.OnPropertyChanged("CredentialID");
                }
            }
        }
        private System.Guid _CredentialID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Domain
        {
            get
            {
                return this._Domain;
            }
            set
            {
                if (this._Domain != value)
                {
                    this._Domain = value;
                    this.OnPropertyChanged("Domain");
                }
            }
        }
        private string _Domain;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if (this._Password != value)
                {
                    this._Password = value;
                    this.OnPropertyChanged("Password");
                }
            }
        }
        private string _Password;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Certificate
        {
            get
            {
                return this._Certificate;
            }
            set
            {
                if (this._Certificate != value)
                {
                    this._Certificate = value;
                    this.OnPropertyChanged("Certificate");
                }
            }
        }
        private string _Certificate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CredentialName
        {
            get
            {
                return this._CredentialName;
            }
            set
            {
                if (this._CredentialName != value)
                {
                    this._CredentialName = value;
                    this.OnPropertyChanged("CredentialName");
                }
            }
        }
        private string _CredentialName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CredentialDescription
        {
            get
            {
                return this._CredentialDescription;
            }
            set
            {
                if (this._CredentialDescription != value)
                {
                    this._CredentialDescription = value;
                    this.OnPropertyChanged("CredentialDescription");
                }
            }
        }
        private string _CredentialDescription;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<EmailProfile> EmailProfiles
        {
            get
            {
                return this._EmailProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._EmailProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagementEndpoint> ManagementEndpoints
        {
            get
            {
                return this._ManagementEndpoints;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagementEndpoints = value;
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

        private global::System.Collections.ObjectModel.Collection<EmailProfile> _EmailProfiles = new System.Collections.ObjectModel.Collection<EmailProfile>();

        private global::System.Collections.ObjectModel.Collection<ManagementEndpoint> _ManagementEndpoints = new System.Collections.ObjectModel.Collection<ManagementEndpoint>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ControlInstance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ControlInstance : global::System.ComponentModel.INotifyPropertyChanged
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
        public int ControlLayoutId
        {
            get
            {
                return this._ControlLayoutId;
            }
            set
            {
                if (this._ControlLayoutId != value)
                {
                    this._ControlLayoutId = value;
                    this.OnPropertyChanged("ControlLayoutId");
                }
            }
        }
        private int _ControlLayoutId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderIndex
        {
            get
            {
                return this._OrderIndex;
            }
            set
            {
                if (this._OrderIndex != value)
                {
                    this._OrderIndex = value;
                    this.OnPropertyChanged("OrderIndex");
                }
            }
        }
        private string _OrderIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PropertyDefinitionId
        {
            get
            {
                return this._PropertyDefinitionId;
            }
            set
            {
                if (this._PropertyDefinitionId != value)
                {
                    this._PropertyDefinitionId = value;
                    this.OnPropertyChanged("PropertyDefinitionId");
                }
            }
        }
        private int _PropertyDefinitionId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ControlLayout ControlLayout { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyDefinition PropertyDefinition { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.ControlLayout in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ControlLayout : global::System.ComponentModel.INotifyPropertyChanged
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
        public string LayoutName
        {
            get
            {
                return this._LayoutName;
            }
            set
            {
                if (this._LayoutName != value)
                {
                    this._LayoutName = value;
                    this.OnPropertyChanged("LayoutName");
                }
            }
        }
        private string _LayoutName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelWidth
        {
            get
            {
                return this._LabelWidth;
            }
            set
            {
                if (this._LabelWidth != value)
                {
                    this._LabelWidth = value;
                    this.OnPropertyChanged("LabelWidth");
                }
            }
        }
        private string _LabelWidth;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ControlWidth
        {
            get
            {
                return this._ControlWidth;
            }
            set
            {
                if (this._ControlWidth != value)
                {
                    this._ControlWidth = value;
                    this.OnPropertyChanged("ControlWidth");
                }
            }
        }
        private string _ControlWidth;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                if (this._FullDescription != value)
                {
                    this._FullDescription = value;
                    this.OnPropertyChanged("FullDescription");
                }
            }
        }
        private string _FullDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowOperationName
        {
            get
            {
                return this._WorkflowOperationName;
            }
            set
            {
                if (this._WorkflowOperationName != value)
                {
                    this._WorkflowOperationName = value;
                    this.OnPropertyChanged("WorkflowOperationName");
                }
            }
        }
        private string _WorkflowOperationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if (this._Title != value)
                {
                    this._Title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }
        private string _Title;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if (this._Label != value)
                {
                    this._Label = value;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        private string _Label;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowConfirmation
        {
            get
            {
                return this._ShowConfirmation;
            }
            set
            {
                if (this._ShowConfirmation != value)
                {
                    this._ShowConfirmation = value;
                    this.OnPropertyChanged("ShowConfirmation");
                }
            }
        }
        private bool _ShowConfirmation;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ControlInstance> ControlInstances
        {
            get
            {
                return this._ControlInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._ControlInstances = value;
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

        private global::System.Collections.ObjectModel.Collection<ControlInstance> _ControlInstances = new System.Collections.ObjectModel.Collection<ControlInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ControlType in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Name")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ControlType : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                if (this._FullDescription != value)
                {
                    this._FullDescription = value;
                    this.OnPropertyChanged("FullDescription");
                }
            }
        }
        private string _FullDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserControlFileName
        {
            get
            {
                return this._UserControlFileName;
            }
            set
            {
                if (this._UserControlFileName != value)
                {
                    this._UserControlFileName = value;
                    this.OnPropertyChanged("UserControlFileName");
                }
            }
        }
        private string _UserControlFileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyFQN
        {
            get
            {
                return this._AssemblyFQN;
            }
            set
            {
                if (this._AssemblyFQN != value)
                {
                    this._AssemblyFQN = value;
                    this.OnPropertyChanged("AssemblyFQN");
                }
            }
        }
        private string _AssemblyFQN;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PropertyDefinitionId
        {
            get
            {
                return this._PropertyDefinitionId;
            }
            set
            {
                if (this._PropertyDefinitionId != value)
                {
                    this._PropertyDefinitionId = value;
                    this.OnPropertyChanged("PropertyDefinitionId");
                }
            }
        }
        private System.Nullable<int> _PropertyDefinitionId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyDefinition> PropertyDefinitions
        {
            get
            {
                return this._PropertyDefinitions;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyDefinitions = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyAttributeType> PropertyAttributeTypes
        {
            get
            {
                return this._PropertyAttributeTypes;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyAttributeTypes = value;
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

        private global::System.Collections.ObjectModel.Collection<PropertyDefinition> _PropertyDefinitions = new System.Collections.ObjectModel.Collection<PropertyDefinition>();

        private global::System.Collections.ObjectModel.Collection<PropertyAttributeType> _PropertyAttributeTypes = new System.Collections.ObjectModel.Collection<PropertyAttributeType>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.CostProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("CostProfileID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class CostProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CostProfileID
        {
            get
            {
                return this._CostProfileID;
            }
            set
            {
                if (this._CostProfileID != value)
                {
                    this._CostProfileID = value;
                    this.OnPropertyChanged("CostProfileID");
                }
            }
        }
        private System.Guid _CostProfileID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CostProfileName
        {
            get
            {
                return this._CostProfileName;
            }
            set
            {
                if (this._CostProfileName != value)
                {
                    this._CostProfileName = value;
                    this.OnPropertyChanged("CostProfileName");
                }
            }
        }
        private string _CostProfileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CostProfileDescription
        {
            get
            {
                return this._CostProfileDescription;
            }
            set
            {
                if (this._CostProfileDescription != value)
                {
                    this._CostProfileDescription = value;
                    this.OnPropertyChanged("CostProfileDescription");
                }
            }
        }
        private string _CostProfileDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MemoryCost
        {
            get
            {
                return this._MemoryCost;
            }
            set
            {
                if (this._MemoryCost != value)
                {
                    this._MemoryCost = value;
                    this.OnPropertyChanged("MemoryCost");
                }
            }
        }
        private decimal _MemoryCost;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiskCost
        {
            get
            {
                return this._DiskCost;
            }
            set
            {
                if (this._DiskCost != value)
                {
                    this._DiskCost = value;
                    this.OnPropertyChanged("DiskCost");
                }
            }
        }
        private decimal _DiskCost;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CpuCost
        {
            get
            {
                return this._CpuCost;
            }
            set
            {
                if (this._CpuCost != value)
                {
                    this._CpuCost = value;
                    this.OnPropertyChanged("CpuCost");
                }
            }
        }
        private decimal _CpuCost;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Host> Hosts
        {
            get
            {
                return this._Hosts;
            }
            set
            {
                if ((value != null))
                {
                    this._Hosts = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return this._PhysicalMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalMachines = value;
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

        private global::System.Collections.ObjectModel.Collection<Host> _Hosts = new System.Collections.ObjectModel.Collection<Host>();

        private global::System.Collections.ObjectModel.Collection<PhysicalMachine> _PhysicalMachines = new System.Collections.ObjectModel.Collection<PhysicalMachine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.DataCollectionStatus in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("DataCollectionStatusID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class DataCollectionStatus : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastCollectedTime
        {
            get
            {
                return this._LastCollectedTime;
            }
            set
            {
                if (this._LastCollectedTime != value)
                {
                    this._LastCollectedTime = value;
                    this.OnPropertyChanged("LastCollectedTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastCollectedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LastCollectedStatus
        {
            get
            {
                return this._LastCollectedStatus;
            }
            set
            {
                if (this._LastCollectedStatus != value)
                {
                    this._LastCollectedStatus = value;
                    this.OnPropertyChanged("LastCollectedStatus");
                }
            }
        }
        private System.Nullable<bool> _LastCollectedStatus;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> EntityID
        {
            get
            {
                return this._EntityID;
            }
            set
            {
                if (this._EntityID != value)
                {
                    this._EntityID = value;
                    this.OnPropertyChanged("EntityID");
                }
            }
        }
        private System.Nullable<System.Guid> _EntityID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CollectionStartTime
        {
            get
            {
                return this._CollectionStartTime;
            }
            set
            {
                if (this._CollectionStartTime != value)
                {
                    this._CollectionStartTime = value;
                    this.OnPropertyChanged("CollectionStartTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _CollectionStartTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DataCollectionStatusID
        {
            get
            {
                return this._DataCollectionStatusID;
            }
            set
            {
                if (this._DataCollectionStatusID != value)
                {
                    this._DataCollectionStatusID = value;
                    this.OnPropertyChanged("DataCollectionStatusID");
                }
            }
        }
        private System.Guid _DataCollectionStatusID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ErrorCode
        {
            get
            {
                return this._ErrorCode;
            }
            set
            {
                if (this._ErrorCode != value)
                {
                    this._ErrorCode = value;
                    this.OnPropertyChanged("ErrorCode");
                }
            }
        }
        private System.Nullable<long> _ErrorCode;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                if (this._ErrorMessage != value)
                {
                    this._ErrorMessage = value;
                    this.OnPropertyChanged("ErrorMessage");
                }
            }
        }
        private string _ErrorMessage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName
        {
            get
            {
                return this._EntityName;
            }
            set
            {
                if (this._EntityName != value)
                {
                    this._EntityName = value;
                    this.OnPropertyChanged("EntityName");
                }
            }
        }
        private string _EntityName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Frequency
        {
            get
            {
                return this._Frequency;
            }
            set
            {
                if (this._Frequency != value)
                {
                    this._Frequency = value;
                    this.OnPropertyChanged("Frequency");
                }
            }
        }
        private System.Nullable<int> _Frequency;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDisabled
        {
            get
            {
                return this._IsDisabled;
            }
            set
            {
                if (this._IsDisabled != value)
                {
                    this._IsDisabled = value;
                    this.OnPropertyChanged("IsDisabled");
                }
            }
        }
        private bool _IsDisabled;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkItem> WorkItems
        {
            get
            {
                return this._WorkItems;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkItems = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Agent Agent { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FilterSpec FilterSpec { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<WorkItem> _WorkItems = new System.Collections.ObjectModel.Collection<WorkItem>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.DisplayIcon in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("DisplayIconId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class DisplayIcon : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DisplayIconId
        {
            get
            {
                return this._DisplayIconId;
            }
            set
            {
                if (this._DisplayIconId != value)
                {
                    this._DisplayIconId = value;
                    this.OnPropertyChanged("DisplayIconId");
                }
            }
        }
        private System.Guid _DisplayIconId;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Hash
        {
            get
            {
                return this._Hash;
            }
            set
            {
                if (this._Hash != value)
                {
                    this._Hash = value;
                    this.OnPropertyChanged("Hash");
                }
            }
        }
        private byte[] _Hash;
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
    /// There are no comments for WellaNor.ManagementModel.EmailProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("EmailProfileId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class EmailProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EmailProfileId
        {
            get
            {
                return this._EmailProfileId;
            }
            set
            {
                if (this._EmailProfileId != value)
                {
                    this._EmailProfileId = value;
                    this.OnPropertyChanged("EmailProfileId");
                }
            }
        }
        private System.Guid _EmailProfileId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailProfileName
        {
            get
            {
                return this._EmailProfileName;
            }
            set
            {
                if (this._EmailProfileName != value)
                {
                    this._EmailProfileName = value;
                    this.OnPropertyChanged("EmailProfileName");
                }
            }
        }
        private string _EmailProfileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailProfileDescription
        {
            get
            {
                return this._EmailProfileDescription;
            }
            set
            {
                if (this._EmailProfileDescription != value)
                {
                    this._EmailProfileDescription = value;
                    this.OnPropertyChanged("EmailProfileDescription");
                }
            }
        }
        private string _EmailProfileDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailServerAddress
        {
            get
            {
                return this._EmailServerAddress;
            }
            set
            {
                if (this._EmailServerAddress != value)
                {
                    this._EmailServerAddress = value;
                    this.OnPropertyChanged("EmailServerAddress");
                }
            }
        }
        private string _EmailServerAddress;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailServerPort
        {
            get
            {
                return this._EmailServerPort;
            }
            set
            {
                if (this._EmailServerPort != value)
                {
                    this._EmailServerPort = value;
                    this.OnPropertyChanged("EmailServerPort");
                }
            }
        }
        private System.Nullable<int> _EmailServerPort;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectProductName
        {
            get
            {
                return this._SubjectProductName;
            }
            set
            {
                if (this._SubjectProductName != value)
                {
                    this._SubjectProductName = value;
                    this.OnPropertyChanged("SubjectProductName");
                }
            }
        }
        private string _SubjectProductName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFromAddress
        {
            get
            {
                return this._DefaultFromAddress;
            }
            set
            {
                if (this._DefaultFromAddress != value)
                {
                    this._DefaultFromAddress = value;
                    this.OnPropertyChanged("DefaultFromAddress");
                }
            }
        }
        private string _DefaultFromAddress;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnableSSL
        {
            get
            {
                return this._EnableSSL;
            }
            set
            {
                if (this._EnableSSL != value)
                {
                    this._EnableSSL = value;
                    this.OnPropertyChanged("EnableSSL");
                }
            }
        }
        private System.Nullable<bool> _EnableSSL;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UseServiceCredentials
        {
            get
            {
                return this._UseServiceCredentials;
            }
            set
            {
                if (this._UseServiceCredentials != value)
                {
                    this._UseServiceCredentials = value;
                    this.OnPropertyChanged("UseServiceCredentials");
                }
            }
        }
        private System.Nullable<bool> _UseServiceCredentials;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConnectionCredential Credential { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.EndpointUsageHistory in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class EndpointUsageHistory : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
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
        private System.Guid _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateTaken
        {
            get
            {
                return this._DateTaken;
            }
            set
            {
                if (this._DateTaken != value)
                {
                    this._DateTaken = value;
                    this.OnPropertyChanged("DateTaken");
                }
            }
        }
        private System.DateTime _DateTaken;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndpointName
        {
            get
            {
                return this._EndpointName;
            }
            set
            {
                if (this._EndpointName != value)
                {
                    this._EndpointName = value;
                    this.OnPropertyChanged("EndpointName");
                }
            }
        }
        private string _EndpointName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EndpointId
        {
            get
            {
                return this._EndpointId;
            }
            set
            {
                if (this._EndpointId != value)
                {
                    this._EndpointId = value;
                    this.OnPropertyChanged("EndpointId");
                }
            }
        }
        private System.Guid _EndpointId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfServer
        {
            get
            {
                return this._NumberOfServer;
            }
            set
            {
                if (this._NumberOfServer != value)
                {
                    this._NumberOfServer = value;
                    this.OnPropertyChanged("NumberOfServer");
                }
            }
        }
        private System.Nullable<int> _NumberOfServer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfDesktop
        {
            get
            {
                return this._NumberOfDesktop;
            }
            set
            {
                if (this._NumberOfDesktop != value)
                {
                    this._NumberOfDesktop = value;
                    this.OnPropertyChanged("NumberOfDesktop");
                }
            }
        }
        private System.Nullable<int> _NumberOfDesktop;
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
    /// There are no comments for WellaNor.ManagementModel.EnterpriseAdminGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("EnterpriseAdminID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class EnterpriseAdminGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EnterpriseAdminID
        {
            get
            {
                return this._EnterpriseAdminID;
            }
            set
            {
                if (this._EnterpriseAdminID != value)
                {
                    this._EnterpriseAdminID = value;
                    this.OnPropertyChanged("EnterpriseAdminID");
                }
            }
        }
        private System.Guid _EnterpriseAdminID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminName
        {
            get
            {
                return this._AdminName;
            }
            set
            {
                if (this._AdminName != value)
                {
                    this._AdminName = value;
                    this.OnPropertyChanged("AdminName");
                }
            }
        }
        private string _AdminName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminDescription
        {
            get
            {
                return this._AdminDescription;
            }
            set
            {
                if (this._AdminDescription != value)
                {
                    this._AdminDescription = value;
                    this.OnPropertyChanged("AdminDescription");
                }
            }
        }
        private string _AdminDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Host> Hosts
        {
            get
            {
                return this._Hosts;
            }
            set
            {
                if ((value != null))
                {
                    this._Hosts = value;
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

        private global::System.Collections.ObjectModel.Collection<Host> _Hosts = new System.Collections.ObjectModel.Collection<Host>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.File in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class File : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                if (this._Version != value)
                {
                    this._Version = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }
        private string _Version;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedAt
        {
            get
            {
                return this._CreatedAt;
            }
            set
            {
                if (this._CreatedAt != value)
                {
                    this._CreatedAt = value;
                    this.OnPropertyChanged("CreatedAt");
                }
            }
        }
        private System.DateTime _CreatedAt;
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
    /// There are no comments for WellaNor.ManagementModel.FilterSpec in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("FilterSpecID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class FilterSpec : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid FilterSpecID
        {
            get
            {
                return this._FilterSpecID;
            }
            set
            {
                if (this._FilterSpecID != value)
                {
                    this._FilterSpecID = value;
                    this.OnPropertyChanged("FilterSpecID");
                }
            }
        }
        private System.Guid _FilterSpecID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecName
        {
            get
            {
                return this._FilterSpecName;
            }
            set
            {
                if (this._FilterSpecName != value)
                {
                    this._FilterSpecName = value;
                    this.OnPropertyChanged("FilterSpecName");
                }
            }
        }
        private string _FilterSpecName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecDesc
        {
            get
            {
                return this._FilterSpecDesc;
            }
            set
            {
                if (this._FilterSpecDesc != value)
                {
                    this._FilterSpecDesc = value;
                    this.OnPropertyChanged("FilterSpecDesc");
                }
            }
        }
        private string _FilterSpecDesc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecNamespace
        {
            get
            {
                return this._FilterSpecNamespace;
            }
            set
            {
                if (this._FilterSpecNamespace != value)
                {
                    this._FilterSpecNamespace = value;
                    this.OnPropertyChanged("FilterSpecNamespace");
                }
            }
        }
        private string _FilterSpecNamespace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecPath
        {
            get
            {
                return this._FilterSpecPath;
            }
            set
            {
                if (this._FilterSpecPath != value)
                {
                    this._FilterSpecPath = value;
                    this.OnPropertyChanged("FilterSpecPath");
                }
            }
        }
        private string _FilterSpecPath;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecQuery
        {
            get
            {
                return this._FilterSpecQuery;
            }
            set
            {
                if (this._FilterSpecQuery != value)
                {
                    this._FilterSpecQuery = value;
                    this.OnPropertyChanged("FilterSpecQuery");
                }
            }
        }
        private string _FilterSpecQuery;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecScript
        {
            get
            {
                return this._FilterSpecScript;
            }
            set
            {
                if (this._FilterSpecScript != value)
                {
                    this._FilterSpecScript = value;
                    this.OnPropertyChanged("FilterSpecScript");
                }
            }
        }
        private string _FilterSpecScript;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCapabilityName
        {
            get
            {
                return this._AgentCapabilityName;
            }
            set
            {
                if (this._AgentCapabilityName != value)
                {
                    this._AgentCapabilityName = value;
                    this.OnPropertyChanged("AgentCapabilityName");
                }
            }
        }
        private string _AgentCapabilityName;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<DataCollectionStatus> DataCollectionStatuses
        {
            get
            {
                return this._DataCollectionStatuses;
            }
            set
            {
                if ((value != null))
                {
                    this._DataCollectionStatuses = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FilterSpecGroup FilterSpecGroup { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<DataCollectionStatus> _DataCollectionStatuses = new System.Collections.ObjectModel.Collection<DataCollectionStatus>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.FilterSpecGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("FilterSpecGroupID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class FilterSpecGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid FilterSpecGroupID
        {
            get
            {
                return this._FilterSpecGroupID;
            }
            set
            {
                if (this._FilterSpecGroupID != value)
                {
                    this._FilterSpecGroupID = value;
                    this.OnPropertyChanged("FilterSpecGroupID");
                }
            }
        }
        private System.Guid _FilterSpecGroupID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecGroupName
        {
            get
            {
                return this._FilterSpecGroupName;
            }
            set
            {
                if (this._FilterSpecGroupName != value)
                {
                    this._FilterSpecGroupName = value;
                    this.OnPropertyChanged("FilterSpecGroupName");
                }
            }
        }
        private string _FilterSpecGroupName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterSpecGroupDesc
        {
            get
            {
                return this._FilterSpecGroupDesc;
            }
            set
            {
                if (this._FilterSpecGroupDesc != value)
                {
                    this._FilterSpecGroupDesc = value;
                    this.OnPropertyChanged("FilterSpecGroupDesc");
                }
            }
        }
        private string _FilterSpecGroupDesc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ScheduleID
        {
            get
            {
                return this._ScheduleID;
            }
            set
            {
                if (this._ScheduleID != value)
                {
                    this._ScheduleID = value;
                    this.OnPropertyChanged("ScheduleID");
                }
            }
        }
        private System.Nullable<System.Guid> _ScheduleID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<FilterSpecGroup> FilterSpecsGroup1
        {
            get
            {
                return this._FilterSpecsGroup1;
            }
            set
            {
                if ((value != null))
                {
                    this._FilterSpecsGroup1 = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<FilterSpec> FilterSpecs
        {
            get
            {
                return this._FilterSpecs;
            }
            set
            {
                if ((value != null))
                {
                    this._FilterSpecs = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FilterSpecGroup FilterSpecsGroup2 { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<FilterSpecGroup> _FilterSpecsGroup1 = new System.Collections.ObjectModel.Collection<FilterSpecGroup>();

        private global::System.Collections.ObjectModel.Collection<FilterSpec> _FilterSpecs = new System.Collections.ObjectModel.Collection<FilterSpec>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.GlobalProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("GlobalProfileID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GlobalProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GlobalProfileID
        {
            get
            {
                return this._GlobalProfileID;
            }
            set
            {
                if (this._GlobalProfileID != value)
                {
                    this._GlobalProfileID = value;
                    this.OnPropertyChanged("GlobalProfileID");
                }
            }
        }
        private System.Guid _GlobalProfileID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileName
        {
            get
            {
                return this._ProfileName;
            }
            set
            {
                if (this._ProfileName != value)
                {
                    this._ProfileName = value;
                    this.OnPropertyChanged("ProfileName");
                }
            }
        }
        private string _ProfileName;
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
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<GlobalProfileProperty> GlobalProfileProperties
        {
            get
            {
                return this._GlobalProfileProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._GlobalProfileProperties = value;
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();

        private global::System.Collections.ObjectModel.Collection<GlobalProfileProperty> _GlobalProfileProperties = new System.Collections.ObjectModel.Collection<GlobalProfileProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.GlobalProfileProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GlobalProfileProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GlobalProfile GlobalProfile { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.Host in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Host : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostID
        {
            get
            {
                return this._HostID;
            }
            set
            {
                if (this._HostID != value)
                {
                    this._HostID = value;
                    this.OnPropertyChanged("HostID");
                }
            }
        }
        private System.Guid _HostID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PhysicalLocationID
        {
            get
            {
                return this._PhysicalLocationID;
            }
            set
            {
                if (this._PhysicalLocationID != value)
                {
                    this._PhysicalLocationID = value;
                    this.OnPropertyChanged("PhysicalLocationID");
                }
            }
        }
        private System.Nullable<System.Guid> _PhysicalLocationID;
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
        public string HostComments
        {
            get
            {
                return this._HostComments;
            }
            set
            {
                if (this._HostComments != value)
                {
                    this._HostComments = value;
                    this.OnPropertyChanged("HostComments");
                }
            }
        }
        private string _HostComments;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostOSType
        {
            get
            {
                return this._HostOSType;
            }
            set
            {
                if (this._HostOSType != value)
                {
                    this._HostOSType = value;
                    this.OnPropertyChanged("HostOSType");
                }
            }
        }
        private string _HostOSType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostManufacturer
        {
            get
            {
                return this._HostManufacturer;
            }
            set
            {
                if (this._HostManufacturer != value)
                {
                    this._HostManufacturer = value;
                    this.OnPropertyChanged("HostManufacturer");
                }
            }
        }
        private string _HostManufacturer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostModel
        {
            get
            {
                return this._HostModel;
            }
            set
            {
                if (this._HostModel != value)
                {
                    this._HostModel = value;
                    this.OnPropertyChanged("HostModel");
                }
            }
        }
        private string _HostModel;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostUniqueID
        {
            get
            {
                return this._HostUniqueID;
            }
            set
            {
                if (this._HostUniqueID != value)
                {
                    this._HostUniqueID = value;
                    this.OnPropertyChanged("HostUniqueID");
                }
            }
        }
        private string _HostUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCluster
        {
            get
            {
                return this._IsCluster;
            }
            set
            {
                if (this._IsCluster != value)
                {
                    this._IsCluster = value;
                    this.OnPropertyChanged("IsCluster");
                }
            }
        }
        private System.Nullable<bool> _IsCluster;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HostProcessors
        {
            get
            {
                return this._HostProcessors;
            }
            set
            {
                if (this._HostProcessors != value)
                {
                    this._HostProcessors = value;
                    this.OnPropertyChanged("HostProcessors");
                }
            }
        }
        private System.Nullable<int> _HostProcessors;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HostProcessorSpeed
        {
            get
            {
                return this._HostProcessorSpeed;
            }
            set
            {
                if (this._HostProcessorSpeed != value)
                {
                    this._HostProcessorSpeed = value;
                    this.OnPropertyChanged("HostProcessorSpeed");
                }
            }
        }
        private System.Nullable<int> _HostProcessorSpeed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostProcessorType
        {
            get
            {
                return this._HostProcessorType;
            }
            set
            {
                if (this._HostProcessorType != value)
                {
                    this._HostProcessorType = value;
                    this.OnPropertyChanged("HostProcessorType");
                }
            }
        }
        private string _HostProcessorType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> HostStateID
        {
            get
            {
                return this._HostStateID;
            }
            set
            {
                if (this._HostStateID != value)
                {
                    this._HostStateID = value;
                    this.OnPropertyChanged("HostStateID");
                }
            }
        }
        private System.Nullable<byte> _HostStateID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HostTotalMemoryMB
        {
            get
            {
                return this._HostTotalMemoryMB;
            }
            set
            {
                if (this._HostTotalMemoryMB != value)
                {
                    this._HostTotalMemoryMB = value;
                    this.OnPropertyChanged("HostTotalMemoryMB");
                }
            }
        }
        private System.Nullable<long> _HostTotalMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HostTotalStorageGB
        {
            get
            {
                return this._HostTotalStorageGB;
            }
            set
            {
                if (this._HostTotalStorageGB != value)
                {
                    this._HostTotalStorageGB = value;
                    this.OnPropertyChanged("HostTotalStorageGB");
                }
            }
        }
        private System.Nullable<long> _HostTotalStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HostUsedMemoryMB
        {
            get
            {
                return this._HostUsedMemoryMB;
            }
            set
            {
                if (this._HostUsedMemoryMB != value)
                {
                    this._HostUsedMemoryMB = value;
                    this.OnPropertyChanged("HostUsedMemoryMB");
                }
            }
        }
        private System.Nullable<long> _HostUsedMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HostUsedStorageGB
        {
            get
            {
                return this._HostUsedStorageGB;
            }
            set
            {
                if (this._HostUsedStorageGB != value)
                {
                    this._HostUsedStorageGB = value;
                    this.OnPropertyChanged("HostUsedStorageGB");
                }
            }
        }
        private System.Nullable<long> _HostUsedStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsVRMManaged
        {
            get
            {
                return this._IsVRMManaged;
            }
            set
            {
                if (this._IsVRMManaged != value)
                {
                    this._IsVRMManaged = value;
                    this.OnPropertyChanged("IsVRMManaged");
                }
            }
        }
        private System.Nullable<bool> _IsVRMManaged;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostDNSName
        {
            get
            {
                return this._HostDNSName;
            }
            set
            {
                if (this._HostDNSName != value)
                {
                    this._HostDNSName = value;
                    this.OnPropertyChanged("HostDNSName");
                }
            }
        }
        private string _HostDNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostUuid
        {
            get
            {
                return this._HostUuid;
            }
            set
            {
                if (this._HostUuid != value)
                {
                    this._HostUuid = value;
                    this.OnPropertyChanged("HostUuid");
                }
            }
        }
        private string _HostUuid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> AllocationType
        {
            get
            {
                return this._AllocationType;
            }
            set
            {
                if (this._AllocationType != value)
                {
                    this._AllocationType = value;
                    this.OnPropertyChanged("AllocationType");
                }
            }
        }
        private System.Nullable<byte> _AllocationType;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Host> ClusterChildHosts
        {
            get
            {
                return this._ClusterChildHosts;
            }
            set
            {
                if ((value != null))
                {
                    this._ClusterChildHosts = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservation> HostReservations
        {
            get
            {
                return this._HostReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ResourcePool> ResourcePools
        {
            get
            {
                return this._ResourcePools;
            }
            set
            {
                if ((value != null))
                {
                    this._ResourcePools = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Request> Requests
        {
            get
            {
                return this._Requests;
            }
            set
            {
                if ((value != null))
                {
                    this._Requests = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToStorage> HostToStorages
        {
            get
            {
                return this._HostToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToStorages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostNic> HostNics
        {
            get
            {
                return this._HostNics;
            }
            set
            {
                if ((value != null))
                {
                    this._HostNics = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<EnterpriseAdminGroup> EnterpriseAdminGroups
        {
            get
            {
                return this._EnterpriseAdminGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._EnterpriseAdminGroups = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostProperty> HostProperties
        {
            get
            {
                return this._HostProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._HostProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToIso> HostToIsoes
        {
            get
            {
                return this._HostToIsoes;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToIsoes = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host ClusterHost { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CostProfile CostProfile { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Agent Agent { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostDiscovery HostDiscovery { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostExt HostExt { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<Host> _ClusterChildHosts = new System.Collections.ObjectModel.Collection<Host>();

        private global::System.Collections.ObjectModel.Collection<HostReservation> _HostReservations = new System.Collections.ObjectModel.Collection<HostReservation>();

        private global::System.Collections.ObjectModel.Collection<ResourcePool> _ResourcePools = new System.Collections.ObjectModel.Collection<ResourcePool>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<Request> _Requests = new System.Collections.ObjectModel.Collection<Request>();

        private global::System.Collections.ObjectModel.Collection<HostToStorage> _HostToStorages = new System.Collections.ObjectModel.Collection<HostToStorage>();

        private global::System.Collections.ObjectModel.Collection<HostNic> _HostNics = new System.Collections.ObjectModel.Collection<HostNic>();

        private global::System.Collections.ObjectModel.Collection<EnterpriseAdminGroup> _EnterpriseAdminGroups = new System.Collections.ObjectModel.Collection<EnterpriseAdminGroup>();

        private global::System.Collections.ObjectModel.Collection<HostProperty> _HostProperties = new System.Collections.ObjectModel.Collection<HostProperty>();

        private global::System.Collections.ObjectModel.Collection<HostToIso> _HostToIsoes = new System.Collections.ObjectModel.Collection<HostToIso>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostDiscovery in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostDiscovery : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostID
        {
            get
            {
                return this._HostID;
            }
            set
            {
                if (this._HostID != value)
                {
                    this._HostID = value;
                    this.OnPropertyChanged("HostID");
                }
            }
        }
        private System.Guid _HostID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EGs
        {
            get
            {
                return this._EGs;
            }
            set
            {
                if (this._EGs != value)
                {
                    this._EGs = value;
                    this.OnPropertyChanged("EGs");
                }
            }
        }
        private int _EGs;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Reservations
        {
            get
            {
                return this._Reservations;
            }
            set
            {
                if (this._Reservations != value)
                {
                    this._Reservations = value;
                    this.OnPropertyChanged("Reservations");
                }
            }
        }
        private int _Reservations;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Machines
        {
            get
            {
                return this._Machines;
            }
            set
            {
                if (this._Machines != value)
                {
                    this._Machines = value;
                    this.OnPropertyChanged("Machines");
                }
            }
        }
        private int _Machines;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Unmanaged
        {
            get
            {
                return this._Unmanaged;
            }
            set
            {
                if (this._Unmanaged != value)
                {
                    this._Unmanaged = value;
                    this.OnPropertyChanged("Unmanaged");
                }
            }
        }
        private int _Unmanaged;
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
    /// There are no comments for WellaNor.ManagementModel.HostExt in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostExt : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostID
        {
            get
            {
                return this._HostID;
            }
            set
            {
                if (this._HostID != value)
                {
                    this._HostID = value;
                    this.OnPropertyChanged("HostID");
                }
            }
        }
        private System.Guid _HostID;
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
        public string InterfaceTypeId
        {
            get
            {
                return this._InterfaceTypeId;
            }
            set
            {
                if (this._InterfaceTypeId != value)
                {
                    this._InterfaceTypeId = value;
                    this.OnPropertyChanged("InterfaceTypeId");
                }
            }
        }
        private string _InterfaceTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceDisplayName
        {
            get
            {
                return this._InterfaceDisplayName;
            }
            set
            {
                if (this._InterfaceDisplayName != value)
                {
                    this._InterfaceDisplayName = value;
                    this.OnPropertyChanged("InterfaceDisplayName");
                }
            }
        }
        private string _InterfaceDisplayName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndpointName
        {
            get
            {
                return this._EndpointName;
            }
            set
            {
                if (this._EndpointName != value)
                {
                    this._EndpointName = value;
                    this.OnPropertyChanged("EndpointName");
                }
            }
        }
        private string _EndpointName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType InterfaceType { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostNamePrefix in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostnamePrefixID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostNamePrefix : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostnamePrefixID
        {
            get
            {
                return this._HostnamePrefixID;
            }
            set
            {
                if (this._HostnamePrefixID != value)
                {
                    this._HostnamePrefixID = value;
                    this.OnPropertyChanged("HostnamePrefixID");
                }
            }
        }
        private System.Guid _HostnamePrefixID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachinePrefix
        {
            get
            {
                return this._MachinePrefix;
            }
            set
            {
                if (this._MachinePrefix != value)
                {
                    this._MachinePrefix = value;
                    this.OnPropertyChanged("MachinePrefix");
                }
            }
        }
        private string _MachinePrefix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NextMachineNo
        {
            get
            {
                return this._NextMachineNo;
            }
            set
            {
                if (this._NextMachineNo != value)
                {
                    this._NextMachineNo = value;
                    this.OnPropertyChanged("NextMachineNo");
                }
            }
        }
        private int _NextMachineNo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineNumberLength
        {
            get
            {
                return this._MachineNumberLength;
            }
            set
            {
                if (this._MachineNumberLength != value)
                {
                    this._MachineNumberLength = value;
                    this.OnPropertyChanged("MachineNumberLength");
                }
            }
        }
        private int _MachineNumberLength;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return this._ProvisioningGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._ProvisioningGroups = value;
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

        private global::System.Collections.ObjectModel.Collection<ProvisioningGroup> _ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostNic in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostNicID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostNic : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostNicID
        {
            get
            {
                return this._HostNicID;
            }
            set
            {
                if (this._HostNicID != value)
                {
                    this._HostNicID = value;
                    this.OnPropertyChanged("HostNicID");
                }
            }
        }
        private System.Guid _HostNicID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostNicUniqueID
        {
            get
            {
                return this._HostNicUniqueID;
            }
            set
            {
                if (this._HostNicUniqueID != value)
                {
                    this._HostNicUniqueID = value;
                    this.OnPropertyChanged("HostNicUniqueID");
                }
            }
        }
        private string _HostNicUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostNicName
        {
            get
            {
                return this._HostNicName;
            }
            set
            {
                if (this._HostNicName != value)
                {
                    this._HostNicName = value;
                    this.OnPropertyChanged("HostNicName");
                }
            }
        }
        private string _HostNicName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NetworkName
        {
            get
            {
                return this._NetworkName;
            }
            set
            {
                if (this._NetworkName != value)
                {
                    this._NetworkName = value;
                    this.OnPropertyChanged("NetworkName");
                }
            }
        }
        private string _NetworkName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MacID
        {
            get
            {
                return this._MacID;
            }
            set
            {
                if (this._MacID != value)
                {
                    this._MacID = value;
                    this.OnPropertyChanged("MacID");
                }
            }
        }
        private string _MacID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMToNetwork> VMToNetworks
        {
            get
            {
                return this._VMToNetworks;
            }
            set
            {
                if ((value != null))
                {
                    this._VMToNetworks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostNicToReservation> HostNicToReservations
        {
            get
            {
                return this._HostNicToReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostNicToReservations = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<VMToNetwork> _VMToNetworks = new System.Collections.ObjectModel.Collection<VMToNetwork>();

        private global::System.Collections.ObjectModel.Collection<HostNicToReservation> _HostNicToReservations = new System.Collections.ObjectModel.Collection<HostNicToReservation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostNicToReservation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostReservationID", "HostNicID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostNicToReservation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Guid _HostReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostNicID
        {
            get
            {
                return this._HostNicID;
            }
            set
            {
                if (this._HostNicID != value)
                {
                    this._HostNicID = value;
                    this.OnPropertyChanged("HostNicID");
                }
            }
        }
        private System.Guid _HostNicID;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostNic HostNic { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservation { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaticIPv4NetworkProfile StaticIPv4NetworkProfile { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostReservation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostReservationID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Guid _HostReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HostReservationName
        {
            get
            {
                return this._HostReservationName;
            }
            set
            {
                if (this._HostReservationName != value)
                {
                    this._HostReservationName = value;
                    this.OnPropertyChanged("HostReservationName");
                }
            }
        }
        private string _HostReservationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private System.Nullable<bool> _Enabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ReservationMemorySizeMB
        {
            get
            {
                return this._ReservationMemorySizeMB;
            }
            set
            {
                if (this._ReservationMemorySizeMB != value)
                {
                    this._ReservationMemorySizeMB = value;
                    this.OnPropertyChanged("ReservationMemorySizeMB");
                }
            }
        }
        private System.Nullable<long> _ReservationMemorySizeMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ReservationStorageSizeGB
        {
            get
            {
                return this._ReservationStorageSizeGB;
            }
            set
            {
                if (this._ReservationStorageSizeGB != value)
                {
                    this._ReservationStorageSizeGB = value;
                    this.OnPropertyChanged("ReservationStorageSizeGB");
                }
            }
        }
        private System.Nullable<long> _ReservationStorageSizeGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVMsPowerOn
        {
            get
            {
                return this._MaxVMsPowerOn;
            }
            set
            {
                if (this._MaxVMsPowerOn != value)
                {
                    this._MaxVMsPowerOn = value;
                    this.OnPropertyChanged("MaxVMsPowerOn");
                }
            }
        }
        private System.Nullable<int> _MaxVMsPowerOn;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVMsCreate
        {
            get
            {
                return this._MaxVMsCreate;
            }
            set
            {
                if (this._MaxVMsCreate != value)
                {
                    this._MaxVMsCreate = value;
                    this.OnPropertyChanged("MaxVMsCreate");
                }
            }
        }
        private System.Nullable<int> _MaxVMsCreate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReservationPriority
        {
            get
            {
                return this._ReservationPriority;
            }
            set
            {
                if (this._ReservationPriority != value)
                {
                    this._ReservationPriority = value;
                    this.OnPropertyChanged("ReservationPriority");
                }
            }
        }
        private System.Nullable<int> _ReservationPriority;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> StorageAllocationPolicyID
        {
            get
            {
                return this._StorageAllocationPolicyID;
            }
            set
            {
                if (this._StorageAllocationPolicyID != value)
                {
                    this._StorageAllocationPolicyID = value;
                    this.OnPropertyChanged("StorageAllocationPolicyID");
                }
            }
        }
        private System.Nullable<byte> _StorageAllocationPolicyID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrentStorageAllocationIndex
        {
            get
            {
                return this._CurrentStorageAllocationIndex;
            }
            set
            {
                if (this._CurrentStorageAllocationIndex != value)
                {
                    this._CurrentStorageAllocationIndex = value;
                    this.OnPropertyChanged("CurrentStorageAllocationIndex");
                }
            }
        }
        private System.Nullable<int> _CurrentStorageAllocationIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrentNetworkAllocationIndex
        {
            get
            {
                return this._CurrentNetworkAllocationIndex;
            }
            set
            {
                if (this._CurrentNetworkAllocationIndex != value)
                {
                    this._CurrentNetworkAllocationIndex = value;
                    this.OnPropertyChanged("CurrentNetworkAllocationIndex");
                }
            }
        }
        private System.Nullable<int> _CurrentNetworkAllocationIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged("id");
                }
            }
        }
        private System.Nullable<System.Guid> _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsFileLevelCloningEnabled
        {
            get
            {
                return this._IsFileLevelCloningEnabled;
            }
            set
            {
                if (this._IsFileLevelCloningEnabled != value)
                {
                    this._IsFileLevelCloningEnabled = value;
                    this.OnPropertyChanged("IsFileLevelCloningEnabled");
                }
            }
        }
        private System.Nullable<bool> _IsFileLevelCloningEnabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                return this._HostReservationToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservationToStorages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservationProperty> HostReservationProperties
        {
            get
            {
                return this._HostReservationProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservationProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostNicToReservation> HostNicToReservations
        {
            get
            {
                return this._HostNicToReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostNicToReservations = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ResourcePool ResourcePool { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservationPolicy HostReservationPolicy { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservationStats HostReservationStats { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Alert Alert { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<HostReservationToStorage> _HostReservationToStorages = new System.Collections.ObjectModel.Collection<HostReservationToStorage>();

        private global::System.Collections.ObjectModel.Collection<HostReservationProperty> _HostReservationProperties = new System.Collections.ObjectModel.Collection<HostReservationProperty>();

        private global::System.Collections.ObjectModel.Collection<HostNicToReservation> _HostNicToReservations = new System.Collections.ObjectModel.Collection<HostNicToReservation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostReservationPolicy in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservationPolicy : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime lastmodified
        {
            get
            {
                return this._lastmodified;
            }
            set
            {
                if (this._lastmodified != value)
                {
                    this._lastmodified = value;
                    this.OnPropertyChanged("lastmodified");
                }
            }
        }
        private System.DateTime _lastmodified;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this._name = value;
                    this.OnPropertyChanged("name");
                }
            }
        }
        private string _name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                if (this._description != value)
                {
                    this._description = value;
                    this.OnPropertyChanged("description");
                }
            }
        }
        private string _description;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservation> HostReservations
        {
            get
            {
                return this._HostReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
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

        private global::System.Collections.ObjectModel.Collection<HostReservation> _HostReservations = new System.Collections.ObjectModel.Collection<HostReservation>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostReservationProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservationProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservation { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostReservationStats in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostReservationID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservationStats : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Guid _HostReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachinesTotal
        {
            get
            {
                return this._MachinesTotal;
            }
            set
            {
                if (this._MachinesTotal != value)
                {
                    this._MachinesTotal = value;
                    this.OnPropertyChanged("MachinesTotal");
                }
            }
        }
        private int _MachinesTotal;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachinesAllocated
        {
            get
            {
                return this._MachinesAllocated;
            }
            set
            {
                if (this._MachinesAllocated != value)
                {
                    this._MachinesAllocated = value;
                    this.OnPropertyChanged("MachinesAllocated");
                }
            }
        }
        private int _MachinesAllocated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long MemoryAllocated
        {
            get
            {
                return this._MemoryAllocated;
            }
            set
            {
                if (this._MemoryAllocated != value)
                {
                    this._MemoryAllocated = value;
                    this.OnPropertyChanged("MemoryAllocated");
                }
            }
        }
        private long _MemoryAllocated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long StorageAllocated
        {
            get
            {
                return this._StorageAllocated;
            }
            set
            {
                if (this._StorageAllocated != value)
                {
                    this._StorageAllocated = value;
                    this.OnPropertyChanged("StorageAllocated");
                }
            }
        }
        private long _StorageAllocated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StorageUsed
        {
            get
            {
                return this._StorageUsed;
            }
            set
            {
                if (this._StorageUsed != value)
                {
                    this._StorageUsed = value;
                    this.OnPropertyChanged("StorageUsed");
                }
            }
        }
        private decimal _StorageUsed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StorageSaved
        {
            get
            {
                return this._StorageSaved;
            }
            set
            {
                if (this._StorageSaved != value)
                {
                    this._StorageSaved = value;
                    this.OnPropertyChanged("StorageSaved");
                }
            }
        }
        private decimal _StorageSaved;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservation { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostReservationToStorage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostReservationToStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservationToStorage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationToStorageID
        {
            get
            {
                return this._HostReservationToStorageID;
            }
            set
            {
                if (this._HostReservationToStorageID != value)
                {
                    this._HostReservationToStorageID = value;
                    this.OnPropertyChanged("HostReservationToStorageID");
                }
            }
        }
        private System.Guid _HostReservationToStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVMsAttachedStorage
        {
            get
            {
                return this._MaxVMsAttachedStorage;
            }
            set
            {
                if (this._MaxVMsAttachedStorage != value)
                {
                    this._MaxVMsAttachedStorage = value;
                    this.OnPropertyChanged("MaxVMsAttachedStorage");
                }
            }
        }
        private System.Nullable<int> _MaxVMsAttachedStorage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReservationPriority
        {
            get
            {
                return this._ReservationPriority;
            }
            set
            {
                if (this._ReservationPriority != value)
                {
                    this._ReservationPriority = value;
                    this.OnPropertyChanged("ReservationPriority");
                }
            }
        }
        private System.Nullable<int> _ReservationPriority;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private System.Nullable<bool> _Enabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MaxCapacity
        {
            get
            {
                return this._MaxCapacity;
            }
            set
            {
                if (this._MaxCapacity != value)
                {
                    this._MaxCapacity = value;
                    this.OnPropertyChanged("MaxCapacity");
                }
            }
        }
        private System.Nullable<long> _MaxCapacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsFileLevelCloneEnabled
        {
            get
            {
                return this._IsFileLevelCloneEnabled;
            }
            set
            {
                if (this._IsFileLevelCloneEnabled != value)
                {
                    this._IsFileLevelCloneEnabled = value;
                    this.OnPropertyChanged("IsFileLevelCloneEnabled");
                }
            }
        }
        private System.Nullable<bool> _IsFileLevelCloneEnabled;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservation { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostToStorage HostToStorage { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservationToStorageStats HostReservationToStorageStats { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostStorageReservationPolicy HostStorageReservationPolicy { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostReservationToStorageStats in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostReservationToStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostReservationToStorageStats : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationToStorageID
        {
            get
            {
                return this._HostReservationToStorageID;
            }
            set
            {
                if (this._HostReservationToStorageID != value)
                {
                    this._HostReservationToStorageID = value;
                    this.OnPropertyChanged("HostReservationToStorageID");
                }
            }
        }
        private System.Guid _HostReservationToStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachinesTotal
        {
            get
            {
                return this._MachinesTotal;
            }
            set
            {
                if (this._MachinesTotal != value)
                {
                    this._MachinesTotal = value;
                    this.OnPropertyChanged("MachinesTotal");
                }
            }
        }
        private int _MachinesTotal;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long StorageAllocated
        {
            get
            {
                return this._StorageAllocated;
            }
            set
            {
                if (this._StorageAllocated != value)
                {
                    this._StorageAllocated = value;
                    this.OnPropertyChanged("StorageAllocated");
                }
            }
        }
        private long _StorageAllocated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostToStorageID
        {
            get
            {
                return this._HostToStorageID;
            }
            set
            {
                if (this._HostToStorageID != value)
                {
                    this._HostToStorageID = value;
                    this.OnPropertyChanged("HostToStorageID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostToStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Guid _HostReservationID;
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
    /// There are no comments for WellaNor.ManagementModel.HostStorageReservationPolicy in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostStorageReservationPolicyID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostStorageReservationPolicy : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostStorageReservationPolicyID
        {
            get
            {
                return this._HostStorageReservationPolicyID;
            }
            set
            {
                if (this._HostStorageReservationPolicyID != value)
                {
                    this._HostStorageReservationPolicyID = value;
                    this.OnPropertyChanged("HostStorageReservationPolicyID");
                }
            }
        }
        private System.Guid _HostStorageReservationPolicyID;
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
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                return this._HostReservationToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservationToStorages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToStorage> HostToStorages
        {
            get
            {
                return this._HostToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToStorages = value;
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

        private global::System.Collections.ObjectModel.Collection<HostReservationToStorage> _HostReservationToStorages = new System.Collections.ObjectModel.Collection<HostReservationToStorage>();

        private global::System.Collections.ObjectModel.Collection<HostToStorage> _HostToStorages = new System.Collections.ObjectModel.Collection<HostToStorage>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.HostToIso in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostToIsoID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostToIso : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HostToIsoID
        {
            get
            {
                return this._HostToIsoID;
            }
            set
            {
                if (this._HostToIsoID != value)
                {
                    this._HostToIsoID = value;
                    this.OnPropertyChanged("HostToIsoID");
                }
            }
        }
        private int _HostToIsoID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive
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
        private System.Nullable<bool> _IsActive;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Iso Iso { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.HostToStorage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("HostToStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class HostToStorage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid HostToStorageID
        {
            get
            {
                return this._HostToStorageID;
            }
            set
            {
                if (this._HostToStorageID != value)
                {
                    this._HostToStorageID = value;
                    this.OnPropertyChanged("HostToStorageID");
                }
            }
        }
        private System.Guid _HostToStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StoragePath
        {
            get
            {
                return this._StoragePath;
            }
            set
            {
                if (this._StoragePath != value)
                {
                    this._StoragePath = value;
                    this.OnPropertyChanged("StoragePath");
                }
            }
        }
        private string _StoragePath;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservationToStorage> HostReservationToStorages
        {
            get
            {
                return this._HostReservationToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservationToStorages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMDiskHardware> VMDiskHardware
        {
            get
            {
                return this._VMDiskHardware;
            }
            set
            {
                if ((value != null))
                {
                    this._VMDiskHardware = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Storage Storage { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StorageCostProfile StorageCostProfile { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostStorageReservationPolicy HostStorageReservationPolicy { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<HostReservationToStorage> _HostReservationToStorages = new System.Collections.ObjectModel.Collection<HostReservationToStorage>();

        private global::System.Collections.ObjectModel.Collection<VMDiskHardware> _VMDiskHardware = new System.Collections.ObjectModel.Collection<VMDiskHardware>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.InterfaceType in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("InterfaceTypeId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class InterfaceType : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceTypeId
        {
            get
            {
                return this._InterfaceTypeId;
            }
            set
            {
                if (this._InterfaceTypeId != value)
                {
                    this._InterfaceTypeId = value;
                    this.OnPropertyChanged("InterfaceTypeId");
                }
            }
        }
        private string _InterfaceTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte EndpointType
        {
            get
            {
                return this._EndpointType;
            }
            set
            {
                if (this._EndpointType != value)
                {
                    this._EndpointType = value;
                    this.OnPropertyChanged("EndpointType");
                }
            }
        }
        private byte _EndpointType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                if (this._Url != value)
                {
                    this._Url = value;
                    this.OnPropertyChanged("Url");
                }
            }
        }
        private string _Url;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IntegratedSecurity
        {
            get
            {
                return this._IntegratedSecurity;
            }
            set
            {
                if (this._IntegratedSecurity != value)
                {
                    this._IntegratedSecurity = value;
                    this.OnPropertyChanged("IntegratedSecurity");
                }
            }
        }
        private bool _IntegratedSecurity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasEndpoints
        {
            get
            {
                return this._HasEndpoints;
            }
            set
            {
                if (this._HasEndpoints != value)
                {
                    this._HasEndpoints = value;
                    this.OnPropertyChanged("HasEndpoints");
                }
            }
        }
        private bool _HasEndpoints;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasReservations
        {
            get
            {
                return this._HasReservations;
            }
            set
            {
                if (this._HasReservations != value)
                {
                    this._HasReservations = value;
                    this.OnPropertyChanged("HasReservations");
                }
            }
        }
        private bool _HasReservations;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasBlueprints
        {
            get
            {
                return this._HasBlueprints;
            }
            set
            {
                if (this._HasBlueprints != value)
                {
                    this._HasBlueprints = value;
                    this.OnPropertyChanged("HasBlueprints");
                }
            }
        }
        private bool _HasBlueprints;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagementEndpoint> ManagementEndpoints
        {
            get
            {
                return this._ManagementEndpoints;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagementEndpoints = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostExt> HostExt
        {
            get
            {
                return this._HostExt;
            }
            set
            {
                if ((value != null))
                {
                    this._HostExt = value;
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

        private global::System.Collections.ObjectModel.Collection<ManagementEndpoint> _ManagementEndpoints = new System.Collections.ObjectModel.Collection<ManagementEndpoint>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();

        private global::System.Collections.ObjectModel.Collection<HostExt> _HostExt = new System.Collections.ObjectModel.Collection<HostExt>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.Iso in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("IsoID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Iso : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsoID
        {
            get
            {
                return this._IsoID;
            }
            set
            {
                if (this._IsoID != value)
                {
                    this._IsoID = value;
                    this.OnPropertyChanged("IsoID");
                }
            }
        }
        private int _IsoID;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                if (this._Size != value)
                {
                    this._Size = value;
                    this.OnPropertyChanged("Size");
                }
            }
        }
        private System.Nullable<int> _Size;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HypervisorType
        {
            get
            {
                return this._HypervisorType;
            }
            set
            {
                if (this._HypervisorType != value)
                {
                    this._HypervisorType = value;
                    this.OnPropertyChanged("HypervisorType");
                }
            }
        }
        private string _HypervisorType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueID
        {
            get
            {
                return this._UniqueID;
            }
            set
            {
                if (this._UniqueID != value)
                {
                    this._UniqueID = value;
                    this.OnPropertyChanged("UniqueID");
                }
            }
        }
        private string _UniqueID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToIso> HostToIsoes
        {
            get
            {
                return this._HostToIsoes;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToIsoes = value;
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

        private global::System.Collections.ObjectModel.Collection<HostToIso> _HostToIsoes = new System.Collections.ObjectModel.Collection<HostToIso>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.LicenseKey in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class LicenseKey : global::System.ComponentModel.INotifyPropertyChanged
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
        public string SerialNumber
        {
            get
            {
                return this._SerialNumber;
            }
            set
            {
                if (this._SerialNumber != value)
                {
                    this._SerialNumber = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }
        private string _SerialNumber;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LicenseEdition
        {
            get
            {
                return this._LicenseEdition;
            }
            set
            {
                if (this._LicenseEdition != value)
                {
                    this._LicenseEdition = value;
                    this.OnPropertyChanged("LicenseEdition");
                }
            }
        }
        private int _LicenseEdition;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpirationDate
        {
            get
            {
                return this._ExpirationDate;
            }
            set
            {
                if (this._ExpirationDate != value)
                {
                    this._ExpirationDate = value;
                    this.OnPropertyChanged("ExpirationDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _ExpirationDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LicenseUnit
        {
            get
            {
                return this._LicenseUnit;
            }
            set
            {
                if (this._LicenseUnit != value)
                {
                    this._LicenseUnit = value;
                    this.OnPropertyChanged("LicenseUnit");
                }
            }
        }
        private int _LicenseUnit;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicensedUnits
        {
            get
            {
                return this._LicensedUnits;
            }
            set
            {
                if (this._LicensedUnits != value)
                {
                    this._LicensedUnits = value;
                    this.OnPropertyChanged("LicensedUnits");
                }
            }
        }
        private System.Nullable<int> _LicensedUnits;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsedUnits
        {
            get
            {
                return this._UsedUnits;
            }
            set
            {
                if (this._UsedUnits != value)
                {
                    this._UsedUnits = value;
                    this.OnPropertyChanged("UsedUnits");
                }
            }
        }
        private System.Nullable<int> _UsedUnits;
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
    /// There are no comments for WellaNor.ManagementModel.MachineCostView in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineCostView : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DailyCost
        {
            get
            {
                return this._DailyCost;
            }
            set
            {
                if (this._DailyCost != value)
                {
                    this._DailyCost = value;
                    this.OnPropertyChanged("DailyCost");
                }
            }
        }
        private decimal _DailyCost;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.MachineOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineOperation : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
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
        private System.Guid _Id;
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
        public string DefaultDisplayName
        {
            get
            {
                return this._DefaultDisplayName;
            }
            set
            {
                if (this._DefaultDisplayName != value)
                {
                    this._DefaultDisplayName = value;
                    this.OnPropertyChanged("DefaultDisplayName");
                }
            }
        }
        private string _DefaultDisplayName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconUri
        {
            get
            {
                return this._IconUri;
            }
            set
            {
                if (this._IconUri != value)
                {
                    this._IconUri = value;
                    this.OnPropertyChanged("IconUri");
                }
            }
        }
        private string _IconUri;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MenuOrder
        {
            get
            {
                return this._MenuOrder;
            }
            set
            {
                if (this._MenuOrder != value)
                {
                    this._MenuOrder = value;
                    this.OnPropertyChanged("MenuOrder");
                }
            }
        }
        private int _MenuOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UriTemplate
        {
            get
            {
                return this._UriTemplate;
            }
            set
            {
                if (this._UriTemplate != value)
                {
                    this._UriTemplate = value;
                    this.OnPropertyChanged("UriTemplate");
                }
            }
        }
        private string _UriTemplate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayStates
        {
            get
            {
                return this._DisplayStates;
            }
            set
            {
                if (this._DisplayStates != value)
                {
                    this._DisplayStates = value;
                    this.OnPropertyChanged("DisplayStates");
                }
            }
        }
        private string _DisplayStates;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.MachineStateHistory in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineStateHistory : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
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
        private System.Guid _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineState
        {
            get
            {
                return this._MachineState;
            }
            set
            {
                if (this._MachineState != value)
                {
                    this._MachineState = value;
                    this.OnPropertyChanged("MachineState");
                }
            }
        }
        private string _MachineState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineCount
        {
            get
            {
                return this._MachineCount;
            }
            set
            {
                if (this._MachineCount != value)
                {
                    this._MachineCount = value;
                    this.OnPropertyChanged("MachineCount");
                }
            }
        }
        private int _MachineCount;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineUsageHistory MachineUsageHistory { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.MachineUsageByState in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("MachineState", "MachineType", "BlueprintType")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineUsageByState : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineCount
        {
            get
            {
                return this._MachineCount;
            }
            set
            {
                if (this._MachineCount != value)
                {
                    this._MachineCount = value;
                    this.OnPropertyChanged("MachineCount");
                }
            }
        }
        private int _MachineCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineState
        {
            get
            {
                return this._MachineState;
            }
            set
            {
                if (this._MachineState != value)
                {
                    this._MachineState = value;
                    this.OnPropertyChanged("MachineState");
                }
            }
        }
        private string _MachineState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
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
    /// There are no comments for WellaNor.ManagementModel.MachineUsageHistory in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class MachineUsageHistory : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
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
        private System.Guid _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateTaken
        {
            get
            {
                return this._DateTaken;
            }
            set
            {
                if (this._DateTaken != value)
                {
                    this._DateTaken = value;
                    this.OnPropertyChanged("DateTaken");
                }
            }
        }
        private System.DateTime _DateTaken;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMachineCount
        {
            get
            {
                return this._TotalMachineCount;
            }
            set
            {
                if (this._TotalMachineCount != value)
                {
                    this._TotalMachineCount = value;
                    this.OnPropertyChanged("TotalMachineCount");
                }
            }
        }
        private int _TotalMachineCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DayTaken
        {
            get
            {
                return this._DayTaken;
            }
            set
            {
                if (this._DayTaken != value)
                {
                    this._DayTaken = value;
                    this.OnPropertyChanged("DayTaken");
                }
            }
        }
        private System.DateTime _DayTaken;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid BatchId
        {
            get
            {
                return this._BatchId;
            }
            set
            {
                if (this._BatchId != value)
                {
                    this._BatchId = value;
                    this.OnPropertyChanged("BatchId");
                }
            }
        }
        private System.Guid _BatchId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineStateHistory> MachineStateHistories
        {
            get
            {
                return this._MachineStateHistories;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineStateHistories = value;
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

        private global::System.Collections.ObjectModel.Collection<MachineStateHistory> _MachineStateHistories = new System.Collections.ObjectModel.Collection<MachineStateHistory>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ManagementEndpoint in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ManagementEndpointID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagementEndpoint : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointID
        {
            get
            {
                return this._ManagementEndpointID;
            }
            set
            {
                if (this._ManagementEndpointID != value)
                {
                    this._ManagementEndpointID = value;
                    this.OnPropertyChanged("ManagementEndpointID");
                }
            }
        }
        private System.Guid _ManagementEndpointID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementUri
        {
            get
            {
                return this._ManagementUri;
            }
            set
            {
                if (this._ManagementUri != value)
                {
                    this._ManagementUri = value;
                    this.OnPropertyChanged("ManagementUri");
                }
            }
        }
        private string _ManagementUri;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementEndpointName
        {
            get
            {
                return this._ManagementEndpointName;
            }
            set
            {
                if (this._ManagementEndpointName != value)
                {
                    this._ManagementEndpointName = value;
                    this.OnPropertyChanged("ManagementEndpointName");
                }
            }
        }
        private string _ManagementEndpointName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementEndpointDescription
        {
            get
            {
                return this._ManagementEndpointDescription;
            }
            set
            {
                if (this._ManagementEndpointDescription != value)
                {
                    this._ManagementEndpointDescription = value;
                    this.OnPropertyChanged("ManagementEndpointDescription");
                }
            }
        }
        private string _ManagementEndpointDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceType
        {
            get
            {
                return this._InterfaceType;
            }
            set
            {
                if (this._InterfaceType != value)
                {
                    this._InterfaceType = value;
                    this.OnPropertyChanged("InterfaceType");
                }
            }
        }
        private string _InterfaceType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCollectionStatus
        {
            get
            {
                return this._DataCollectionStatus;
            }
            set
            {
                if (this._DataCollectionStatus != value)
                {
                    this._DataCollectionStatus = value;
                    this.OnPropertyChanged("DataCollectionStatus");
                }
            }
        }
        private string _DataCollectionStatus;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VirtualDataCentreSkillId
        {
            get
            {
                return this._VirtualDataCentreSkillId;
            }
            set
            {
                if (this._VirtualDataCentreSkillId != value)
                {
                    this._VirtualDataCentreSkillId = value;
                    this.OnPropertyChanged("VirtualDataCentreSkillId");
                }
            }
        }
        private System.Nullable<int> _VirtualDataCentreSkillId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Host> Hosts
        {
            get
            {
                return this._Hosts;
            }
            set
            {
                if ((value != null))
                {
                    this._Hosts = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Storage> Storages
        {
            get
            {
                return this._Storages;
            }
            set
            {
                if ((value != null))
                {
                    this._Storages = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ManagementEndpointProperty> ManagementEndpointProperties
        {
            get
            {
                return this._ManagementEndpointProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._ManagementEndpointProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConnectionCredential Credential { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType InterfaceTypeInfo { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<Host> _Hosts = new System.Collections.ObjectModel.Collection<Host>();

        private global::System.Collections.ObjectModel.Collection<Storage> _Storages = new System.Collections.ObjectModel.Collection<Storage>();

        private global::System.Collections.ObjectModel.Collection<ManagementEndpointProperty> _ManagementEndpointProperties = new System.Collections.ObjectModel.Collection<ManagementEndpointProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ManagementEndpointProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ManagementEndpointPropertyID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ManagementEndpointProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ManagementEndpointPropertyID
        {
            get
            {
                return this._ManagementEndpointPropertyID;
            }
            set
            {
                if (this._ManagementEndpointPropertyID != value)
                {
                    this._ManagementEndpointPropertyID = value;
                    this.OnPropertyChanged("ManagementEndpointPropertyID");
                }
            }
        }
        private System.Guid _ManagementEndpointPropertyID;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.PhysicalController in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalControllerID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalController : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalControllerID
        {
            get
            {
                return this._PhysicalControllerID;
            }
            set
            {
                if (this._PhysicalControllerID != value)
                {
                    this._PhysicalControllerID = value;
                    this.OnPropertyChanged("PhysicalControllerID");
                }
            }
        }
        private System.Guid _PhysicalControllerID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTag
        {
            get
            {
                return this._ServiceTag;
            }
            set
            {
                if (this._ServiceTag != value)
                {
                    this._ServiceTag = value;
                    this.OnPropertyChanged("ServiceTag");
                }
            }
        }
        private string _ServiceTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                if (this._Model != value)
                {
                    this._Model = value;
                    this.OnPropertyChanged("Model");
                }
            }
        }
        private string _Model;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetTag
        {
            get
            {
                return this._AssetTag;
            }
            set
            {
                if (this._AssetTag != value)
                {
                    this._AssetTag = value;
                    this.OnPropertyChanged("AssetTag");
                }
            }
        }
        private string _AssetTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmwareVersion
        {
            get
            {
                return this._FirmwareVersion;
            }
            set
            {
                if (this._FirmwareVersion != value)
                {
                    this._FirmwareVersion = value;
                    this.OnPropertyChanged("FirmwareVersion");
                }
            }
        }
        private string _FirmwareVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCenter
        {
            get
            {
                return this._DataCenter;
            }
            set
            {
                if (this._DataCenter != value)
                {
                    this._DataCenter = value;
                    this.OnPropertyChanged("DataCenter");
                }
            }
        }
        private string _DataCenter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Row
        {
            get
            {
                return this._Row;
            }
            set
            {
                if (this._Row != value)
                {
                    this._Row = value;
                    this.OnPropertyChanged("Row");
                }
            }
        }
        private string _Row;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rack
        {
            get
            {
                return this._Rack;
            }
            set
            {
                if (this._Rack != value)
                {
                    this._Rack = value;
                    this.OnPropertyChanged("Rack");
                }
            }
        }
        private string _Rack;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HardwareType
        {
            get
            {
                return this._HardwareType;
            }
            set
            {
                if (this._HardwareType != value)
                {
                    this._HardwareType = value;
                    this.OnPropertyChanged("HardwareType");
                }
            }
        }
        private string _HardwareType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagementWebUri
        {
            get
            {
                return this._ManagementWebUri;
            }
            set
            {
                if (this._ManagementWebUri != value)
                {
                    this._ManagementWebUri = value;
                    this.OnPropertyChanged("ManagementWebUri");
                }
            }
        }
        private string _ManagementWebUri;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceVersion
        {
            get
            {
                return this._InterfaceVersion;
            }
            set
            {
                if (this._InterfaceVersion != value)
                {
                    this._InterfaceVersion = value;
                    this.OnPropertyChanged("InterfaceVersion");
                }
            }
        }
        private string _InterfaceVersion;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                return this._PhysicalMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalMachines = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<PhysicalMachine> _PhysicalMachines = new System.Collections.ObjectModel.Collection<PhysicalMachine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PhysicalMachine in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalMachine : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalMachineID
        {
            get
            {
                return this._PhysicalMachineID;
            }
            set
            {
                if (this._PhysicalMachineID != value)
                {
                    this._PhysicalMachineID = value;
                    this.OnPropertyChanged("PhysicalMachineID");
                }
            }
        }
        private System.Guid _PhysicalMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssetTag
        {
            get
            {
                return this._AssetTag;
            }
            set
            {
                if (this._AssetTag != value)
                {
                    this._AssetTag = value;
                    this.OnPropertyChanged("AssetTag");
                }
            }
        }
        private string _AssetTag;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vendor
        {
            get
            {
                return this._Vendor;
            }
            set
            {
                if (this._Vendor != value)
                {
                    this._Vendor = value;
                    this.OnPropertyChanged("Vendor");
                }
            }
        }
        private string _Vendor;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessorCount
        {
            get
            {
                return this._ProcessorCount;
            }
            set
            {
                if (this._ProcessorCount != value)
                {
                    this._ProcessorCount = value;
                    this.OnPropertyChanged("ProcessorCount");
                }
            }
        }
        private int _ProcessorCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemoryInMB
        {
            get
            {
                return this._MemoryInMB;
            }
            set
            {
                if (this._MemoryInMB != value)
                {
                    this._MemoryInMB = value;
                    this.OnPropertyChanged("MemoryInMB");
                }
            }
        }
        private int _MemoryInMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataCenter
        {
            get
            {
                return this._DataCenter;
            }
            set
            {
                if (this._DataCenter != value)
                {
                    this._DataCenter = value;
                    this.OnPropertyChanged("DataCenter");
                }
            }
        }
        private string _DataCenter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Row
        {
            get
            {
                return this._Row;
            }
            set
            {
                if (this._Row != value)
                {
                    this._Row = value;
                    this.OnPropertyChanged("Row");
                }
            }
        }
        private string _Row;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rack
        {
            get
            {
                return this._Rack;
            }
            set
            {
                if (this._Rack != value)
                {
                    this._Rack = value;
                    this.OnPropertyChanged("Rack");
                }
            }
        }
        private string _Rack;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Slot
        {
            get
            {
                return this._Slot;
            }
            set
            {
                if (this._Slot != value)
                {
                    this._Slot = value;
                    this.OnPropertyChanged("Slot");
                }
            }
        }
        private short _Slot;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BiosVersion
        {
            get
            {
                return this._BiosVersion;
            }
            set
            {
                if (this._BiosVersion != value)
                {
                    this._BiosVersion = value;
                    this.OnPropertyChanged("BiosVersion");
                }
            }
        }
        private string _BiosVersion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                if (this._Model != value)
                {
                    this._Model = value;
                    this.OnPropertyChanged("Model");
                }
            }
        }
        private string _Model;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceTag
        {
            get
            {
                return this._ServiceTag;
            }
            set
            {
                if (this._ServiceTag != value)
                {
                    this._ServiceTag = value;
                    this.OnPropertyChanged("ServiceTag");
                }
            }
        }
        private string _ServiceTag;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalMachineProperty> PhysicalMachineProperties
        {
            get
            {
                return this._PhysicalMachineProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalMachineProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalNetwork> PhysicalNetworks
        {
            get
            {
                return this._PhysicalNetworks;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalNetworks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PhysicalStorage> PhysicalStorages
        {
            get
            {
                return this._PhysicalStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._PhysicalStorages = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CostProfile CostProfile { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalController PhysicalController { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<PhysicalMachineProperty> _PhysicalMachineProperties = new System.Collections.ObjectModel.Collection<PhysicalMachineProperty>();

        private global::System.Collections.ObjectModel.Collection<PhysicalNetwork> _PhysicalNetworks = new System.Collections.ObjectModel.Collection<PhysicalNetwork>();

        private global::System.Collections.ObjectModel.Collection<PhysicalStorage> _PhysicalStorages = new System.Collections.ObjectModel.Collection<PhysicalStorage>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PhysicalMachineProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalMachinePropertyID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalMachineProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalMachinePropertyID
        {
            get
            {
                return this._PhysicalMachinePropertyID;
            }
            set
            {
                if (this._PhysicalMachinePropertyID != value)
                {
                    this._PhysicalMachinePropertyID = value;
                    this.OnPropertyChanged("PhysicalMachinePropertyID");
                }
            }
        }
        private System.Guid _PhysicalMachinePropertyID;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.PhysicalNetwork in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalNetworkID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalNetwork : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalNetworkID
        {
            get
            {
                return this._PhysicalNetworkID;
            }
            set
            {
                if (this._PhysicalNetworkID != value)
                {
                    this._PhysicalNetworkID = value;
                    this.OnPropertyChanged("PhysicalNetworkID");
                }
            }
        }
        private System.Guid _PhysicalNetworkID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                if (this._MacAddress != value)
                {
                    this._MacAddress = value;
                    this.OnPropertyChanged("MacAddress");
                }
            }
        }
        private string _MacAddress;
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
        public string IpAddress
        {
            get
            {
                return this._IpAddress;
            }
            set
            {
                if (this._IpAddress != value)
                {
                    this._IpAddress = value;
                    this.OnPropertyChanged("IpAddress");
                }
            }
        }
        private string _IpAddress;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.PhysicalStorage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PhysicalStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PhysicalStorage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PhysicalStorageID
        {
            get
            {
                return this._PhysicalStorageID;
            }
            set
            {
                if (this._PhysicalStorageID != value)
                {
                    this._PhysicalStorageID = value;
                    this.OnPropertyChanged("PhysicalStorageID");
                }
            }
        }
        private System.Guid _PhysicalStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                if (this._Capacity != value)
                {
                    this._Capacity = value;
                    this.OnPropertyChanged("Capacity");
                }
            }
        }
        private long _Capacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.PropertyAttribute in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyAttribute : global::System.ComponentModel.INotifyPropertyChanged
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
        public int PropertyDefinitionId
        {
            get
            {
                return this._PropertyDefinitionId;
            }
            set
            {
                if (this._PropertyDefinitionId != value)
                {
                    this._PropertyDefinitionId = value;
                    this.OnPropertyChanged("PropertyDefinitionId");
                }
            }
        }
        private int _PropertyDefinitionId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName
        {
            get
            {
                return this._AttributeName;
            }
            set
            {
                if (this._AttributeName != value)
                {
                    this._AttributeName = value;
                    this.OnPropertyChanged("AttributeName");
                }
            }
        }
        private string _AttributeName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeValue
        {
            get
            {
                return this._AttributeValue;
            }
            set
            {
                if (this._AttributeValue != value)
                {
                    this._AttributeValue = value;
                    this.OnPropertyChanged("AttributeValue");
                }
            }
        }
        private string _AttributeValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyAttributeTypeName
        {
            get
            {
                return this._PropertyAttributeTypeName;
            }
            set
            {
                if (this._PropertyAttributeTypeName != value)
                {
                    this._PropertyAttributeTypeName = value;
                    this.OnPropertyChanged("PropertyAttributeTypeName");
                }
            }
        }
        private string _PropertyAttributeTypeName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyAttributeType PropertyAttributeType { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyDefinition PropertyDefinition { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.PropertyAttributeType in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Name")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyAttributeType : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                if (this._FullDescription != value)
                {
                    this._FullDescription = value;
                    this.OnPropertyChanged("FullDescription");
                }
            }
        }
        private string _FullDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRule
        {
            get
            {
                return this._IsRule;
            }
            set
            {
                if (this._IsRule != value)
                {
                    this._IsRule = value;
                    this.OnPropertyChanged("IsRule");
                }
            }
        }
        private bool _IsRule;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyAttribute> PropertyAttributes
        {
            get
            {
                return this._PropertyAttributes;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyAttributes = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ControlType> ControlTypes
        {
            get
            {
                return this._ControlTypes;
            }
            set
            {
                if ((value != null))
                {
                    this._ControlTypes = value;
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

        private global::System.Collections.ObjectModel.Collection<PropertyAttribute> _PropertyAttributes = new System.Collections.ObjectModel.Collection<PropertyAttribute>();

        private global::System.Collections.ObjectModel.Collection<ControlType> _ControlTypes = new System.Collections.ObjectModel.Collection<ControlType>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PropertyDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyDefinition : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                if (this._FullDescription != value)
                {
                    this._FullDescription = value;
                    this.OnPropertyChanged("FullDescription");
                }
            }
        }
        private string _FullDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }
        private bool _IsDefault;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if (this._IsRequired != value)
                {
                    this._IsRequired = value;
                    this.OnPropertyChanged("IsRequired");
                }
            }
        }
        private bool _IsRequired;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PropertyDefinitionSetId
        {
            get
            {
                return this._PropertyDefinitionSetId;
            }
            set
            {
                if (this._PropertyDefinitionSetId != value)
                {
                    this._PropertyDefinitionSetId = value;
                    this.OnPropertyChanged("PropertyDefinitionSetId");
                }
            }
        }
        private System.Nullable<int> _PropertyDefinitionSetId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ControlTypeName
        {
            get
            {
                return this._ControlTypeName;
            }
            set
            {
                if (this._ControlTypeName != value)
                {
                    this._ControlTypeName = value;
                    this.OnPropertyChanged("ControlTypeName");
                }
            }
        }
        private string _ControlTypeName;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ControlInstance> ControlInstances
        {
            get
            {
                return this._ControlInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._ControlInstances = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyAttribute> PropertyAttributes
        {
            get
            {
                return this._PropertyAttributes;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyAttributes = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyValue> PropertyValues
        {
            get
            {
                return this._PropertyValues;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyValues = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ControlType ControlType { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyDefinitionSet PropertyDefinitionSet { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<ControlInstance> _ControlInstances = new System.Collections.ObjectModel.Collection<ControlInstance>();

        private global::System.Collections.ObjectModel.Collection<PropertyAttribute> _PropertyAttributes = new System.Collections.ObjectModel.Collection<PropertyAttribute>();

        private global::System.Collections.ObjectModel.Collection<PropertyValue> _PropertyValues = new System.Collections.ObjectModel.Collection<PropertyValue>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PropertyDefinitionSet in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyDefinitionSet : global::System.ComponentModel.INotifyPropertyChanged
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
        public string SetName
        {
            get
            {
                return this._SetName;
            }
            set
            {
                if (this._SetName != value)
                {
                    this._SetName = value;
                    this.OnPropertyChanged("SetName");
                }
            }
        }
        private string _SetName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullDescription
        {
            get
            {
                return this._FullDescription;
            }
            set
            {
                if (this._FullDescription != value)
                {
                    this._FullDescription = value;
                    this.OnPropertyChanged("FullDescription");
                }
            }
        }
        private string _FullDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReadOnly
        {
            get
            {
                return this._IsReadOnly;
            }
            set
            {
                if (this._IsReadOnly != value)
                {
                    this._IsReadOnly = value;
                    this.OnPropertyChanged("IsReadOnly");
                }
            }
        }
        private bool _IsReadOnly;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled
        {
            get
            {
                return this._IsEnabled;
            }
            set
            {
                if (this._IsEnabled != value)
                {
                    this._IsEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }
        private bool _IsEnabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }
        private bool _IsDefault;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyDefinition> PropertyDefinitions
        {
            get
            {
                return this._PropertyDefinitions;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertyDefinitions = value;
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

        private global::System.Collections.ObjectModel.Collection<PropertyDefinition> _PropertyDefinitions = new System.Collections.ObjectModel.Collection<PropertyDefinition>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PropertyGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("PropertyGroupID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte PropertyGroupID
        {
            get
            {
                return this._PropertyGroupID;
            }
            set
            {
                if (this._PropertyGroupID != value)
                {
                    this._PropertyGroupID = value;
                    this.OnPropertyChanged("PropertyGroupID");
                }
            }
        }
        private byte _PropertyGroupID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyGroupName
        {
            get
            {
                return this._PropertyGroupName;
            }
            set
            {
                if (this._PropertyGroupName != value)
                {
                    this._PropertyGroupName = value;
                    this.OnPropertyChanged("PropertyGroupName");
                }
            }
        }
        private string _PropertyGroupName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyGroupDesc
        {
            get
            {
                return this._PropertyGroupDesc;
            }
            set
            {
                if (this._PropertyGroupDesc != value)
                {
                    this._PropertyGroupDesc = value;
                    this.OnPropertyChanged("PropertyGroupDesc");
                }
            }
        }
        private string _PropertyGroupDesc;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<PropertyGroup> PropertiesGroup1
        {
            get
            {
                return this._PropertiesGroup1;
            }
            set
            {
                if ((value != null))
                {
                    this._PropertiesGroup1 = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyGroup PropertiesGroup2 { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<PropertyGroup> _PropertiesGroup1 = new System.Collections.ObjectModel.Collection<PropertyGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.PropertySetXml in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("SetName")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertySetXml : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid PropertySetID
        {
            get
            {
                return this._PropertySetID;
            }
            set
            {
                if (this._PropertySetID != value)
                {
                    this._PropertySetID = value;
                    this.OnPropertyChanged("PropertySetID");
                }
            }
        }
        private System.Guid _PropertySetID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SetName
        {
            get
            {
                return this._SetName;
            }
            set
            {
                if (this._SetName != value)
                {
                    this._SetName = value;
                    this.OnPropertyChanged("SetName");
                }
            }
        }
        private string _SetName;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xml
        {
            get
            {
                return this._Xml;
            }
            set
            {
                if (this._Xml != value)
                {
                    this._Xml = value;
                    this.OnPropertyChanged("Xml");
                }
            }
        }
        private string _Xml;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEnabled
        {
            get
            {
                return this._IsEnabled;
            }
            set
            {
                if (this._IsEnabled != value)
                {
                    this._IsEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }
        private System.Nullable<bool> _IsEnabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }
        private System.Nullable<bool> _IsDefault;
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
    /// There are no comments for WellaNor.ManagementModel.PropertyValue in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class PropertyValue : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterName
        {
            get
            {
                return this._FilterName;
            }
            set
            {
                if (this._FilterName != value)
                {
                    this._FilterName = value;
                    this.OnPropertyChanged("FilterName");
                }
            }
        }
        private string _FilterName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue
        {
            get
            {
                return this._FilterValue;
            }
            set
            {
                if (this._FilterValue != value)
                {
                    this._FilterValue = value;
                    this.OnPropertyChanged("FilterValue");
                }
            }
        }
        private string _FilterValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PropertyDefinitionPropertyDefinitionId
        {
            get
            {
                return this._PropertyDefinitionPropertyDefinitionId;
            }
            set
            {
                if (this._PropertyDefinitionPropertyDefinitionId != value)
                {
                    this._PropertyDefinitionPropertyDefinitionId = value;
                    this.OnPropertyChanged("PropertyDefinitionPropertyDefinitionId");
                }
            }
        }
        private int _PropertyDefinitionPropertyDefinitionId;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyDefinition PropertyDefinition { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.ProvisioningGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("GroupID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ProvisioningGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                if (this._GroupID != value)
                {
                    this._GroupID = value;
                    this.OnPropertyChanged("GroupID");
                }
            }
        }
        private System.Guid _GroupID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                if (this._GroupName != value)
                {
                    this._GroupName = value;
                    this.OnPropertyChanged("GroupName");
                }
            }
        }
        private string _GroupName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupDescription
        {
            get
            {
                return this._GroupDescription;
            }
            set
            {
                if (this._GroupDescription != value)
                {
                    this._GroupDescription = value;
                    this.OnPropertyChanged("GroupDescription");
                }
            }
        }
        private string _GroupDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdContainer
        {
            get
            {
                return this._AdContainer;
            }
            set
            {
                if (this._AdContainer != value)
                {
                    this._AdContainer = value;
                    this.OnPropertyChanged("AdContainer");
                }
            }
        }
        private string _AdContainer;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdministratorEmail
        {
            get
            {
                return this._AdministratorEmail;
            }
            set
            {
                if (this._AdministratorEmail != value)
                {
                    this._AdministratorEmail = value;
                    this.OnPropertyChanged("AdministratorEmail");
                }
            }
        }
        private string _AdministratorEmail;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTestGroup
        {
            get
            {
                return this._IsTestGroup;
            }
            set
            {
                if (this._IsTestGroup != value)
                {
                    this._IsTestGroup = value;
                    this.OnPropertyChanged("IsTestGroup");
                }
            }
        }
        private System.Nullable<bool> _IsTestGroup;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> GroupType
        {
            get
            {
                return this._GroupType;
            }
            set
            {
                if (this._GroupType != value)
                {
                    this._GroupType = value;
                    this.OnPropertyChanged("GroupType");
                }
            }
        }
        private System.Nullable<byte> _GroupType;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservation> HostReservations
        {
            get
            {
                return this._HostReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Request> Requests
        {
            get
            {
                return this._Requests;
            }
            set
            {
                if ((value != null))
                {
                    this._Requests = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<User> Users
        {
            get
            {
                return this._Users;
            }
            set
            {
                if ((value != null))
                {
                    this._Users = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ProvisioningGroupProperty> ProvisioningGroupProperties
        {
            get
            {
                return this._ProvisioningGroupProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._ProvisioningGroupProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<UserLog> UserLogs
        {
            get
            {
                return this._UserLogs;
            }
            set
            {
                if ((value != null))
                {
                    this._UserLogs = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ApprovalInstanceItem> ApprovalInstanceItems
        {
            get
            {
                return this._ApprovalInstanceItems;
            }
            set
            {
                if ((value != null))
                {
                    this._ApprovalInstanceItems = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostNamePrefix HostNamePrefix { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<HostReservation> _HostReservations = new System.Collections.ObjectModel.Collection<HostReservation>();

        private global::System.Collections.ObjectModel.Collection<Request> _Requests = new System.Collections.ObjectModel.Collection<Request>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();

        private global::System.Collections.ObjectModel.Collection<User> _Users = new System.Collections.ObjectModel.Collection<User>();

        private global::System.Collections.ObjectModel.Collection<ProvisioningGroupProperty> _ProvisioningGroupProperties = new System.Collections.ObjectModel.Collection<ProvisioningGroupProperty>();

        private global::System.Collections.ObjectModel.Collection<UserLog> _UserLogs = new System.Collections.ObjectModel.Collection<UserLog>();

        private global::System.Collections.ObjectModel.Collection<ApprovalInstanceItem> _ApprovalInstanceItems = new System.Collections.ObjectModel.Collection<ApprovalInstanceItem>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ProvisioningGroupProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ProvisioningGroupProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.Request in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RequestID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Request : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RequestID
        {
            get
            {
                return this._RequestID;
            }
            set
            {
                if (this._RequestID != value)
                {
                    this._RequestID = value;
                    this.OnPropertyChanged("RequestID");
                }
            }
        }
        private System.Guid _RequestID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RequestDate
        {
            get
            {
                return this._RequestDate;
            }
            set
            {
                if (this._RequestDate != value)
                {
                    this._RequestDate = value;
                    this.OnPropertyChanged("RequestDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _RequestDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestComments
        {
            get
            {
                return this._RequestComments;
            }
            set
            {
                if (this._RequestComments != value)
                {
                    this._RequestComments = value;
                    this.OnPropertyChanged("RequestComments");
                }
            }
        }
        private string _RequestComments;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestFilter
        {
            get
            {
                return this._RequestFilter;
            }
            set
            {
                if (this._RequestFilter != value)
                {
                    this._RequestFilter = value;
                    this.OnPropertyChanged("RequestFilter");
                }
            }
        }
        private string _RequestFilter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CompleteDate
        {
            get
            {
                return this._CompleteDate;
            }
            set
            {
                if (this._CompleteDate != value)
                {
                    this._CompleteDate = value;
                    this.OnPropertyChanged("CompleteDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _CompleteDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte RequestTypeID
        {
            get
            {
                return this._RequestTypeID;
            }
            set
            {
                if (this._RequestTypeID != value)
                {
                    this._RequestTypeID = value;
                    this.OnPropertyChanged("RequestTypeID");
                }
            }
        }
        private byte _RequestTypeID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ReasonFlags
        {
            get
            {
                return this._ReasonFlags;
            }
            set
            {
                if (this._ReasonFlags != value)
                {
                    this._ReasonFlags = value;
                    this.OnPropertyChanged("ReasonFlags");
                }
            }
        }
        private System.Nullable<long> _ReasonFlags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDescription
        {
            get
            {
                return this._RequestDescription;
            }
            set
            {
                if (this._RequestDescription != value)
                {
                    this._RequestDescription = value;
                    this.OnPropertyChanged("RequestDescription");
                }
            }
        }
        private string _RequestDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestState
        {
            get
            {
                return this._RequestState;
            }
            set
            {
                if (this._RequestState != value)
                {
                    this._RequestState = value;
                    this.OnPropertyChanged("RequestState");
                }
            }
        }
        private string _RequestState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> WorkflowID
        {
            get
            {
                return this._WorkflowID;
            }
            set
            {
                if (this._WorkflowID != value)
                {
                    this._WorkflowID = value;
                    this.OnPropertyChanged("WorkflowID");
                }
            }
        }
        private System.Nullable<System.Guid> _WorkflowID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<RequestAudit> RequestAudits
        {
            get
            {
                return this._RequestAudits;
            }
            set
            {
                if ((value != null))
                {
                    this._RequestAudits = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<RequestProperty> RequestProperties
        {
            get
            {
                return this._RequestProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._RequestProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User RequestUser { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<RequestAudit> _RequestAudits = new System.Collections.ObjectModel.Collection<RequestAudit>();

        private global::System.Collections.ObjectModel.Collection<RequestProperty> _RequestProperties = new System.Collections.ObjectModel.Collection<RequestProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.RequestAudit in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RequestAuditID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RequestAudit : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RequestAuditID
        {
            get
            {
                return this._RequestAuditID;
            }
            set
            {
                if (this._RequestAuditID != value)
                {
                    this._RequestAuditID = value;
                    this.OnPropertyChanged("RequestAuditID");
                }
            }
        }
        private System.Guid _RequestAuditID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestAuditDescription
        {
            get
            {
                return this._RequestAuditDescription;
            }
            set
            {
                if (this._RequestAuditDescription != value)
                {
                    this._RequestAuditDescription = value;
                    this.OnPropertyChanged("RequestAuditDescription");
                }
            }
        }
        private string _RequestAuditDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RequestAuditDate
        {
            get
            {
                return this._RequestAuditDate;
            }
            set
            {
                if (this._RequestAuditDate != value)
                {
                    this._RequestAuditDate = value;
                    this.OnPropertyChanged("RequestAuditDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _RequestAuditDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestAuditUser
        {
            get
            {
                return this._RequestAuditUser;
            }
            set
            {
                if (this._RequestAuditUser != value)
                {
                    this._RequestAuditUser = value;
                    this.OnPropertyChanged("RequestAuditUser");
                }
            }
        }
        private string _RequestAuditUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RequestAuditTypeID
        {
            get
            {
                return this._RequestAuditTypeID;
            }
            set
            {
                if (this._RequestAuditTypeID != value)
                {
                    this._RequestAuditTypeID = value;
                    this.OnPropertyChanged("RequestAuditTypeID");
                }
            }
        }
        private System.Nullable<byte> _RequestAuditTypeID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestAuditState
        {
            get
            {
                return this._RequestAuditState;
            }
            set
            {
                if (this._RequestAuditState != value)
                {
                    this._RequestAuditState = value;
                    this.OnPropertyChanged("RequestAuditState");
                }
            }
        }
        private string _RequestAuditState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long RequestAuditCounter
        {
            get
            {
                return this._RequestAuditCounter;
            }
            set
            {
                if (this._RequestAuditCounter != value)
                {
                    this._RequestAuditCounter = value;
                    this.OnPropertyChanged("RequestAuditCounter");
                }
            }
        }
        private long _RequestAuditCounter;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Request Request { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.RequestProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RequestProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Request Request { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.ResourcePool in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ResourcePoolID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ResourcePool : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ResourcePoolID
        {
            get
            {
                return this._ResourcePoolID;
            }
            set
            {
                if (this._ResourcePoolID != value)
                {
                    this._ResourcePoolID = value;
                    this.OnPropertyChanged("ResourcePoolID");
                }
            }
        }
        private System.Guid _ResourcePoolID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourcePoolUniqueID
        {
            get
            {
                return this._ResourcePoolUniqueID;
            }
            set
            {
                if (this._ResourcePoolUniqueID != value)
                {
                    this._ResourcePoolUniqueID = value;
                    this.OnPropertyChanged("ResourcePoolUniqueID");
                }
            }
        }
        private string _ResourcePoolUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourcePoolName
        {
            get
            {
                return this._ResourcePoolName;
            }
            set
            {
                if (this._ResourcePoolName != value)
                {
                    this._ResourcePoolName = value;
                    this.OnPropertyChanged("ResourcePoolName");
                }
            }
        }
        private string _ResourcePoolName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourcePoolDesc
        {
            get
            {
                return this._ResourcePoolDesc;
            }
            set
            {
                if (this._ResourcePoolDesc != value)
                {
                    this._ResourcePoolDesc = value;
                    this.OnPropertyChanged("ResourcePoolDesc");
                }
            }
        }
        private string _ResourcePoolDesc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourcePoolMemoryMB
        {
            get
            {
                return this._ResourcePoolMemoryMB;
            }
            set
            {
                if (this._ResourcePoolMemoryMB != value)
                {
                    this._ResourcePoolMemoryMB = value;
                    this.OnPropertyChanged("ResourcePoolMemoryMB");
                }
            }
        }
        private System.Nullable<int> _ResourcePoolMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourcePoolCPU
        {
            get
            {
                return this._ResourcePoolCPU;
            }
            set
            {
                if (this._ResourcePoolCPU != value)
                {
                    this._ResourcePoolCPU = value;
                    this.OnPropertyChanged("ResourcePoolCPU");
                }
            }
        }
        private System.Nullable<int> _ResourcePoolCPU;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostReservation> HostReservations
        {
            get
            {
                return this._HostReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostReservations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<HostReservation> _HostReservations = new System.Collections.ObjectModel.Collection<HostReservation>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.ResourceRangeAttribute in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ResourceRangeAttribute : global::System.ComponentModel.INotifyPropertyChanged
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
    /// There are no comments for WellaNor.ManagementModel.ResourceResourceRange in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ResourceResourceRange : global::System.ComponentModel.INotifyPropertyChanged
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
        public string StringValue
        {
            get
            {
                return this._StringValue;
            }
            set
            {
                if (this._StringValue != value)
                {
                    this._StringValue = value;
                    this.OnPropertyChanged("StringValue");
                }
            }
        }
        private string _StringValue;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AttributeDefinition AttributeDefinition { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.StateOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StateOperation : global::System.ComponentModel.INotifyPropertyChanged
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
        public System.Nullable<System.Guid> UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this._UniqueId = value;
                    this.OnPropertyChanged("UniqueId");
                }
            }
        }
        private System.Nullable<System.Guid> _UniqueId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> EntityId
        {
            get
            {
                return this._EntityId;
            }
            set
            {
                if (this._EntityId != value)
                {
                    this._EntityId = value;
                    this.OnPropertyChanged("EntityId");
                }
            }
        }
        private System.Nullable<System.Guid> _EntityId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityTypeName
        {
            get
            {
                return this._EntityTypeName;
            }
            set
            {
                if (this._EntityTypeName != value)
                {
                    this._EntityTypeName = value;
                    this.OnPropertyChanged("EntityTypeName");
                }
            }
        }
        private string _EntityTypeName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SummaryText
        {
            get
            {
                return this._SummaryText;
            }
            set
            {
                if (this._SummaryText != value)
                {
                    this._SummaryText = value;
                    this.OnPropertyChanged("SummaryText");
                }
            }
        }
        private string _SummaryText;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleDatetime
        {
            get
            {
                return this._ScheduleDatetime;
            }
            set
            {
                if (this._ScheduleDatetime != value)
                {
                    this._ScheduleDatetime = value;
                    this.OnPropertyChanged("ScheduleDatetime");
                }
            }
        }
        private System.Nullable<System.DateTime> _ScheduleDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocking
        {
            get
            {
                return this._IsBlocking;
            }
            set
            {
                if (this._IsBlocking != value)
                {
                    this._IsBlocking = value;
                    this.OnPropertyChanged("IsBlocking");
                }
            }
        }
        private bool _IsBlocking;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedDatetime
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
        private System.Nullable<System.DateTime> _CreatedDatetime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompletionText
        {
            get
            {
                return this._CompletionText;
            }
            set
            {
                if (this._CompletionText != value)
                {
                    this._CompletionText = value;
                    this.OnPropertyChanged("CompletionText");
                }
            }
        }
        private string _CompletionText;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperationProperty> StateOperationProperties
        {
            get
            {
                return this._StateOperationProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperationProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ApprovalInstance> ApprovalInstances
        {
            get
            {
                return this._ApprovalInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._ApprovalInstances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StateOperationDefinition StateOperationDefinition { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User TriggeringUser { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StateOperationExecutionState StateOperationExecutionState { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<StateOperationProperty> _StateOperationProperties = new System.Collections.ObjectModel.Collection<StateOperationProperty>();

        private global::System.Collections.ObjectModel.Collection<ApprovalInstance> _ApprovalInstances = new System.Collections.ObjectModel.Collection<ApprovalInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.StateOperationDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StateOperationDefinition : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsUniquePerEntity
        {
            get
            {
                return this._IsUniquePerEntity;
            }
            set
            {
                if (this._IsUniquePerEntity != value)
                {
                    this._IsUniquePerEntity = value;
                    this.OnPropertyChanged("IsUniquePerEntity");
                }
            }
        }
        private System.Nullable<bool> _IsUniquePerEntity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedDatetime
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
        private System.Nullable<System.DateTime> _CreatedDatetime;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperation> StateOperations
        {
            get
            {
                return this._StateOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperationDefinitionProperty> StateOperationDefinitionProperties
        {
            get
            {
                return this._StateOperationDefinitionProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperationDefinitionProperties = value;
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

        private global::System.Collections.ObjectModel.Collection<StateOperation> _StateOperations = new System.Collections.ObjectModel.Collection<StateOperation>();

        private global::System.Collections.ObjectModel.Collection<StateOperationDefinitionProperty> _StateOperationDefinitionProperties = new System.Collections.ObjectModel.Collection<StateOperationDefinitionProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.StateOperationDefinitionProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StateOperationDefinitionProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StateOperationDefinition StateOperationDefinition { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.StateOperationExecutionState in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StateOperationExecutionState : global::System.ComponentModel.INotifyPropertyChanged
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
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperation> StateOperations
        {
            get
            {
                return this._StateOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperations = value;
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

        private global::System.Collections.ObjectModel.Collection<StateOperation> _StateOperations = new System.Collections.ObjectModel.Collection<StateOperation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.StateOperationProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StateOperationProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StateOperation StateOperation { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.StaticIPv4Address in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StaticIPv4Address : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        private System.Guid _ID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hostname
        {
            get
            {
                return this._Hostname;
            }
            set
            {
                if (this._Hostname != value)
                {
                    this._Hostname = value;
                    this.OnPropertyChanged("Hostname");
                }
            }
        }
        private string _Hostname;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IPv4Address
        {
            get
            {
                return this._IPv4Address;
            }
            set
            {
                if (this._IPv4Address != value)
                {
                    this._IPv4Address = value;
                    this.OnPropertyChanged("IPv4Address");
                }
            }
        }
        private string _IPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> IPSortValue
        {
            get
            {
                return this._IPSortValue;
            }
            set
            {
                if (this._IPSortValue != value)
                {
                    this._IPSortValue = value;
                    this.OnPropertyChanged("IPSortValue");
                }
            }
        }
        private System.Nullable<long> _IPSortValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StaticIPv4AddressState
        {
            get
            {
                return this._StaticIPv4AddressState;
            }
            set
            {
                if (this._StaticIPv4AddressState != value)
                {
                    this._StaticIPv4AddressState = value;
                    this.OnPropertyChanged("StaticIPv4AddressState");
                }
            }
        }
        private int _StaticIPv4AddressState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NetworkInterfaceCardOffset
        {
            get
            {
                return this._NetworkInterfaceCardOffset;
            }
            set
            {
                if (this._NetworkInterfaceCardOffset != value)
                {
                    this._NetworkInterfaceCardOffset = value;
                    this.OnPropertyChanged("NetworkInterfaceCardOffset");
                }
            }
        }
        private System.Nullable<int> _NetworkInterfaceCardOffset;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if (this._CreatedDate != value)
                {
                    this._CreatedDate = value;
                    this.OnPropertyChanged("CreatedDate");
                }
            }
        }
        private System.DateTime _CreatedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                if (this._LastModifiedDate != value)
                {
                    this._LastModifiedDate = value;
                    this.OnPropertyChanged("LastModifiedDate");
                }
            }
        }
        private System.DateTime _LastModifiedDate;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaticIPv4NetworkProfile StaticIPv4NetworkProfile { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaticIPv4Range StaticIPv4Range { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.StaticIPv4NetworkProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StaticIPv4NetworkProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        private System.Guid _ID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StaticIPv4NetworkProfileName
        {
            get
            {
                return this._StaticIPv4NetworkProfileName;
            }
            set
            {
                if (this._StaticIPv4NetworkProfileName != value)
                {
                    this._StaticIPv4NetworkProfileName = value;
                    this.OnPropertyChanged("StaticIPv4NetworkProfileName");
                }
            }
        }
        private string _StaticIPv4NetworkProfileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileDescription
        {
            get
            {
                return this._ProfileDescription;
            }
            set
            {
                if (this._ProfileDescription != value)
                {
                    this._ProfileDescription = value;
                    this.OnPropertyChanged("ProfileDescription");
                }
            }
        }
        private string _ProfileDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubnetMaskIPv4
        {
            get
            {
                return this._SubnetMaskIPv4;
            }
            set
            {
                if (this._SubnetMaskIPv4 != value)
                {
                    this._SubnetMaskIPv4 = value;
                    this.OnPropertyChanged("SubnetMaskIPv4");
                }
            }
        }
        private string _SubnetMaskIPv4;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GatewayIPv4Address
        {
            get
            {
                return this._GatewayIPv4Address;
            }
            set
            {
                if (this._GatewayIPv4Address != value)
                {
                    this._GatewayIPv4Address = value;
                    this.OnPropertyChanged("GatewayIPv4Address");
                }
            }
        }
        private string _GatewayIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryDNSIPv4Address
        {
            get
            {
                return this._PrimaryDNSIPv4Address;
            }
            set
            {
                if (this._PrimaryDNSIPv4Address != value)
                {
                    this._PrimaryDNSIPv4Address = value;
                    this.OnPropertyChanged("PrimaryDNSIPv4Address");
                }
            }
        }
        private string _PrimaryDNSIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryDNSIPv4Address
        {
            get
            {
                return this._SecondaryDNSIPv4Address;
            }
            set
            {
                if (this._SecondaryDNSIPv4Address != value)
                {
                    this._SecondaryDNSIPv4Address = value;
                    this.OnPropertyChanged("SecondaryDNSIPv4Address");
                }
            }
        }
        private string _SecondaryDNSIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DnsSuffix
        {
            get
            {
                return this._DnsSuffix;
            }
            set
            {
                if (this._DnsSuffix != value)
                {
                    this._DnsSuffix = value;
                    this.OnPropertyChanged("DnsSuffix");
                }
            }
        }
        private string _DnsSuffix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DnsSearchSuffix
        {
            get
            {
                return this._DnsSearchSuffix;
            }
            set
            {
                if (this._DnsSearchSuffix != value)
                {
                    this._DnsSearchSuffix = value;
                    this.OnPropertyChanged("DnsSearchSuffix");
                }
            }
        }
        private string _DnsSearchSuffix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryWinsIPv4Address
        {
            get
            {
                return this._PrimaryWinsIPv4Address;
            }
            set
            {
                if (this._PrimaryWinsIPv4Address != value)
                {
                    this._PrimaryWinsIPv4Address = value;
                    this.OnPropertyChanged("PrimaryWinsIPv4Address");
                }
            }
        }
        private string _PrimaryWinsIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryWinsIPv4Address
        {
            get
            {
                return this._SecondaryWinsIPv4Address;
            }
            set
            {
                if (this._SecondaryWinsIPv4Address != value)
                {
                    this._SecondaryWinsIPv4Address = value;
                    this.OnPropertyChanged("SecondaryWinsIPv4Address");
                }
            }
        }
        private string _SecondaryWinsIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if (this._CreatedDate != value)
                {
                    this._CreatedDate = value;
                    this.OnPropertyChanged("CreatedDate");
                }
            }
        }
        private System.DateTime _CreatedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                if (this._LastModifiedDate != value)
                {
                    this._LastModifiedDate = value;
                    this.OnPropertyChanged("LastModifiedDate");
                }
            }
        }
        private System.DateTime _LastModifiedDate;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StaticIPv4Address> StaticIPv4Addresses
        {
            get
            {
                return this._StaticIPv4Addresses;
            }
            set
            {
                if ((value != null))
                {
                    this._StaticIPv4Addresses = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StaticIPv4Range> StaticIPv4Ranges
        {
            get
            {
                return this._StaticIPv4Ranges;
            }
            set
            {
                if ((value != null))
                {
                    this._StaticIPv4Ranges = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostNicToReservation> HostNicToReservations
        {
            get
            {
                return this._HostNicToReservations;
            }
            set
            {
                if ((value != null))
                {
                    this._HostNicToReservations = value;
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

        private global::System.Collections.ObjectModel.Collection<StaticIPv4Address> _StaticIPv4Addresses = new System.Collections.ObjectModel.Collection<StaticIPv4Address>();

        private global::System.Collections.ObjectModel.Collection<StaticIPv4Range> _StaticIPv4Ranges = new System.Collections.ObjectModel.Collection<StaticIPv4Range>();

        private global::System.Collections.ObjectModel.Collection<HostNicToReservation> _HostNicToReservations = new System.Collections.ObjectModel.Collection<HostNicToReservation>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.StaticIPv4Range in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("ID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StaticIPv4Range : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        private System.Guid _ID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StaticIPv4RangeName
        {
            get
            {
                return this._StaticIPv4RangeName;
            }
            set
            {
                if (this._StaticIPv4RangeName != value)
                {
                    this._StaticIPv4RangeName = value;
                    this.OnPropertyChanged("StaticIPv4RangeName");
                }
            }
        }
        private string _StaticIPv4RangeName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IPv4RangeDescription
        {
            get
            {
                return this._IPv4RangeDescription;
            }
            set
            {
                if (this._IPv4RangeDescription != value)
                {
                    this._IPv4RangeDescription = value;
                    this.OnPropertyChanged("IPv4RangeDescription");
                }
            }
        }
        private string _IPv4RangeDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BeginIPv4Address
        {
            get
            {
                return this._BeginIPv4Address;
            }
            set
            {
                if (this._BeginIPv4Address != value)
                {
                    this._BeginIPv4Address = value;
                    this.OnPropertyChanged("BeginIPv4Address");
                }
            }
        }
        private string _BeginIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndIPv4Address
        {
            get
            {
                return this._EndIPv4Address;
            }
            set
            {
                if (this._EndIPv4Address != value)
                {
                    this._EndIPv4Address = value;
                    this.OnPropertyChanged("EndIPv4Address");
                }
            }
        }
        private string _EndIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if (this._CreatedDate != value)
                {
                    this._CreatedDate = value;
                    this.OnPropertyChanged("CreatedDate");
                }
            }
        }
        private System.DateTime _CreatedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModifiedDate
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                if (this._LastModifiedDate != value)
                {
                    this._LastModifiedDate = value;
                    this.OnPropertyChanged("LastModifiedDate");
                }
            }
        }
        private System.DateTime _LastModifiedDate;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StaticIPv4Address> StaticIPv4Addresses
        {
            get
            {
                return this._StaticIPv4Addresses;
            }
            set
            {
                if ((value != null))
                {
                    this._StaticIPv4Addresses = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaticIPv4NetworkProfile StaticIPv4NetworkProfile { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<StaticIPv4Address> _StaticIPv4Addresses = new System.Collections.ObjectModel.Collection<StaticIPv4Address>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.Storage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("StorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Storage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid StorageID
        {
            get
            {
                return this._StorageID;
            }
            set
            {
                if (this._StorageID != value)
                {
                    this._StorageID = value;
                    this.OnPropertyChanged("StorageID");
                }
            }
        }
        private System.Guid _StorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageUniqueID
        {
            get
            {
                return this._StorageUniqueID;
            }
            set
            {
                if (this._StorageUniqueID != value)
                {
                    this._StorageUniqueID = value;
                    this.OnPropertyChanged("StorageUniqueID");
                }
            }
        }
        private string _StorageUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageDevice
        {
            get
            {
                return this._StorageDevice;
            }
            set
            {
                if (this._StorageDevice != value)
                {
                    this._StorageDevice = value;
                    this.OnPropertyChanged("StorageDevice");
                }
            }
        }
        private string _StorageDevice;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StorageTotalCapacityGB
        {
            get
            {
                return this._StorageTotalCapacityGB;
            }
            set
            {
                if (this._StorageTotalCapacityGB != value)
                {
                    this._StorageTotalCapacityGB = value;
                    this.OnPropertyChanged("StorageTotalCapacityGB");
                }
            }
        }
        private System.Nullable<long> _StorageTotalCapacityGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> StorageFreeCapacityGB
        {
            get
            {
                return this._StorageFreeCapacityGB;
            }
            set
            {
                if (this._StorageFreeCapacityGB != value)
                {
                    this._StorageFreeCapacityGB = value;
                    this.OnPropertyChanged("StorageFreeCapacityGB");
                }
            }
        }
        private System.Nullable<long> _StorageFreeCapacityGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte StorageTypeID
        {
            get
            {
                return this._StorageTypeID;
            }
            set
            {
                if (this._StorageTypeID != value)
                {
                    this._StorageTypeID = value;
                    this.OnPropertyChanged("StorageTypeID");
                }
            }
        }
        private byte _StorageTypeID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageName
        {
            get
            {
                return this._StorageName;
            }
            set
            {
                if (this._StorageName != value)
                {
                    this._StorageName = value;
                    this.OnPropertyChanged("StorageName");
                }
            }
        }
        private string _StorageName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsFileLevelCloneInstalled
        {
            get
            {
                return this._IsFileLevelCloneInstalled;
            }
            set
            {
                if (this._IsFileLevelCloneInstalled != value)
                {
                    this._IsFileLevelCloneInstalled = value;
                    this.OnPropertyChanged("IsFileLevelCloneInstalled");
                }
            }
        }
        private System.Nullable<bool> _IsFileLevelCloneInstalled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VolumeSaving
        {
            get
            {
                return this._VolumeSaving;
            }
            set
            {
                if (this._VolumeSaving != value)
                {
                    this._VolumeSaving = value;
                    this.OnPropertyChanged("VolumeSaving");
                }
            }
        }
        private System.Nullable<decimal> _VolumeSaving;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToStorage> HostToStorages
        {
            get
            {
                return this._HostToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToStorages = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementEndpoint ManagementEndpoint { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<HostToStorage> _HostToStorages = new System.Collections.ObjectModel.Collection<HostToStorage>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.StorageCostProfile in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class StorageCostProfile : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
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
        private System.Guid _Id;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiskCost
        {
            get
            {
                return this._DiskCost;
            }
            set
            {
                if (this._DiskCost != value)
                {
                    this._DiskCost = value;
                    this.OnPropertyChanged("DiskCost");
                }
            }
        }
        private decimal _DiskCost;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<HostToStorage> HostToStorages
        {
            get
            {
                return this._HostToStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._HostToStorages = value;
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

        private global::System.Collections.ObjectModel.Collection<HostToStorage> _HostToStorages = new System.Collections.ObjectModel.Collection<HostToStorage>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.UICustomization in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class UICustomization : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastmodified
        {
            get
            {
                return this._lastmodified;
            }
            set
            {
                if (this._lastmodified != value)
                {
                    this._lastmodified = value;
                    this.OnPropertyChanged("lastmodified");
                }
            }
        }
        private System.Nullable<System.DateTime> _lastmodified;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showdashboard
        {
            get
            {
                return this._showdashboard;
            }
            set
            {
                if (this._showdashboard != value)
                {
                    this._showdashboard = value;
                    this.OnPropertyChanged("showdashboard");
                }
            }
        }
        private System.Nullable<bool> _showdashboard;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showvmgrid
        {
            get
            {
                return this._showvmgrid;
            }
            set
            {
                if (this._showvmgrid != value)
                {
                    this._showvmgrid = value;
                    this.OnPropertyChanged("showvmgrid");
                }
            }
        }
        private System.Nullable<bool> _showvmgrid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showvmgridfilters
        {
            get
            {
                return this._showvmgridfilters;
            }
            set
            {
                if (this._showvmgridfilters != value)
                {
                    this._showvmgridfilters = value;
                    this.OnPropertyChanged("showvmgridfilters");
                }
            }
        }
        private System.Nullable<bool> _showvmgridfilters;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showvmgridmultiselect
        {
            get
            {
                return this._showvmgridmultiselect;
            }
            set
            {
                if (this._showvmgridmultiselect != value)
                {
                    this._showvmgridmultiselect = value;
                    this.OnPropertyChanged("showvmgridmultiselect");
                }
            }
        }
        private System.Nullable<bool> _showvmgridmultiselect;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showvmgridexport
        {
            get
            {
                return this._showvmgridexport;
            }
            set
            {
                if (this._showvmgridexport != value)
                {
                    this._showvmgridexport = value;
                    this.OnPropertyChanged("showvmgridexport");
                }
            }
        }
        private System.Nullable<bool> _showvmgridexport;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string vmgriddefaultcolumns
        {
            get
            {
                return this._vmgriddefaultcolumns;
            }
            set
            {
                if (this._vmgriddefaultcolumns != value)
                {
                    this._vmgriddefaultcolumns = value;
                    this.OnPropertyChanged("vmgriddefaultcolumns");
                }
            }
        }
        private string _vmgriddefaultcolumns;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showpendinggrid
        {
            get
            {
                return this._showpendinggrid;
            }
            set
            {
                if (this._showpendinggrid != value)
                {
                    this._showpendinggrid = value;
                    this.OnPropertyChanged("showpendinggrid");
                }
            }
        }
        private System.Nullable<bool> _showpendinggrid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showpendinggridexport
        {
            get
            {
                return this._showpendinggridexport;
            }
            set
            {
                if (this._showpendinggridexport != value)
                {
                    this._showpendinggridexport = value;
                    this.OnPropertyChanged("showpendinggridexport");
                }
            }
        }
        private System.Nullable<bool> _showpendinggridexport;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showreclaimgrid
        {
            get
            {
                return this._showreclaimgrid;
            }
            set
            {
                if (this._showreclaimgrid != value)
                {
                    this._showreclaimgrid = value;
                    this.OnPropertyChanged("showreclaimgrid");
                }
            }
        }
        private System.Nullable<bool> _showreclaimgrid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showreclaimgridexport
        {
            get
            {
                return this._showreclaimgridexport;
            }
            set
            {
                if (this._showreclaimgridexport != value)
                {
                    this._showreclaimgridexport = value;
                    this.OnPropertyChanged("showreclaimgridexport");
                }
            }
        }
        private System.Nullable<bool> _showreclaimgridexport;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showexpiregrid
        {
            get
            {
                return this._showexpiregrid;
            }
            set
            {
                if (this._showexpiregrid != value)
                {
                    this._showexpiregrid = value;
                    this.OnPropertyChanged("showexpiregrid");
                }
            }
        }
        private System.Nullable<bool> _showexpiregrid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showexpiregridexport
        {
            get
            {
                return this._showexpiregridexport;
            }
            set
            {
                if (this._showexpiregridexport != value)
                {
                    this._showexpiregridexport = value;
                    this.OnPropertyChanged("showexpiregridexport");
                }
            }
        }
        private System.Nullable<bool> _showexpiregridexport;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showrecentgrid
        {
            get
            {
                return this._showrecentgrid;
            }
            set
            {
                if (this._showrecentgrid != value)
                {
                    this._showrecentgrid = value;
                    this.OnPropertyChanged("showrecentgrid");
                }
            }
        }
        private System.Nullable<bool> _showrecentgrid;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showrecentgridexport
        {
            get
            {
                return this._showrecentgridexport;
            }
            set
            {
                if (this._showrecentgridexport != value)
                {
                    this._showrecentgridexport = value;
                    this.OnPropertyChanged("showrecentgridexport");
                }
            }
        }
        private System.Nullable<bool> _showrecentgridexport;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string requestvmshownfields
        {
            get
            {
                return this._requestvmshownfields;
            }
            set
            {
                if (this._requestvmshownfields != value)
                {
                    this._requestvmshownfields = value;
                    this.OnPropertyChanged("requestvmshownfields");
                }
            }
        }
        private string _requestvmshownfields;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> defaultinitialpage
        {
            get
            {
                return this._defaultinitialpage;
            }
            set
            {
                if (this._defaultinitialpage != value)
                {
                    this._defaultinitialpage = value;
                    this.OnPropertyChanged("defaultinitialpage");
                }
            }
        }
        private System.Nullable<int> _defaultinitialpage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showvmgridextracolumns
        {
            get
            {
                return this._showvmgridextracolumns;
            }
            set
            {
                if (this._showvmgridextracolumns != value)
                {
                    this._showvmgridextracolumns = value;
                    this.OnPropertyChanged("showvmgridextracolumns");
                }
            }
        }
        private System.Nullable<bool> _showvmgridextracolumns;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> showreclaimcolumns
        {
            get
            {
                return this._showreclaimcolumns;
            }
            set
            {
                if (this._showreclaimcolumns != value)
                {
                    this._showreclaimcolumns = value;
                    this.OnPropertyChanged("showreclaimcolumns");
                }
            }
        }
        private System.Nullable<bool> _showreclaimcolumns;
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
    /// There are no comments for WellaNor.ManagementModel.User in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("UserID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class User : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if (this._UserID != value)
                {
                    this._UserID = value;
                    this.OnPropertyChanged("UserID");
                }
            }
        }
        private int _UserID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserNameDescription
        {
            get
            {
                return this._UserNameDescription;
            }
            set
            {
                if (this._UserNameDescription != value)
                {
                    this._UserNameDescription = value;
                    this.OnPropertyChanged("UserNameDescription");
                }
            }
        }
        private string _UserNameDescription;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Request> Requests
        {
            get
            {
                return this._Requests;
            }
            set
            {
                if ((value != null))
                {
                    this._Requests = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines1
        {
            get
            {
                return this._VirtualMachines1;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines1 = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperation> StateOperations
        {
            get
            {
                return this._StateOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ApprovalInstance> ApprovalInstances
        {
            get
            {
                return this._ApprovalInstances;
            }
            set
            {
                if ((value != null))
                {
                    this._ApprovalInstances = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<Request> _Requests = new System.Collections.ObjectModel.Collection<Request>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines1 = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<StateOperation> _StateOperations = new System.Collections.ObjectModel.Collection<StateOperation>();

        private global::System.Collections.ObjectModel.Collection<ApprovalInstance> _ApprovalInstances = new System.Collections.ObjectModel.Collection<ApprovalInstance>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.UserFilter in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("UserFilterID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class UserFilter : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserFilterID
        {
            get
            {
                return this._UserFilterID;
            }
            set
            {
                if (this._UserFilterID != value)
                {
                    this._UserFilterID = value;
                    this.OnPropertyChanged("UserFilterID");
                }
            }
        }
        private System.Guid _UserFilterID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataSourceName
        {
            get
            {
                return this._DataSourceName;
            }
            set
            {
                if (this._DataSourceName != value)
                {
                    this._DataSourceName = value;
                    this.OnPropertyChanged("DataSourceName");
                }
            }
        }
        private string _DataSourceName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterName
        {
            get
            {
                return this._FilterName;
            }
            set
            {
                if (this._FilterName != value)
                {
                    this._FilterName = value;
                    this.OnPropertyChanged("FilterName");
                }
            }
        }
        private string _FilterName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnLayout
        {
            get
            {
                return this._ColumnLayout;
            }
            set
            {
                if (this._ColumnLayout != value)
                {
                    this._ColumnLayout = value;
                    this.OnPropertyChanged("ColumnLayout");
                }
            }
        }
        private string _ColumnLayout;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterExpression
        {
            get
            {
                return this._FilterExpression;
            }
            set
            {
                if (this._FilterExpression != value)
                {
                    this._FilterExpression = value;
                    this.OnPropertyChanged("FilterExpression");
                }
            }
        }
        private string _FilterExpression;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                if (this._CreatedTime != value)
                {
                    this._CreatedTime = value;
                    this.OnPropertyChanged("CreatedTime");
                }
            }
        }
        private System.DateTime _CreatedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModifiedTime
        {
            get
            {
                return this._ModifiedTime;
            }
            set
            {
                if (this._ModifiedTime != value)
                {
                    this._ModifiedTime = value;
                    this.OnPropertyChanged("ModifiedTime");
                }
            }
        }
        private System.DateTime _ModifiedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoAdjustDateValues
        {
            get
            {
                return this._AutoAdjustDateValues;
            }
            set
            {
                if (this._AutoAdjustDateValues != value)
                {
                    this._AutoAdjustDateValues = value;
                    this.OnPropertyChanged("AutoAdjustDateValues");
                }
            }
        }
        private bool _AutoAdjustDateValues;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<UserFilterExclusion> UserFilterExclusions
        {
            get
            {
                return this._UserFilterExclusions;
            }
            set
            {
                if ((value != null))
                {
                    this._UserFilterExclusions = value;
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

        private global::System.Collections.ObjectModel.Collection<UserFilterExclusion> _UserFilterExclusions = new System.Collections.ObjectModel.Collection<UserFilterExclusion>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.UserFilterExclusion in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("UserFilterID", "ExclusionKey")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class UserFilterExclusion : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserFilterID
        {
            get
            {
                return this._UserFilterID;
            }
            set
            {
                if (this._UserFilterID != value)
                {
                    this._UserFilterID = value;
                    this.OnPropertyChanged("UserFilterID");
                }
            }
        }
        private System.Guid _UserFilterID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExclusionKey
        {
            get
            {
                return this._ExclusionKey;
            }
            set
            {
                if (this._ExclusionKey != value)
                {
                    this._ExclusionKey = value;
                    this.OnPropertyChanged("ExclusionKey");
                }
            }
        }
        private string _ExclusionKey;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                if (this._CreatedTime != value)
                {
                    this._CreatedTime = value;
                    this.OnPropertyChanged("CreatedTime");
                }
            }
        }
        private System.DateTime _CreatedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpirationTime
        {
            get
            {
                return this._ExpirationTime;
            }
            set
            {
                if (this._ExpirationTime != value)
                {
                    this._ExpirationTime = value;
                    this.OnPropertyChanged("ExpirationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _ExpirationTime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserFilter UserFilter { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.UserLog in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("UserLogId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class UserLog : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserLogId
        {
            get
            {
                return this._UserLogId;
            }
            set
            {
                if (this._UserLogId != value)
                {
                    this._UserLogId = value;
                    this.OnPropertyChanged("UserLogId");
                }
            }
        }
        private int _UserLogId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if (this._Timestamp != value)
                {
                    this._Timestamp = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }
        private System.DateTime _Timestamp;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        private byte _Type;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (this._Message != value)
                {
                    this._Message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }
        private string _Message;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VMDiskHardware in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VMToStorageID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VMDiskHardware : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VMToStorageID
        {
            get
            {
                return this._VMToStorageID;
            }
            set
            {
                if (this._VMToStorageID != value)
                {
                    this._VMToStorageID = value;
                    this.OnPropertyChanged("VMToStorageID");
                }
            }
        }
        private System.Guid _VMToStorageID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                if (this._Capacity != value)
                {
                    this._Capacity = value;
                    this.OnPropertyChanged("Capacity");
                }
            }
        }
        private System.Nullable<long> _Capacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DiskName
        {
            get
            {
                return this._DiskName;
            }
            set
            {
                if (this._DiskName != value)
                {
                    this._DiskName = value;
                    this.OnPropertyChanged("DiskName");
                }
            }
        }
        private string _DiskName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> UsedCapacity
        {
            get
            {
                return this._UsedCapacity;
            }
            set
            {
                if (this._UsedCapacity != value)
                {
                    this._UsedCapacity = value;
                    this.OnPropertyChanged("UsedCapacity");
                }
            }
        }
        private System.Nullable<long> _UsedCapacity;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDiskID
        {
            get
            {
                return this._ExternalDiskID;
            }
            set
            {
                if (this._ExternalDiskID != value)
                {
                    this._ExternalDiskID = value;
                    this.OnPropertyChanged("ExternalDiskID");
                }
            }
        }
        private string _ExternalDiskID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceID
        {
            get
            {
                return this._DeviceID;
            }
            set
            {
                if (this._DeviceID != value)
                {
                    this._DeviceID = value;
                    this.OnPropertyChanged("DeviceID");
                }
            }
        }
        private string _DeviceID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFixed
        {
            get
            {
                return this._IsFixed;
            }
            set
            {
                if (this._IsFixed != value)
                {
                    this._IsFixed = value;
                    this.OnPropertyChanged("IsFixed");
                }
            }
        }
        private bool _IsFixed;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostToStorage HostToStorage { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VMPerformance in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VMPerformance : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CpuUsageAverage
        {
            get
            {
                return this._CpuUsageAverage;
            }
            set
            {
                if (this._CpuUsageAverage != value)
                {
                    this._CpuUsageAverage = value;
                    this.OnPropertyChanged("CpuUsageAverage");
                }
            }
        }
        private System.Nullable<decimal> _CpuUsageAverage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MemUsageAverage
        {
            get
            {
                return this._MemUsageAverage;
            }
            set
            {
                if (this._MemUsageAverage != value)
                {
                    this._MemUsageAverage = value;
                    this.OnPropertyChanged("MemUsageAverage");
                }
            }
        }
        private System.Nullable<decimal> _MemUsageAverage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NetUsageAverage
        {
            get
            {
                return this._NetUsageAverage;
            }
            set
            {
                if (this._NetUsageAverage != value)
                {
                    this._NetUsageAverage = value;
                    this.OnPropertyChanged("NetUsageAverage");
                }
            }
        }
        private System.Nullable<decimal> _NetUsageAverage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DiskUsageAverage
        {
            get
            {
                return this._DiskUsageAverage;
            }
            set
            {
                if (this._DiskUsageAverage != value)
                {
                    this._DiskUsageAverage = value;
                    this.OnPropertyChanged("DiskUsageAverage");
                }
            }
        }
        private System.Nullable<decimal> _DiskUsageAverage;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastCollectedTime
        {
            get
            {
                return this._LastCollectedTime;
            }
            set
            {
                if (this._LastCollectedTime != value)
                {
                    this._LastCollectedTime = value;
                    this.OnPropertyChanged("LastCollectedTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastCollectedTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PerfTimeStamp
        {
            get
            {
                return this._PerfTimeStamp;
            }
            set
            {
                if (this._PerfTimeStamp != value)
                {
                    this._PerfTimeStamp = value;
                    this.OnPropertyChanged("PerfTimeStamp");
                }
            }
        }
        private System.Nullable<System.DateTime> _PerfTimeStamp;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VMSnapshot in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VMSnapshot : global::System.ComponentModel.INotifyPropertyChanged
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
        public string ExternalSnapshotId
        {
            get
            {
                return this._ExternalSnapshotId;
            }
            set
            {
                if (this._ExternalSnapshotId != value)
                {
                    this._ExternalSnapshotId = value;
                    this.OnPropertyChanged("ExternalSnapshotId");
                }
            }
        }
        private string _ExternalSnapshotId;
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCurrentSnapshot
        {
            get
            {
                return this._IsCurrentSnapshot;
            }
            set
            {
                if (this._IsCurrentSnapshot != value)
                {
                    this._IsCurrentSnapshot = value;
                    this.OnPropertyChanged("IsCurrentSnapshot");
                }
            }
        }
        private System.Nullable<bool> _IsCurrentSnapshot;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMemorySnapshot
        {
            get
            {
                return this._IsMemorySnapshot;
            }
            set
            {
                if (this._IsMemorySnapshot != value)
                {
                    this._IsMemorySnapshot = value;
                    this.OnPropertyChanged("IsMemorySnapshot");
                }
            }
        }
        private System.Nullable<bool> _IsMemorySnapshot;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMSnapshot> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                if ((value != null))
                {
                    this._Children = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSnapshot Parent { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<VMSnapshot> _Children = new System.Collections.ObjectModel.Collection<VMSnapshot>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.VMToNetwork in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VMToNetworkID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VMToNetwork : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NetworkOrder
        {
            get
            {
                return this._NetworkOrder;
            }
            set
            {
                if (this._NetworkOrder != value)
                {
                    this._NetworkOrder = value;
                    this.OnPropertyChanged("NetworkOrder");
                }
            }
        }
        private System.Nullable<int> _NetworkOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VMToNetworkID
        {
            get
            {
                return this._VMToNetworkID;
            }
            set
            {
                if (this._VMToNetworkID != value)
                {
                    this._VMToNetworkID = value;
                    this.OnPropertyChanged("VMToNetworkID");
                }
            }
        }
        private System.Guid _VMToNetworkID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                if (this._MacAddress != value)
                {
                    this._MacAddress = value;
                    this.OnPropertyChanged("MacAddress");
                }
            }
        }
        private string _MacAddress;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostNic HostNic { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VirtualMachine in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachine : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineName
        {
            get
            {
                return this._VirtualMachineName;
            }
            set
            {
                if (this._VirtualMachineName != value)
                {
                    this._VirtualMachineName = value;
                    this.OnPropertyChanged("VirtualMachineName");
                }
            }
        }
        private string _VirtualMachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                if (this._Expires != value)
                {
                    this._Expires = value;
                    this.OnPropertyChanged("Expires");
                }
            }
        }
        private System.Nullable<System.DateTime> _Expires;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InitiatorType
        {
            get
            {
                return this._InitiatorType;
            }
            set
            {
                if (this._InitiatorType != value)
                {
                    this._InitiatorType = value;
                    this.OnPropertyChanged("InitiatorType");
                }
            }
        }
        private string _InitiatorType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if (this._Notes != value)
                {
                    this._Notes = value;
                    this.OnPropertyChanged("Notes");
                }
            }
        }
        private string _Notes;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOS
        {
            get
            {
                return this._GuestOS;
            }
            set
            {
                if (this._GuestOS != value)
                {
                    this._GuestOS = value;
                    this.OnPropertyChanged("GuestOS");
                }
            }
        }
        private string _GuestOS;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMUniqueID
        {
            get
            {
                return this._VMUniqueID;
            }
            set
            {
                if (this._VMUniqueID != value)
                {
                    this._VMUniqueID = value;
                    this.OnPropertyChanged("VMUniqueID");
                }
            }
        }
        private string _VMUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AmazonInstanceId
        {
            get
            {
                return this._AmazonInstanceId;
            }
            set
            {
                if (this._AmazonInstanceId != value)
                {
                    this._AmazonInstanceId = value;
                    this.OnPropertyChanged("AmazonInstanceId");
                }
            }
        }
        private string _AmazonInstanceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DataSourceId
        {
            get
            {
                return this._DataSourceId;
            }
            set
            {
                if (this._DataSourceId != value)
                {
                    this._DataSourceId = value;
                    this.OnPropertyChanged("DataSourceId");
                }
            }
        }
        private System.Nullable<System.Guid> _DataSourceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatformDetails
        {
            get
            {
                return this._PlatformDetails;
            }
            set
            {
                if (this._PlatformDetails != value)
                {
                    this._PlatformDetails = value;
                    this.OnPropertyChanged("PlatformDetails");
                }
            }
        }
        private string _PlatformDetails;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMCreationDate
        {
            get
            {
                return this._VMCreationDate;
            }
            set
            {
                if (this._VMCreationDate != value)
                {
                    this._VMCreationDate = value;
                    this.OnPropertyChanged("VMCreationDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMCreationDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMDeleteDate
        {
            get
            {
                return this._VMDeleteDate;
            }
            set
            {
                if (this._VMDeleteDate != value)
                {
                    this._VMDeleteDate = value;
                    this.OnPropertyChanged("VMDeleteDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMDeleteDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoggedDate
        {
            get
            {
                return this._LastLoggedDate;
            }
            set
            {
                if (this._LastLoggedDate != value)
                {
                    this._LastLoggedDate = value;
                    this.OnPropertyChanged("LastLoggedDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastLoggedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastLoggedUser
        {
            get
            {
                return this._LastLoggedUser;
            }
            set
            {
                if (this._LastLoggedUser != value)
                {
                    this._LastLoggedUser = value;
                    this.OnPropertyChanged("LastLoggedUser");
                }
            }
        }
        private string _LastLoggedUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOffDate
        {
            get
            {
                return this._LastPowerOffDate;
            }
            set
            {
                if (this._LastPowerOffDate != value)
                {
                    this._LastPowerOffDate = value;
                    this.OnPropertyChanged("LastPowerOffDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOffDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOnDate
        {
            get
            {
                return this._LastPowerOnDate;
            }
            set
            {
                if (this._LastPowerOnDate != value)
                {
                    this._LastPowerOnDate = value;
                    this.OnPropertyChanged("LastPowerOnDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOnDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OwnerExists
        {
            get
            {
                return this._OwnerExists;
            }
            set
            {
                if (this._OwnerExists != value)
                {
                    this._OwnerExists = value;
                    this.OnPropertyChanged("OwnerExists");
                }
            }
        }
        private bool _OwnerExists;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageIndex
        {
            get
            {
                return this._UsageIndex;
            }
            set
            {
                if (this._UsageIndex != value)
                {
                    this._UsageIndex = value;
                    this.OnPropertyChanged("UsageIndex");
                }
            }
        }
        private System.Nullable<int> _UsageIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UsageIndexIgnoreBy
        {
            get
            {
                return this._UsageIndexIgnoreBy;
            }
            set
            {
                if (this._UsageIndexIgnoreBy != value)
                {
                    this._UsageIndexIgnoreBy = value;
                    this.OnPropertyChanged("UsageIndexIgnoreBy");
                }
            }
        }
        private string _UsageIndexIgnoreBy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if (this._IsDeleted != value)
                {
                    this._IsDeleted = value;
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }
        private bool _IsDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMissing
        {
            get
            {
                return this._IsMissing;
            }
            set
            {
                if (this._IsMissing != value)
                {
                    this._IsMissing = value;
                    this.OnPropertyChanged("IsMissing");
                }
            }
        }
        private bool _IsMissing;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRogue
        {
            get
            {
                return this._IsRogue;
            }
            set
            {
                if (this._IsRogue != value)
                {
                    this._IsRogue = value;
                    this.OnPropertyChanged("IsRogue");
                }
            }
        }
        private bool _IsRogue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRunning
        {
            get
            {
                return this._IsRunning;
            }
            set
            {
                if (this._IsRunning != value)
                {
                    this._IsRunning = value;
                    this.OnPropertyChanged("IsRunning");
                }
            }
        }
        private bool _IsRunning;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VMCPUs
        {
            get
            {
                return this._VMCPUs;
            }
            set
            {
                if (this._VMCPUs != value)
                {
                    this._VMCPUs = value;
                    this.OnPropertyChanged("VMCPUs");
                }
            }
        }
        private System.Nullable<int> _VMCPUs;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalMemoryMB
        {
            get
            {
                return this._VMTotalMemoryMB;
            }
            set
            {
                if (this._VMTotalMemoryMB != value)
                {
                    this._VMTotalMemoryMB = value;
                    this.OnPropertyChanged("VMTotalMemoryMB");
                }
            }
        }
        private System.Nullable<long> _VMTotalMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalStorageGB
        {
            get
            {
                return this._VMTotalStorageGB;
            }
            set
            {
                if (this._VMTotalStorageGB != value)
                {
                    this._VMTotalStorageGB = value;
                    this.OnPropertyChanged("VMTotalStorageGB");
                }
            }
        }
        private System.Nullable<long> _VMTotalStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOSFamily
        {
            get
            {
                return this._GuestOSFamily;
            }
            set
            {
                if (this._GuestOSFamily != value)
                {
                    this._GuestOSFamily = value;
                    this.OnPropertyChanged("GuestOSFamily");
                }
            }
        }
        private string _GuestOSFamily;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineState
        {
            get
            {
                return this._VirtualMachineState;
            }
            set
            {
                if (this._VirtualMachineState != value)
                {
                    this._VirtualMachineState = value;
                    this.OnPropertyChanged("VirtualMachineState");
                }
            }
        }
        private string _VirtualMachineState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentTask
        {
            get
            {
                return this._CurrentTask;
            }
            set
            {
                if (this._CurrentTask != value)
                {
                    this._CurrentTask = value;
                    this.OnPropertyChanged("CurrentTask");
                }
            }
        }
        private string _CurrentTask;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTemplate
        {
            get
            {
                return this._IsTemplate;
            }
            set
            {
                if (this._IsTemplate != value)
                {
                    this._IsTemplate = value;
                    this.OnPropertyChanged("IsTemplate");
                }
            }
        }
        private bool _IsTemplate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMDNSName
        {
            get
            {
                return this._VMDNSName;
            }
            set
            {
                if (this._VMDNSName != value)
                {
                    this._VMDNSName = value;
                    this.OnPropertyChanged("VMDNSName");
                }
            }
        }
        private string _VMDNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMUsedStorageGB
        {
            get
            {
                return this._VMUsedStorageGB;
            }
            set
            {
                if (this._VMUsedStorageGB != value)
                {
                    this._VMUsedStorageGB = value;
                    this.OnPropertyChanged("VMUsedStorageGB");
                }
            }
        }
        private System.Nullable<decimal> _VMUsedStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileLevelCloneImageName
        {
            get
            {
                return this._FileLevelCloneImageName;
            }
            set
            {
                if (this._FileLevelCloneImageName != value)
                {
                    this._FileLevelCloneImageName = value;
                    this.OnPropertyChanged("FileLevelCloneImageName");
                }
            }
        }
        private string _FileLevelCloneImageName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMInitialUsedSpace
        {
            get
            {
                return this._VMInitialUsedSpace;
            }
            set
            {
                if (this._VMInitialUsedSpace != value)
                {
                    this._VMInitialUsedSpace = value;
                    this.OnPropertyChanged("VMInitialUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMInitialUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMEstimatedUsedSpace
        {
            get
            {
                return this._VMEstimatedUsedSpace;
            }
            set
            {
                if (this._VMEstimatedUsedSpace != value)
                {
                    this._VMEstimatedUsedSpace = value;
                    this.OnPropertyChanged("VMEstimatedUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMEstimatedUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpireDays
        {
            get
            {
                return this._ExpireDays;
            }
            set
            {
                if (this._ExpireDays != value)
                {
                    this._ExpireDays = value;
                    this.OnPropertyChanged("ExpireDays");
                }
            }
        }
        private int _ExpireDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StoragePath
        {
            get
            {
                return this._StoragePath;
            }
            set
            {
                if (this._StoragePath != value)
                {
                    this._StoragePath = value;
                    this.OnPropertyChanged("StoragePath");
                }
            }
        }
        private string _StoragePath;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConnectToVdi
        {
            get
            {
                return this._ConnectToVdi;
            }
            set
            {
                if (this._ConnectToVdi != value)
                {
                    this._ConnectToVdi = value;
                    this.OnPropertyChanged("ConnectToVdi");
                }
            }
        }
        private bool _ConnectToVdi;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManaged
        {
            get
            {
                return this._IsManaged;
            }
            set
            {
                if (this._IsManaged != value)
                {
                    this._IsManaged = value;
                    this.OnPropertyChanged("IsManaged");
                }
            }
        }
        private bool _IsManaged;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsComponent
        {
            get
            {
                return this._IsComponent;
            }
            set
            {
                if (this._IsComponent != value)
                {
                    this._IsComponent = value;
                    this.OnPropertyChanged("IsComponent");
                }
            }
        }
        private bool _IsComponent;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ParentMachineID
        {
            get
            {
                return this._ParentMachineID;
            }
            set
            {
                if (this._ParentMachineID != value)
                {
                    this._ParentMachineID = value;
                    this.OnPropertyChanged("ParentMachineID");
                }
            }
        }
        private System.Nullable<System.Guid> _ParentMachineID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Request> Requests
        {
            get
            {
                return this._Requests;
            }
            set
            {
                if ((value != null))
                {
                    this._Requests = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StaticIPv4Address> StaticIPv4Addresses
        {
            get
            {
                return this._StaticIPv4Addresses;
            }
            set
            {
                if ((value != null))
                {
                    this._StaticIPv4Addresses = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMDiskHardware> VMDiskHardware
        {
            get
            {
                return this._VMDiskHardware;
            }
            set
            {
                if ((value != null))
                {
                    this._VMDiskHardware = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMToNetwork> VMToNetworks
        {
            get
            {
                return this._VMToNetworks;
            }
            set
            {
                if ((value != null))
                {
                    this._VMToNetworks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineProperty> VirtualMachineProperties
        {
            get
            {
                return this._VirtualMachineProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VMSnapshot> VMSnapshots
        {
            get
            {
                return this._VMSnapshots;
            }
            set
            {
                if ((value != null))
                {
                    this._VMSnapshots = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<StateOperation> StateOperations
        {
            get
            {
                return this._StateOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._StateOperations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineOperation> MachineOperations
        {
            get
            {
                return this._MachineOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineOperations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AppServiceComponent> Components
        {
            get
            {
                return this._Components;
            }
            set
            {
                if ((value != null))
                {
                    this._Components = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> ChildVirtualMachines
        {
            get
            {
                return this._ChildVirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._ChildVirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                return this._AppServiceComponentTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._AppServiceComponentTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Host Host { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservation HostReservation { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ResourcePool ResourcePool { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMPerformance VMPerformance { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservationToStorage HostReservationToStorage { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PhysicalMachine PhysicalMachine { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User Approver { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public User Owner { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineExt VirtualMachineExt { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AppServiceComponent AppServiceComponent { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MachineCostView Cost { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine ParentVirtualMachine { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<Request> _Requests = new System.Collections.ObjectModel.Collection<Request>();

        private global::System.Collections.ObjectModel.Collection<StaticIPv4Address> _StaticIPv4Addresses = new System.Collections.ObjectModel.Collection<StaticIPv4Address>();

        private global::System.Collections.ObjectModel.Collection<VMDiskHardware> _VMDiskHardware = new System.Collections.ObjectModel.Collection<VMDiskHardware>();

        private global::System.Collections.ObjectModel.Collection<VMToNetwork> _VMToNetworks = new System.Collections.ObjectModel.Collection<VMToNetwork>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachineProperty> _VirtualMachineProperties = new System.Collections.ObjectModel.Collection<VirtualMachineProperty>();

        private global::System.Collections.ObjectModel.Collection<VMSnapshot> _VMSnapshots = new System.Collections.ObjectModel.Collection<VMSnapshot>();

        private global::System.Collections.ObjectModel.Collection<StateOperation> _StateOperations = new System.Collections.ObjectModel.Collection<StateOperation>();

        private global::System.Collections.ObjectModel.Collection<MachineOperation> _MachineOperations = new System.Collections.ObjectModel.Collection<MachineOperation>();

        private global::System.Collections.ObjectModel.Collection<AppServiceComponent> _Components = new System.Collections.ObjectModel.Collection<AppServiceComponent>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _ChildVirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> _AppServiceComponentTemplates = new System.Collections.ObjectModel.Collection<AppServiceComponentTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineExt in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineExt : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get
            {
                return this._MachineName;
            }
            set
            {
                if (this._MachineName != value)
                {
                    this._MachineName = value;
                    this.OnPropertyChanged("MachineName");
                }
            }
        }
        private string _MachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        private string _Status;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DestructionDate
        {
            get
            {
                return this._DestructionDate;
            }
            set
            {
                if (this._DestructionDate != value)
                {
                    this._DestructionDate = value;
                    this.OnPropertyChanged("DestructionDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _DestructionDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerExistsString
        {
            get
            {
                return this._OwnerExistsString;
            }
            set
            {
                if (this._OwnerExistsString != value)
                {
                    this._OwnerExistsString = value;
                    this.OnPropertyChanged("OwnerExistsString");
                }
            }
        }
        private string _OwnerExistsString;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsMissingString
        {
            get
            {
                return this._IsMissingString;
            }
            set
            {
                if (this._IsMissingString != value)
                {
                    this._IsMissingString = value;
                    this.OnPropertyChanged("IsMissingString");
                }
            }
        }
        private string _IsMissingString;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VMCPUs
        {
            get
            {
                return this._VMCPUs;
            }
            set
            {
                if (this._VMCPUs != value)
                {
                    this._VMCPUs = value;
                    this.OnPropertyChanged("VMCPUs");
                }
            }
        }
        private System.Nullable<int> _VMCPUs;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> VMTotalMemoryGB
        {
            get
            {
                return this._VMTotalMemoryGB;
            }
            set
            {
                if (this._VMTotalMemoryGB != value)
                {
                    this._VMTotalMemoryGB = value;
                    this.OnPropertyChanged("VMTotalMemoryGB");
                }
            }
        }
        private System.Nullable<float> _VMTotalMemoryGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalStorageGB
        {
            get
            {
                return this._VMTotalStorageGB;
            }
            set
            {
                if (this._VMTotalStorageGB != value)
                {
                    this._VMTotalStorageGB = value;
                    this.OnPropertyChanged("VMTotalStorageGB");
                }
            }
        }
        private System.Nullable<long> _VMTotalStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private string _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlueprintName
        {
            get
            {
                return this._BlueprintName;
            }
            set
            {
                if (this._BlueprintName != value)
                {
                    this._BlueprintName = value;
                    this.OnPropertyChanged("BlueprintName");
                }
            }
        }
        private string _BlueprintName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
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
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                if (this._GroupName != value)
                {
                    this._GroupName = value;
                    this.OnPropertyChanged("GroupName");
                }
            }
        }
        private string _GroupName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationName
        {
            get
            {
                return this._ReservationName;
            }
            set
            {
                if (this._ReservationName != value)
                {
                    this._ReservationName = value;
                    this.OnPropertyChanged("ReservationName");
                }
            }
        }
        private string _ReservationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndpointName
        {
            get
            {
                return this._EndpointName;
            }
            set
            {
                if (this._EndpointName != value)
                {
                    this._EndpointName = value;
                    this.OnPropertyChanged("EndpointName");
                }
            }
        }
        private string _EndpointName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndpointInterfaceType
        {
            get
            {
                return this._EndpointInterfaceType;
            }
            set
            {
                if (this._EndpointInterfaceType != value)
                {
                    this._EndpointInterfaceType = value;
                    this.OnPropertyChanged("EndpointInterfaceType");
                }
            }
        }
        private string _EndpointInterfaceType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CostProfileName
        {
            get
            {
                return this._CostProfileName;
            }
            set
            {
                if (this._CostProfileName != value)
                {
                    this._CostProfileName = value;
                    this.OnPropertyChanged("CostProfileName");
                }
            }
        }
        private string _CostProfileName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StoragePathsSummary
        {
            get
            {
                return this._StoragePathsSummary;
            }
            set
            {
                if (this._StoragePathsSummary != value)
                {
                    this._StoragePathsSummary = value;
                    this.OnPropertyChanged("StoragePathsSummary");
                }
            }
        }
        private string _StoragePathsSummary;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceDisplayName
        {
            get
            {
                return this._InterfaceDisplayName;
            }
            set
            {
                if (this._InterfaceDisplayName != value)
                {
                    this._InterfaceDisplayName = value;
                    this.OnPropertyChanged("InterfaceDisplayName");
                }
            }
        }
        private string _InterfaceDisplayName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineHistory in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineHistory : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostID
        {
            get
            {
                return this._HostID;
            }
            set
            {
                if (this._HostID != value)
                {
                    this._HostID = value;
                    this.OnPropertyChanged("HostID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VirtualMachineTemplateID
        {
            get
            {
                return this._VirtualMachineTemplateID;
            }
            set
            {
                if (this._VirtualMachineTemplateID != value)
                {
                    this._VirtualMachineTemplateID = value;
                    this.OnPropertyChanged("VirtualMachineTemplateID");
                }
            }
        }
        private System.Nullable<System.Guid> _VirtualMachineTemplateID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostReservationID
        {
            get
            {
                return this._HostReservationID;
            }
            set
            {
                if (this._HostReservationID != value)
                {
                    this._HostReservationID = value;
                    this.OnPropertyChanged("HostReservationID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ResourcePoolID
        {
            get
            {
                return this._ResourcePoolID;
            }
            set
            {
                if (this._ResourcePoolID != value)
                {
                    this._ResourcePoolID = value;
                    this.OnPropertyChanged("ResourcePoolID");
                }
            }
        }
        private System.Nullable<System.Guid> _ResourcePoolID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineName
        {
            get
            {
                return this._VirtualMachineName;
            }
            set
            {
                if (this._VirtualMachineName != value)
                {
                    this._VirtualMachineName = value;
                    this.OnPropertyChanged("VirtualMachineName");
                }
            }
        }
        private string _VirtualMachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                if (this._Expires != value)
                {
                    this._Expires = value;
                    this.OnPropertyChanged("Expires");
                }
            }
        }
        private System.Nullable<System.DateTime> _Expires;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpireDays
        {
            get
            {
                return this._ExpireDays;
            }
            set
            {
                if (this._ExpireDays != value)
                {
                    this._ExpireDays = value;
                    this.OnPropertyChanged("ExpireDays");
                }
            }
        }
        private int _ExpireDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InitiatorType
        {
            get
            {
                return this._InitiatorType;
            }
            set
            {
                if (this._InitiatorType != value)
                {
                    this._InitiatorType = value;
                    this.OnPropertyChanged("InitiatorType");
                }
            }
        }
        private string _InitiatorType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if (this._Notes != value)
                {
                    this._Notes = value;
                    this.OnPropertyChanged("Notes");
                }
            }
        }
        private string _Notes;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOS
        {
            get
            {
                return this._GuestOS;
            }
            set
            {
                if (this._GuestOS != value)
                {
                    this._GuestOS = value;
                    this.OnPropertyChanged("GuestOS");
                }
            }
        }
        private string _GuestOS;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMUniqueID
        {
            get
            {
                return this._VMUniqueID;
            }
            set
            {
                if (this._VMUniqueID != value)
                {
                    this._VMUniqueID = value;
                    this.OnPropertyChanged("VMUniqueID");
                }
            }
        }
        private string _VMUniqueID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlatformDetails
        {
            get
            {
                return this._PlatformDetails;
            }
            set
            {
                if (this._PlatformDetails != value)
                {
                    this._PlatformDetails = value;
                    this.OnPropertyChanged("PlatformDetails");
                }
            }
        }
        private string _PlatformDetails;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMCreationDate
        {
            get
            {
                return this._VMCreationDate;
            }
            set
            {
                if (this._VMCreationDate != value)
                {
                    this._VMCreationDate = value;
                    this.OnPropertyChanged("VMCreationDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMCreationDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VMDeleteDate
        {
            get
            {
                return this._VMDeleteDate;
            }
            set
            {
                if (this._VMDeleteDate != value)
                {
                    this._VMDeleteDate = value;
                    this.OnPropertyChanged("VMDeleteDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _VMDeleteDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoggedDate
        {
            get
            {
                return this._LastLoggedDate;
            }
            set
            {
                if (this._LastLoggedDate != value)
                {
                    this._LastLoggedDate = value;
                    this.OnPropertyChanged("LastLoggedDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastLoggedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastLoggedUser
        {
            get
            {
                return this._LastLoggedUser;
            }
            set
            {
                if (this._LastLoggedUser != value)
                {
                    this._LastLoggedUser = value;
                    this.OnPropertyChanged("LastLoggedUser");
                }
            }
        }
        private string _LastLoggedUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOffDate
        {
            get
            {
                return this._LastPowerOffDate;
            }
            set
            {
                if (this._LastPowerOffDate != value)
                {
                    this._LastPowerOffDate = value;
                    this.OnPropertyChanged("LastPowerOffDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOffDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPowerOnDate
        {
            get
            {
                return this._LastPowerOnDate;
            }
            set
            {
                if (this._LastPowerOnDate != value)
                {
                    this._LastPowerOnDate = value;
                    this.OnPropertyChanged("LastPowerOnDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _LastPowerOnDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OwnerExists
        {
            get
            {
                return this._OwnerExists;
            }
            set
            {
                if (this._OwnerExists != value)
                {
                    this._OwnerExists = value;
                    this.OnPropertyChanged("OwnerExists");
                }
            }
        }
        private bool _OwnerExists;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageIndex
        {
            get
            {
                return this._UsageIndex;
            }
            set
            {
                if (this._UsageIndex != value)
                {
                    this._UsageIndex = value;
                    this.OnPropertyChanged("UsageIndex");
                }
            }
        }
        private System.Nullable<int> _UsageIndex;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UsageIndexIgnoreBy
        {
            get
            {
                return this._UsageIndexIgnoreBy;
            }
            set
            {
                if (this._UsageIndexIgnoreBy != value)
                {
                    this._UsageIndexIgnoreBy = value;
                    this.OnPropertyChanged("UsageIndexIgnoreBy");
                }
            }
        }
        private string _UsageIndexIgnoreBy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if (this._IsDeleted != value)
                {
                    this._IsDeleted = value;
                    this.OnPropertyChanged("IsDeleted");
                }
            }
        }
        private bool _IsDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMissing
        {
            get
            {
                return this._IsMissing;
            }
            set
            {
                if (this._IsMissing != value)
                {
                    this._IsMissing = value;
                    this.OnPropertyChanged("IsMissing");
                }
            }
        }
        private bool _IsMissing;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRogue
        {
            get
            {
                return this._IsRogue;
            }
            set
            {
                if (this._IsRogue != value)
                {
                    this._IsRogue = value;
                    this.OnPropertyChanged("IsRogue");
                }
            }
        }
        private bool _IsRogue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRunning
        {
            get
            {
                return this._IsRunning;
            }
            set
            {
                if (this._IsRunning != value)
                {
                    this._IsRunning = value;
                    this.OnPropertyChanged("IsRunning");
                }
            }
        }
        private bool _IsRunning;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VMCPUs
        {
            get
            {
                return this._VMCPUs;
            }
            set
            {
                if (this._VMCPUs != value)
                {
                    this._VMCPUs = value;
                    this.OnPropertyChanged("VMCPUs");
                }
            }
        }
        private System.Nullable<int> _VMCPUs;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalMemoryMB
        {
            get
            {
                return this._VMTotalMemoryMB;
            }
            set
            {
                if (this._VMTotalMemoryMB != value)
                {
                    this._VMTotalMemoryMB = value;
                    this.OnPropertyChanged("VMTotalMemoryMB");
                }
            }
        }
        private System.Nullable<long> _VMTotalMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> VMTotalStorageGB
        {
            get
            {
                return this._VMTotalStorageGB;
            }
            set
            {
                if (this._VMTotalStorageGB != value)
                {
                    this._VMTotalStorageGB = value;
                    this.OnPropertyChanged("VMTotalStorageGB");
                }
            }
        }
        private System.Nullable<long> _VMTotalStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                if (this._Owner != value)
                {
                    this._Owner = value;
                    this.OnPropertyChanged("Owner");
                }
            }
        }
        private System.Nullable<int> _Owner;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Approver
        {
            get
            {
                return this._Approver;
            }
            set
            {
                if (this._Approver != value)
                {
                    this._Approver = value;
                    this.OnPropertyChanged("Approver");
                }
            }
        }
        private System.Nullable<int> _Approver;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuestOSFamily
        {
            get
            {
                return this._GuestOSFamily;
            }
            set
            {
                if (this._GuestOSFamily != value)
                {
                    this._GuestOSFamily = value;
                    this.OnPropertyChanged("GuestOSFamily");
                }
            }
        }
        private string _GuestOSFamily;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineState
        {
            get
            {
                return this._VirtualMachineState;
            }
            set
            {
                if (this._VirtualMachineState != value)
                {
                    this._VirtualMachineState = value;
                    this.OnPropertyChanged("VirtualMachineState");
                }
            }
        }
        private string _VirtualMachineState;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentTask
        {
            get
            {
                return this._CurrentTask;
            }
            set
            {
                if (this._CurrentTask != value)
                {
                    this._CurrentTask = value;
                    this.OnPropertyChanged("CurrentTask");
                }
            }
        }
        private string _CurrentTask;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> HostStorageReservationID
        {
            get
            {
                return this._HostStorageReservationID;
            }
            set
            {
                if (this._HostStorageReservationID != value)
                {
                    this._HostStorageReservationID = value;
                    this.OnPropertyChanged("HostStorageReservationID");
                }
            }
        }
        private System.Nullable<System.Guid> _HostStorageReservationID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTemplate
        {
            get
            {
                return this._IsTemplate;
            }
            set
            {
                if (this._IsTemplate != value)
                {
                    this._IsTemplate = value;
                    this.OnPropertyChanged("IsTemplate");
                }
            }
        }
        private bool _IsTemplate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VMDNSName
        {
            get
            {
                return this._VMDNSName;
            }
            set
            {
                if (this._VMDNSName != value)
                {
                    this._VMDNSName = value;
                    this.OnPropertyChanged("VMDNSName");
                }
            }
        }
        private string _VMDNSName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMUsedStorageGB
        {
            get
            {
                return this._VMUsedStorageGB;
            }
            set
            {
                if (this._VMUsedStorageGB != value)
                {
                    this._VMUsedStorageGB = value;
                    this.OnPropertyChanged("VMUsedStorageGB");
                }
            }
        }
        private System.Nullable<decimal> _VMUsedStorageGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileLevelCloneImageName
        {
            get
            {
                return this._FileLevelCloneImageName;
            }
            set
            {
                if (this._FileLevelCloneImageName != value)
                {
                    this._FileLevelCloneImageName = value;
                    this.OnPropertyChanged("FileLevelCloneImageName");
                }
            }
        }
        private string _FileLevelCloneImageName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMInitialUsedSpace
        {
            get
            {
                return this._VMInitialUsedSpace;
            }
            set
            {
                if (this._VMInitialUsedSpace != value)
                {
                    this._VMInitialUsedSpace = value;
                    this.OnPropertyChanged("VMInitialUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMInitialUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VMEstimatedUsedSpace
        {
            get
            {
                return this._VMEstimatedUsedSpace;
            }
            set
            {
                if (this._VMEstimatedUsedSpace != value)
                {
                    this._VMEstimatedUsedSpace = value;
                    this.OnPropertyChanged("VMEstimatedUsedSpace");
                }
            }
        }
        private System.Nullable<decimal> _VMEstimatedUsedSpace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PhysicalMachineID
        {
            get
            {
                return this._PhysicalMachineID;
            }
            set
            {
                if (this._PhysicalMachineID != value)
                {
                    this._PhysicalMachineID = value;
                    this.OnPropertyChanged("PhysicalMachineID");
                }
            }
        }
        private System.Nullable<System.Guid> _PhysicalMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StoragePath
        {
            get
            {
                return this._StoragePath;
            }
            set
            {
                if (this._StoragePath != value)
                {
                    this._StoragePath = value;
                    this.OnPropertyChanged("StoragePath");
                }
            }
        }
        private string _StoragePath;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConnectToVdi
        {
            get
            {
                return this._ConnectToVdi;
            }
            set
            {
                if (this._ConnectToVdi != value)
                {
                    this._ConnectToVdi = value;
                    this.OnPropertyChanged("ConnectToVdi");
                }
            }
        }
        private bool _ConnectToVdi;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManaged
        {
            get
            {
                return this._IsManaged;
            }
            set
            {
                if (this._IsManaged != value)
                {
                    this._IsManaged = value;
                    this.OnPropertyChanged("IsManaged");
                }
            }
        }
        private bool _IsManaged;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsComponent
        {
            get
            {
                return this._IsComponent;
            }
            set
            {
                if (this._IsComponent != value)
                {
                    this._IsComponent = value;
                    this.OnPropertyChanged("IsComponent");
                }
            }
        }
        private bool _IsComponent;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ParentMachineID
        {
            get
            {
                return this._ParentMachineID;
            }
            set
            {
                if (this._ParentMachineID != value)
                {
                    this._ParentMachineID = value;
                    this.OnPropertyChanged("ParentMachineID");
                }
            }
        }
        private System.Nullable<System.Guid> _ParentMachineID;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineHistoryProperty> VirtualMachineHistoryProperties
        {
            get
            {
                return this._VirtualMachineHistoryProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineHistoryProperties = value;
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineHistoryProperty> _VirtualMachineHistoryProperties = new System.Collections.ObjectModel.Collection<VirtualMachineHistoryProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineHistoryProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineHistoryProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineHistory VirtualMachineHistory { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachine VirtualMachine { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineTemplate in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineTemplateID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineTemplate : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineTemplateID
        {
            get
            {
                return this._VirtualMachineTemplateID;
            }
            set
            {
                if (this._VirtualMachineTemplateID != value)
                {
                    this._VirtualMachineTemplateID = value;
                    this.OnPropertyChanged("VirtualMachineTemplateID");
                }
            }
        }
        private System.Guid _VirtualMachineTemplateID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineTemplateName
        {
            get
            {
                return this._VirtualMachineTemplateName;
            }
            set
            {
                if (this._VirtualMachineTemplateName != value)
                {
                    this._VirtualMachineTemplateName = value;
                    this.OnPropertyChanged("VirtualMachineTemplateName");
                }
            }
        }
        private string _VirtualMachineTemplateName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VirtualMachineTemplateDescription
        {
            get
            {
                return this._VirtualMachineTemplateDescription;
            }
            set
            {
                if (this._VirtualMachineTemplateDescription != value)
                {
                    this._VirtualMachineTemplateDescription = value;
                    this.OnPropertyChanged("VirtualMachineTemplateDescription");
                }
            }
        }
        private string _VirtualMachineTemplateDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpireDays
        {
            get
            {
                return this._ExpireDays;
            }
            set
            {
                if (this._ExpireDays != value)
                {
                    this._ExpireDays = value;
                    this.OnPropertyChanged("ExpireDays");
                }
            }
        }
        private int _ExpireDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LeaseDays
        {
            get
            {
                return this._LeaseDays;
            }
            set
            {
                if (this._LeaseDays != value)
                {
                    this._LeaseDays = value;
                    this.OnPropertyChanged("LeaseDays");
                }
            }
        }
        private int _LeaseDays;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if (this._Enabled != value)
                {
                    this._Enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        private bool _Enabled;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequiresApproval
        {
            get
            {
                return this._RequiresApproval;
            }
            set
            {
                if (this._RequiresApproval != value)
                {
                    this._RequiresApproval = value;
                    this.OnPropertyChanged("RequiresApproval");
                }
            }
        }
        private bool _RequiresApproval;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Master
        {
            get
            {
                return this._Master;
            }
            set
            {
                if (this._Master != value)
                {
                    this._Master = value;
                    this.OnPropertyChanged("Master");
                }
            }
        }
        private bool _Master;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MemoryMB
        {
            get
            {
                return this._MemoryMB;
            }
            set
            {
                if (this._MemoryMB != value)
                {
                    this._MemoryMB = value;
                    this.OnPropertyChanged("MemoryMB");
                }
            }
        }
        private System.Nullable<long> _MemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MemoryMaxMB
        {
            get
            {
                return this._MemoryMaxMB;
            }
            set
            {
                if (this._MemoryMaxMB != value)
                {
                    this._MemoryMaxMB = value;
                    this.OnPropertyChanged("MemoryMaxMB");
                }
            }
        }
        private System.Nullable<long> _MemoryMaxMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DiskSize0GB
        {
            get
            {
                return this._DiskSize0GB;
            }
            set
            {
                if (this._DiskSize0GB != value)
                {
                    this._DiskSize0GB = value;
                    this.OnPropertyChanged("DiskSize0GB");
                }
            }
        }
        private System.Nullable<long> _DiskSize0GB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DiskSizeMaxGB
        {
            get
            {
                return this._DiskSizeMaxGB;
            }
            set
            {
                if (this._DiskSizeMaxGB != value)
                {
                    this._DiskSizeMaxGB = value;
                    this.OnPropertyChanged("DiskSizeMaxGB");
                }
            }
        }
        private System.Nullable<long> _DiskSizeMaxGB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CPUCount
        {
            get
            {
                return this._CPUCount;
            }
            set
            {
                if (this._CPUCount != value)
                {
                    this._CPUCount = value;
                    this.OnPropertyChanged("CPUCount");
                }
            }
        }
        private System.Nullable<int> _CPUCount;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CPUCountMax
        {
            get
            {
                return this._CPUCountMax;
            }
            set
            {
                if (this._CPUCountMax != value)
                {
                    this._CPUCountMax = value;
                    this.OnPropertyChanged("CPUCountMax");
                }
            }
        }
        private System.Nullable<int> _CPUCountMax;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachinePrefix
        {
            get
            {
                return this._MachinePrefix;
            }
            set
            {
                if (this._MachinePrefix != value)
                {
                    this._MachinePrefix = value;
                    this.OnPropertyChanged("MachinePrefix");
                }
            }
        }
        private string _MachinePrefix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if (this._Cost != value)
                {
                    this._Cost = value;
                    this.OnPropertyChanged("Cost");
                }
            }
        }
        private System.Nullable<decimal> _Cost;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this._Flags = value;
                    this.OnPropertyChanged("Flags");
                }
            }
        }
        private System.Nullable<long> _Flags;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                if (this._Text1 != value)
                {
                    this._Text1 = value;
                    this.OnPropertyChanged("Text1");
                }
            }
        }
        private string _Text1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                if (this._Text2 != value)
                {
                    this._Text2 = value;
                    this.OnPropertyChanged("Text2");
                }
            }
        }
        private string _Text2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxVMsPerUser
        {
            get
            {
                return this._MaxVMsPerUser;
            }
            set
            {
                if (this._MaxVMsPerUser != value)
                {
                    this._MaxVMsPerUser = value;
                    this.OnPropertyChanged("MaxVMsPerUser");
                }
            }
        }
        private System.Nullable<int> _MaxVMsPerUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGlobal
        {
            get
            {
                return this._IsGlobal;
            }
            set
            {
                if (this._IsGlobal != value)
                {
                    this._IsGlobal = value;
                    this.OnPropertyChanged("IsGlobal");
                }
            }
        }
        private bool _IsGlobal;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecCreationTime
        {
            get
            {
                return this._RecCreationTime;
            }
            set
            {
                if (this._RecCreationTime != value)
                {
                    this._RecCreationTime = value;
                    this.OnPropertyChanged("RecCreationTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecCreationTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDeleteTime
        {
            get
            {
                return this._RecDeleteTime;
            }
            set
            {
                if (this._RecDeleteTime != value)
                {
                    this._RecDeleteTime = value;
                    this.OnPropertyChanged("RecDeleteTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecDeleteTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecUpdateTime
        {
            get
            {
                return this._RecUpdateTime;
            }
            set
            {
                if (this._RecUpdateTime != value)
                {
                    this._RecUpdateTime = value;
                    this.OnPropertyChanged("RecUpdateTime");
                }
            }
        }
        private System.Nullable<System.DateTime> _RecUpdateTime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged("id");
                }
            }
        }
        private System.Nullable<System.Guid> _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LeaseDaysMax
        {
            get
            {
                return this._LeaseDaysMax;
            }
            set
            {
                if (this._LeaseDaysMax != value)
                {
                    this._LeaseDaysMax = value;
                    this.OnPropertyChanged("LeaseDaysMax");
                }
            }
        }
        private System.Nullable<int> _LeaseDaysMax;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return this._BlueprintType;
            }
            set
            {
                if (this._BlueprintType != value)
                {
                    this._BlueprintType = value;
                    this.OnPropertyChanged("BlueprintType");
                }
            }
        }
        private byte _BlueprintType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if (this._MachineType != value)
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        private byte _MachineType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReconfigureMaxDisks
        {
            get
            {
                return this._ReconfigureMaxDisks;
            }
            set
            {
                if (this._ReconfigureMaxDisks != value)
                {
                    this._ReconfigureMaxDisks = value;
                    this.OnPropertyChanged("ReconfigureMaxDisks");
                }
            }
        }
        private System.Nullable<int> _ReconfigureMaxDisks;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReconfigureMaxNetworks
        {
            get
            {
                return this._ReconfigureMaxNetworks;
            }
            set
            {
                if (this._ReconfigureMaxNetworks != value)
                {
                    this._ReconfigureMaxNetworks = value;
                    this.OnPropertyChanged("ReconfigureMaxNetworks");
                }
            }
        }
        private System.Nullable<int> _ReconfigureMaxNetworks;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReconfigureAllowed
        {
            get
            {
                return this._IsReconfigureAllowed;
            }
            set
            {
                if (this._IsReconfigureAllowed != value)
                {
                    this._IsReconfigureAllowed = value;
                    this.OnPropertyChanged("IsReconfigureAllowed");
                }
            }
        }
        private bool _IsReconfigureAllowed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> ReconfigureForceShutdown
        {
            get
            {
                return this._ReconfigureForceShutdown;
            }
            set
            {
                if (this._ReconfigureForceShutdown != value)
                {
                    this._ReconfigureForceShutdown = value;
                    this.OnPropertyChanged("ReconfigureForceShutdown");
                }
            }
        }
        private System.Nullable<byte> _ReconfigureForceShutdown;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> ReconfigureExecutionSelector
        {
            get
            {
                return this._ReconfigureExecutionSelector;
            }
            set
            {
                if (this._ReconfigureExecutionSelector != value)
                {
                    this._ReconfigureExecutionSelector = value;
                    this.OnPropertyChanged("ReconfigureExecutionSelector");
                }
            }
        }
        private System.Nullable<byte> _ReconfigureExecutionSelector;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableStoragePolicy
        {
            get
            {
                return this._EnableStoragePolicy;
            }
            set
            {
                if (this._EnableStoragePolicy != value)
                {
                    this._EnableStoragePolicy = value;
                    this.OnPropertyChanged("EnableStoragePolicy");
                }
            }
        }
        private bool _EnableStoragePolicy;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DisplayIconId
        {
            get
            {
                return this._DisplayIconId;
            }
            set
            {
                if (this._DisplayIconId != value)
                {
                    this._DisplayIconId = value;
                    this.OnPropertyChanged("DisplayIconId");
                }
            }
        }
        private System.Nullable<System.Guid> _DisplayIconId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceTypeId
        {
            get
            {
                return this._InterfaceTypeId;
            }
            set
            {
                if (this._InterfaceTypeId != value)
                {
                    this._InterfaceTypeId = value;
                    this.OnPropertyChanged("InterfaceTypeId");
                }
            }
        }
        private string _InterfaceTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsComponentOnly
        {
            get
            {
                return this._IsComponentOnly;
            }
            set
            {
                if (this._IsComponentOnly != value)
                {
                    this._IsComponentOnly = value;
                    this.OnPropertyChanged("IsComponentOnly");
                }
            }
        }
        private bool _IsComponentOnly;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates1
        {
            get
            {
                return this._VirtualMachineTemplates1;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates1 = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<GlobalProfile> GlobalProfiles
        {
            get
            {
                return this._GlobalProfiles;
            }
            set
            {
                if ((value != null))
                {
                    this._GlobalProfiles = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachine> VirtualMachines
        {
            get
            {
                return this._VirtualMachines;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachines = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Request> Requests
        {
            get
            {
                return this._Requests;
            }
            set
            {
                if ((value != null))
                {
                    this._Requests = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return this._ProvisioningGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._ProvisioningGroups = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplateProperty> VirtualMachineTemplateProperties
        {
            get
            {
                return this._VirtualMachineTemplateProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplateProperties = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<MachineOperation> MachineOperations
        {
            get
            {
                return this._MachineOperations;
            }
            set
            {
                if ((value != null))
                {
                    this._MachineOperations = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> AppServiceComponentTemplates
        {
            get
            {
                return this._AppServiceComponentTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._AppServiceComponentTemplates = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplates2 { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowInfo WorkflowInfo { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HostReservationPolicy HostReservationPolicy { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ApprovalPolicy ApprovalPolicy { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AppServiceTemplate AppServiceTemplate { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceType InterfaceType { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates1 = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();

        private global::System.Collections.ObjectModel.Collection<GlobalProfile> _GlobalProfiles = new System.Collections.ObjectModel.Collection<GlobalProfile>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachine> _VirtualMachines = new System.Collections.ObjectModel.Collection<VirtualMachine>();

        private global::System.Collections.ObjectModel.Collection<Request> _Requests = new System.Collections.ObjectModel.Collection<Request>();

        private global::System.Collections.ObjectModel.Collection<ProvisioningGroup> _ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>();

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplateProperty> _VirtualMachineTemplateProperties = new System.Collections.ObjectModel.Collection<VirtualMachineTemplateProperty>();

        private global::System.Collections.ObjectModel.Collection<MachineOperation> _MachineOperations = new System.Collections.ObjectModel.Collection<MachineOperation>();

        private global::System.Collections.ObjectModel.Collection<AppServiceComponentTemplate> _AppServiceComponentTemplates = new System.Collections.ObjectModel.Collection<AppServiceComponentTemplate>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.VirtualMachineTemplateProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class VirtualMachineTemplateProperty : global::System.ComponentModel.INotifyPropertyChanged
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineTemplate VirtualMachineTemplate { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.WorkItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("WorkItemID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkItem : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkItemID
        {
            get
            {
                return this._WorkItemID;
            }
            set
            {
                if (this._WorkItemID != value)
                {
                    this._WorkItemID = value;
                    this.OnPropertyChanged("WorkItemID");
                }
            }
        }
        private System.Guid _WorkItemID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> WorkflowID
        {
            get
            {
                return this._WorkflowID;
            }
            set
            {
                if (this._WorkflowID != value)
                {
                    this._WorkflowID = value;
                    this.OnPropertyChanged("WorkflowID");
                }
            }
        }
        private System.Nullable<System.Guid> _WorkflowID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dispatched
        {
            get
            {
                return this._Dispatched;
            }
            set
            {
                if (this._Dispatched != value)
                {
                    this._Dispatched = value;
                    this.OnPropertyChanged("Dispatched");
                }
            }
        }
        private bool _Dispatched;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkItemContent
        {
            get
            {
                return this._WorkItemContent;
            }
            set
            {
                if (this._WorkItemContent != value)
                {
                    this._WorkItemContent = value;
                    this.OnPropertyChanged("WorkItemContent");
                }
            }
        }
        private string _WorkItemContent;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedAt
        {
            get
            {
                return this._CreatedAt;
            }
            set
            {
                if (this._CreatedAt != value)
                {
                    this._CreatedAt = value;
                    this.OnPropertyChanged("CreatedAt");
                }
            }
        }
        private System.Nullable<System.DateTime> _CreatedAt;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentName
        {
            get
            {
                return this._AgentName;
            }
            set
            {
                if (this._AgentName != value)
                {
                    this._AgentName = value;
                    this.OnPropertyChanged("AgentName");
                }
            }
        }
        private string _AgentName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DataCollectionStatus DataCollectionStatus { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.WorkflowInfo in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("WorkflowID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowInfo : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkflowID
        {
            get
            {
                return this._WorkflowID;
            }
            set
            {
                if (this._WorkflowID != value)
                {
                    this._WorkflowID = value;
                    this.OnPropertyChanged("WorkflowID");
                }
            }
        }
        private System.Guid _WorkflowID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowName
        {
            get
            {
                return this._WorkflowName;
            }
            set
            {
                if (this._WorkflowName != value)
                {
                    this._WorkflowName = value;
                    this.OnPropertyChanged("WorkflowName");
                }
            }
        }
        private string _WorkflowName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyFQN
        {
            get
            {
                return this._AssemblyFQN;
            }
            set
            {
                if (this._AssemblyFQN != value)
                {
                    this._AssemblyFQN = value;
                    this.OnPropertyChanged("AssemblyFQN");
                }
            }
        }
        private string _AssemblyFQN;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowDescription
        {
            get
            {
                return this._WorkflowDescription;
            }
            set
            {
                if (this._WorkflowDescription != value)
                {
                    this._WorkflowDescription = value;
                    this.OnPropertyChanged("WorkflowDescription");
                }
            }
        }
        private string _WorkflowDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkflowBuildTagType
        {
            get
            {
                return this._WorkflowBuildTagType;
            }
            set
            {
                if (this._WorkflowBuildTagType != value)
                {
                    this._WorkflowBuildTagType = value;
                    this.OnPropertyChanged("WorkflowBuildTagType");
                }
            }
        }
        private string _WorkflowBuildTagType;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                return this._VirtualMachineTemplates;
            }
            set
            {
                if ((value != null))
                {
                    this._VirtualMachineTemplates = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowStateEvent> WorkflowStateEvents
        {
            get
            {
                return this._WorkflowStateEvents;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowStateEvents = value;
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

        private global::System.Collections.ObjectModel.Collection<VirtualMachineTemplate> _VirtualMachineTemplates = new System.Collections.ObjectModel.Collection<VirtualMachineTemplate>();

        private global::System.Collections.ObjectModel.Collection<WorkflowStateEvent> _WorkflowStateEvents = new System.Collections.ObjectModel.Collection<WorkflowStateEvent>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.WorkflowMap in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("VirtualMachineID")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowMap : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this._VirtualMachineID = value;
                    this.OnPropertyChanged("VirtualMachineID");
                }
            }
        }
        private System.Guid _VirtualMachineID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ChildWorkflowID
        {
            get
            {
                return this._ChildWorkflowID;
            }
            set
            {
                if (this._ChildWorkflowID != value)
                {
                    this._ChildWorkflowID = value;
                    this.OnPropertyChanged("ChildWorkflowID");
                }
            }
        }
        private System.Nullable<System.Guid> _ChildWorkflowID;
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
    /// There are no comments for WellaNor.ManagementModel.WorkflowOperation in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowOperation : global::System.ComponentModel.INotifyPropertyChanged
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
        public string OperationName
        {
            get
            {
                return this._OperationName;
            }
            set
            {
                if (this._OperationName != value)
                {
                    this._OperationName = value;
                    this.OnPropertyChanged("OperationName");
                }
            }
        }
        private string _OperationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Pending
        {
            get
            {
                return this._Pending;
            }
            set
            {
                if (this._Pending != value)
                {
                    this._Pending = value;
                    this.OnPropertyChanged("Pending");
                }
            }
        }
        private System.Nullable<bool> _Pending;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<WorkflowOperationArgument> WorkflowOperationArguments
        {
            get
            {
                return this._WorkflowOperationArguments;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkflowOperationArguments = value;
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

        private global::System.Collections.ObjectModel.Collection<WorkflowOperationArgument> _WorkflowOperationArguments = new System.Collections.ObjectModel.Collection<WorkflowOperationArgument>();
    }
    /// <summary>
    /// There are no comments for WellaNor.ManagementModel.WorkflowOperationArgument in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowOperationArgument : global::System.ComponentModel.INotifyPropertyChanged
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
        public WorkflowOperation WorkflowOperation { get; set; }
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
    /// There are no comments for WellaNor.ManagementModel.WorkflowStateEvent in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("WorkflowStateEventId")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class WorkflowStateEvent : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkflowStateEventId
        {
            get
            {
                return this._WorkflowStateEventId;
            }
            set
            {
                if (this._WorkflowStateEventId != value)
                {
                    this._WorkflowStateEventId = value;
                    this.OnPropertyChanged("WorkflowStateEventId");
                }
            }
        }
        private System.Guid _WorkflowStateEventId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                if (this._StateName != value)
                {
                    this._StateName = value;
                    this.OnPropertyChanged("StateName");
                }
            }
        }
        private string _StateName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventName
        {
            get
            {
                return this._EventName;
            }
            set
            {
                if (this._EventName != value)
                {
                    this._EventName = value;
                    this.OnPropertyChanged("EventName");
                }
            }
        }
        private string _EventName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserEvent
        {
            get
            {
                return this._UserEvent;
            }
            set
            {
                if (this._UserEvent != value)
                {
                    this._UserEvent = value;
                    this.OnPropertyChanged("UserEvent");
                }
            }
        }
        private bool _UserEvent;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WorkflowInfo WorkflowInfo { get; set; }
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
}
