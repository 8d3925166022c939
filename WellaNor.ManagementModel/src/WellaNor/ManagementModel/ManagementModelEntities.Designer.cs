using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using WellaNor.ManagementModel;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "AdminGroupToHost", "EnterpriseAdminGroups", RelationshipMultiplicity.Many, typeof(EnterpriseAdminGroup), "Host", RelationshipMultiplicity.Many, typeof(Host))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Agent_AgentCapabilities", "Agent", RelationshipMultiplicity.One, typeof(Agent), "AgentCapabilities", RelationshipMultiplicity.Many, typeof(AgentCapability))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Agent_DataCollectionStatus", "Agent", RelationshipMultiplicity.ZeroOrOne, typeof(Agent), "DataCollectionStatus", RelationshipMultiplicity.Many, typeof(DataCollectionStatus))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Agent_Host", "Agent", RelationshipMultiplicity.ZeroOrOne, typeof(Agent), "Host", RelationshipMultiplicity.Many, typeof(Host))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ApprovalPolicy_VirtualMachineTemplate", "ApprovalPolicy", RelationshipMultiplicity.ZeroOrOne, typeof(ApprovalPolicy), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ControlTypePropertyAttributeType", "ControlType", RelationshipMultiplicity.Many, typeof(ControlType), "PropertyAttributeType", RelationshipMultiplicity.Many, typeof(PropertyAttributeType))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Credential_EmailProfile", "ConnectionCredential", RelationshipMultiplicity.ZeroOrOne, typeof(ConnectionCredential), "EmailProfile", RelationshipMultiplicity.Many, typeof(EmailProfile))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "DataCollectionStatus_WorkItem", "DataCollectionStatus", RelationshipMultiplicity.ZeroOrOne, typeof(DataCollectionStatus), "WorkItem", RelationshipMultiplicity.Many, typeof(WorkItem))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertEmailAddresses_AlertId", "Alert", RelationshipMultiplicity.ZeroOrOne, typeof(Alert), "AlertEmailAddress", RelationshipMultiplicity.Many, typeof(AlertEmailAddress))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_Alerts_AlertItems_AlertId", "Alert", RelationshipMultiplicity.ZeroOrOne, typeof(Alert), "AlertItem", RelationshipMultiplicity.Many, typeof(AlertItem))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_Alerts_HostReservation_AlertId", "Alert", RelationshipMultiplicity.ZeroOrOne, typeof(Alert), "HostReservation", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservation))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_AppServiceComponents_AppServiceComponentTemplateId", "AppServiceComponent", RelationshipMultiplicity.Many, typeof(AppServiceComponent), "AppServiceComponentTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(AppServiceComponentTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_AppServiceComponentTemplates_VirtualMachines_VirtualMachineId", "AppServiceComponentTemplate", RelationshipMultiplicity.Many, typeof(AppServiceComponentTemplate), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_AppServiceComponents_VirtualMachineVirtualMachines_AppServiceComponentId", "AppServiceComponent", RelationshipMultiplicity.ZeroOrOne, typeof(AppServiceComponent), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_AppServiceComponentTemplates_AppServiceTemplateId", "AppServiceComponentTemplate", RelationshipMultiplicity.Many, typeof(AppServiceComponentTemplate), "AppServiceTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(AppServiceTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_AppServiceTemplates_VirtualMachineTemplates_AppServiceTemplateId", "AppServiceTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(AppServiceTemplate), "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_ApprovalInstanceItems", "ApprovalInstanceItem", RelationshipMultiplicity.Many, typeof(ApprovalInstanceItem), "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance", RelationshipMultiplicity.ZeroOrOne, typeof(ApprovalInstance), "ApprovalInstanceItem", RelationshipMultiplicity.Many, typeof(ApprovalInstanceItem))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ApprovalInstances_Users_TriggeringUserId", "ApprovalInstance", RelationshipMultiplicity.Many, typeof(ApprovalInstance), "User", RelationshipMultiplicity.ZeroOrOne, typeof(User))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(ApprovalDefinition), "ApprovalInstance", RelationshipMultiplicity.Many, typeof(ApprovalInstance))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ControlInstanceControlLayout", "ControlInstance", RelationshipMultiplicity.Many, typeof(ControlInstance), "ControlLayout", RelationshipMultiplicity.ZeroOrOne, typeof(ControlLayout))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_CostProfilePhysicalMachine", "CostProfile", RelationshipMultiplicity.ZeroOrOne, typeof(CostProfile), "PhysicalMachines", RelationshipMultiplicity.Many, typeof(PhysicalMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_CostProfile_Host", "CostProfile", RelationshipMultiplicity.ZeroOrOne, typeof(CostProfile), "Host", RelationshipMultiplicity.Many, typeof(Host))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_GlobalProfileProperties_GlobalProfile", "GlobalProfile", RelationshipMultiplicity.ZeroOrOne, typeof(GlobalProfile), "GlobalProfileProperty", RelationshipMultiplicity.Many, typeof(GlobalProfileProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_Group_HostNamePrefix", "HostNamePrefix", RelationshipMultiplicity.ZeroOrOne, typeof(HostNamePrefix), "ProvisioningGroup", RelationshipMultiplicity.Many, typeof(ProvisioningGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_HostProperties_Host", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostProperty", RelationshipMultiplicity.Many, typeof(HostProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_HostReservationProperties_HostReservation", "HostReservation", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservation), "HostReservationProperty", RelationshipMultiplicity.Many, typeof(HostReservationProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_HostReservation_Group", "HostReservation", RelationshipMultiplicity.Many, typeof(HostReservation), "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_HostToIso_ToHost", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostToIso", RelationshipMultiplicity.Many, typeof(HostToIso))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_HostToIso_ToIso", "HostToIso", RelationshipMultiplicity.Many, typeof(HostToIso), "Iso", RelationshipMultiplicity.ZeroOrOne, typeof(Iso))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_MachineStateHistory_MachineUsageHistory", "MachineStateHistory", RelationshipMultiplicity.Many, typeof(MachineStateHistory), "MachineUsageHistory", RelationshipMultiplicity.ZeroOrOne, typeof(MachineUsageHistory))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ManagementEndpointCredential", "ConnectionCredential", RelationshipMultiplicity.ZeroOrOne, typeof(ConnectionCredential), "ManagementEndpoint", RelationshipMultiplicity.Many, typeof(ManagementEndpoint))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_Host", "Host", RelationshipMultiplicity.Many, typeof(Host), "ManagementEndpoint", RelationshipMultiplicity.ZeroOrOne, typeof(ManagementEndpoint))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ManagementEndpoint_InterfaceType", "InterfaceType", RelationshipMultiplicity.ZeroOrOne, typeof(InterfaceType), "ManagementEndpoint", RelationshipMultiplicity.Many, typeof(ManagementEndpoint))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyAttributePropertyAttributeType", "PropertyAttribute", RelationshipMultiplicity.Many, typeof(PropertyAttribute), "PropertyAttributeType", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyAttributeType))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlInstance", "ControlInstance", RelationshipMultiplicity.Many, typeof(ControlInstance), "PropertyDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyDefinition))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionControlType", "ControlType", RelationshipMultiplicity.ZeroOrOne, typeof(ControlType), "PropertyDefinition", RelationshipMultiplicity.Many, typeof(PropertyDefinition))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionPropertyAttribute", "PropertyAttribute", RelationshipMultiplicity.Many, typeof(PropertyAttribute), "PropertyDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyDefinition))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyDefinitionPropertyDefinitionSet", "PropertyDefinition", RelationshipMultiplicity.Many, typeof(PropertyDefinition), "PropertyDefinitionSet", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyDefinitionSet))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_PropertyValuePropertyDefinition", "PropertyDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyDefinition), "PropertyValue", RelationshipMultiplicity.Many, typeof(PropertyValue))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ProvisioningGroupProperties_ProvisioningGroup", "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup), "ProvisioningGroupProperty", RelationshipMultiplicity.Many, typeof(ProvisioningGroupProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_RequestProperties_Request", "Request", RelationshipMultiplicity.ZeroOrOne, typeof(Request), "RequestProperty", RelationshipMultiplicity.Many, typeof(RequestProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_ResourceResourceRanges_AttributeDefinitions_AttributeDefinitionId", "AttributeDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(AttributeDefinition), "ResourceResourceRange", RelationshipMultiplicity.Many, typeof(ResourceResourceRange))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StateOperationDefinitionProperties_StateOperationDefinitions_StateOperationDefinitionId", "StateOperationDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(StateOperationDefinition), "StateOperationDefinitionProperty", RelationshipMultiplicity.Many, typeof(StateOperationDefinitionProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StateOperationInstanceProperties_StateOperations_StateOperationId", "StateOperation", RelationshipMultiplicity.ZeroOrOne, typeof(StateOperation), "StateOperationProperty", RelationshipMultiplicity.Many, typeof(StateOperationProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "StateOperation", RelationshipMultiplicity.Many, typeof(StateOperation), "StateOperationDefinition", RelationshipMultiplicity.ZeroOrOne, typeof(StateOperationDefinition))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "StateOperation", RelationshipMultiplicity.Many, typeof(StateOperation), "StateOperationExecutionState", RelationshipMultiplicity.ZeroOrOne, typeof(StateOperationExecutionState))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StateOperations_Users_TriggeringUserId", "StateOperation", RelationshipMultiplicity.Many, typeof(StateOperation), "User", RelationshipMultiplicity.ZeroOrOne, typeof(User))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_StorageCostProfileHostToStorage", "HostToStorage", RelationshipMultiplicity.Many, typeof(HostToStorage), "StorageCostProfile", RelationshipMultiplicity.ZeroOrOne, typeof(StorageCostProfile))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_UserLog_Group", "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup), "UserLog", RelationshipMultiplicity.Many, typeof(UserLog))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VMSnapshots_VMSnapshots_ParentId", "VMSnapshot", RelationshipMultiplicity.ZeroOrOne, typeof(VMSnapshot), "VMSnapshot1", RelationshipMultiplicity.Many, typeof(VMSnapshot))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VMSnapshots_VirtualMachine_VirtualMachineID", "VMSnapshot", RelationshipMultiplicity.Many, typeof(VMSnapshot), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachineHistoryProperties_VirtualMachineHistory", "VirtualMachineHistory", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineHistory), "VirtualMachineHistoryProperty", RelationshipMultiplicity.Many, typeof(VirtualMachineHistoryProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachinePhysicalMachine", "PhysicalMachines", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalMachine), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachineProperties_VirtualMachine1", "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine), "VirtualMachineProperty", RelationshipMultiplicity.Many, typeof(VirtualMachineProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate), "VirtualMachineTemplateProperty", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplateProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachineTemplates_AppServiceComponentTemplates_VirtualMachineTemplateId", "AppServiceComponentTemplate", RelationshipMultiplicity.Many, typeof(AppServiceComponentTemplate), "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_AppServiceComponents_AppServiceId", "AppServiceComponent", RelationshipMultiplicity.Many, typeof(AppServiceComponent), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_HostReservation", "HostReservation", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservation), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine), "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FK_WorkflowOperationArgumentWorkflowOperation", "WorkflowOperation", RelationshipMultiplicity.ZeroOrOne, typeof(WorkflowOperation), "WorkflowOperationArgument", RelationshipMultiplicity.Many, typeof(WorkflowOperationArgument))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpec", "FilterSpec", RelationshipMultiplicity.Many, typeof(FilterSpec), "FilterSpecGroup", RelationshipMultiplicity.ZeroOrOne, typeof(FilterSpecGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FilterSpecGroup_FilterSpecGroup", "FilterSpecGroup", RelationshipMultiplicity.ZeroOrOne, typeof(FilterSpecGroup), "FilterSpecGroup1", RelationshipMultiplicity.Many, typeof(FilterSpecGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "FilterSpec_DataCollectionStatus", "DataCollectionStatus", RelationshipMultiplicity.Many, typeof(DataCollectionStatus), "FilterSpec", RelationshipMultiplicity.ZeroOrOne, typeof(FilterSpec))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "GroupToTemplate1", "ProvisioningGroup", RelationshipMultiplicity.Many, typeof(ProvisioningGroup), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostExtInterfaceType", "HostExt", RelationshipMultiplicity.Many, typeof(HostExt), "InterfaceType", RelationshipMultiplicity.ZeroOrOne, typeof(InterfaceType))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostHostExt", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostExt", RelationshipMultiplicity.ZeroOrOne, typeof(HostExt))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostNicToReservationStaticIPv4NetworkProfile", "HostNicToReservation", RelationshipMultiplicity.Many, typeof(HostNicToReservation), "StaticIPv4NetworkProfile", RelationshipMultiplicity.ZeroOrOne, typeof(StaticIPv4NetworkProfile))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostNic_HostNicToReservation", "HostNic", RelationshipMultiplicity.One, typeof(HostNic), "HostNicToReservation", RelationshipMultiplicity.Many, typeof(HostNicToReservation))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostNic_VMToNetwork", "HostNic", RelationshipMultiplicity.ZeroOrOne, typeof(HostNic), "VMToNetwork", RelationshipMultiplicity.Many, typeof(VMToNetwork))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservationPolicy_HostReservation", "HostReservation", RelationshipMultiplicity.Many, typeof(HostReservation), "HostReservationPolicy", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservationPolicy))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservationPolicy_VirtualMachineTemplate", "HostReservationPolicy", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservationPolicy), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservationToStorage_HostReservationToStorageStats", "HostReservationToStorage", RelationshipMultiplicity.Many, typeof(HostReservationToStorage), "HostReservationToStorageStats", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservationToStorageStats))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservationToStorage_VirtualMachine", "HostReservationToStorage", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservationToStorage), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservation_HostNicToReservation", "HostNicToReservation", RelationshipMultiplicity.Many, typeof(HostNicToReservation), "HostReservation", RelationshipMultiplicity.One, typeof(HostReservation))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservation_HostReservationStats", "HostReservation", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservation), "HostReservationStats", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservationStats))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostReservation_HostReservationToStorage", "HostReservation", RelationshipMultiplicity.ZeroOrOne, typeof(HostReservation), "HostReservationToStorage", RelationshipMultiplicity.Many, typeof(HostReservationToStorage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostReservationToStorage", "HostReservationToStorage", RelationshipMultiplicity.Many, typeof(HostReservationToStorage), "HostStorageReservationPolicy", RelationshipMultiplicity.ZeroOrOne, typeof(HostStorageReservationPolicy))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostStorageReservationPolicy_HostToStorage", "HostStorageReservationPolicy", RelationshipMultiplicity.ZeroOrOne, typeof(HostStorageReservationPolicy), "HostToStorage", RelationshipMultiplicity.Many, typeof(HostToStorage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostToStorage_HostReservationToStorage", "HostReservationToStorage", RelationshipMultiplicity.Many, typeof(HostReservationToStorage), "HostToStorage", RelationshipMultiplicity.ZeroOrOne, typeof(HostToStorage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "HostToStorage_VMDiskHardware", "HostToStorage", RelationshipMultiplicity.ZeroOrOne, typeof(HostToStorage), "VMDiskHardware", RelationshipMultiplicity.Many, typeof(VMDiskHardware))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_Host", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "Host1", RelationshipMultiplicity.Many, typeof(Host))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_HostDiscovery", "Host", RelationshipMultiplicity.Many, typeof(Host), "HostDiscovery", RelationshipMultiplicity.ZeroOrOne, typeof(HostDiscovery))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_HostNic", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostNic", RelationshipMultiplicity.Many, typeof(HostNic))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_HostReservation", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostReservation", RelationshipMultiplicity.Many, typeof(HostReservation))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_HostToStorage", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "HostToStorage", RelationshipMultiplicity.Many, typeof(HostToStorage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_Request", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "Request", RelationshipMultiplicity.Many, typeof(Request))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_ResourcePool", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "ResourcePool", RelationshipMultiplicity.Many, typeof(ResourcePool))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Host_VirtualMachine", "Host", RelationshipMultiplicity.ZeroOrOne, typeof(Host), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "MachineOperationVirtualMachine", "MachineOperation", RelationshipMultiplicity.Many, typeof(MachineOperation), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "MachineOperationVirtualMachineTemplate", "MachineOperation", RelationshipMultiplicity.Many, typeof(MachineOperation), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ManagementEndpointManagementEndpointProperty", "ManagementEndpoint", RelationshipMultiplicity.ZeroOrOne, typeof(ManagementEndpoint), "ManagementEndpointProperty", RelationshipMultiplicity.Many, typeof(ManagementEndpointProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ManagementEndpointPhysicalController", "ManagementEndpoint", RelationshipMultiplicity.ZeroOrOne, typeof(ManagementEndpoint), "PhysicalController", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalController))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ManagementEndpoint_Storage1", "ManagementEndpoint", RelationshipMultiplicity.ZeroOrOne, typeof(ManagementEndpoint), "Storage", RelationshipMultiplicity.Many, typeof(Storage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "PhysicalControllerPhysicalMachine", "PhysicalController", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalController), "PhysicalMachine", RelationshipMultiplicity.Many, typeof(PhysicalMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalMachineProperty", "PhysicalMachine", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalMachine), "PhysicalMachineProperty", RelationshipMultiplicity.Many, typeof(PhysicalMachineProperty))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalNetwork", "PhysicalMachine", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalMachine), "PhysicalNetwork", RelationshipMultiplicity.Many, typeof(PhysicalNetwork))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "PhysicalMachinePhysicalStorage", "PhysicalMachine", RelationshipMultiplicity.ZeroOrOne, typeof(PhysicalMachine), "PhysicalStorage", RelationshipMultiplicity.Many, typeof(PhysicalStorage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "PropertyGroup_PropertyGroup", "PropertyGroup", RelationshipMultiplicity.ZeroOrOne, typeof(PropertyGroup), "PropertyGroup1", RelationshipMultiplicity.Many, typeof(PropertyGroup))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Request", "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup), "Request", RelationshipMultiplicity.Many, typeof(Request))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ProvisioningGroup_Users", "ProvisioningGroup", RelationshipMultiplicity.ZeroOrOne, typeof(ProvisioningGroup), "Users", RelationshipMultiplicity.Many, typeof(User))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Request_RequestAudit", "Request", RelationshipMultiplicity.ZeroOrOne, typeof(Request), "RequestAudit", RelationshipMultiplicity.Many, typeof(RequestAudit))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ResourcePool_HostReservation", "HostReservation", RelationshipMultiplicity.Many, typeof(HostReservation), "ResourcePool", RelationshipMultiplicity.ZeroOrOne, typeof(ResourcePool))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "ResourcePool_VirtualMachine", "ResourcePool", RelationshipMultiplicity.ZeroOrOne, typeof(ResourcePool), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "StateOperationApprovals", "ApprovalInstance", RelationshipMultiplicity.Many, typeof(ApprovalInstance), "StateOperation", RelationshipMultiplicity.ZeroOrOne, typeof(StateOperation))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "StateOperationVirtualMachines", "StateOperation", RelationshipMultiplicity.Many, typeof(StateOperation), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4Address", RelationshipMultiplicity.Many, typeof(StaticIPv4Address), "StaticIPv4NetworkProfile", RelationshipMultiplicity.ZeroOrOne, typeof(StaticIPv4NetworkProfile))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile", RelationshipMultiplicity.ZeroOrOne, typeof(StaticIPv4NetworkProfile), "StaticIPv4Range", RelationshipMultiplicity.Many, typeof(StaticIPv4Range))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "StaticIPv4Range_StaticIPv4Address", "StaticIPv4Address", RelationshipMultiplicity.Many, typeof(StaticIPv4Address), "StaticIPv4Range", RelationshipMultiplicity.ZeroOrOne, typeof(StaticIPv4Range))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Storage_HostToStorage", "HostToStorage", RelationshipMultiplicity.Many, typeof(HostToStorage), "Storage", RelationshipMultiplicity.ZeroOrOne, typeof(Storage))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "TemplateToGlobalProfiles", "GlobalProfile", RelationshipMultiplicity.Many, typeof(GlobalProfile), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "UserFilter_UserFilterExclusion", "UserFilter", RelationshipMultiplicity.One, typeof(UserFilter), "UserFilterExclusion", RelationshipMultiplicity.Many, typeof(UserFilterExclusion))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Users_Request", "Request", RelationshipMultiplicity.Many, typeof(Request), "Users", RelationshipMultiplicity.ZeroOrOne, typeof(User))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Users_VirtualMachine_Approver", "Users", RelationshipMultiplicity.ZeroOrOne, typeof(User), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "Users_VirtualMachine_Owner", "Users", RelationshipMultiplicity.ZeroOrOne, typeof(User), "VirtualMachine", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachineMachineCostView", "MachineCostView", RelationshipMultiplicity.ZeroOrOne, typeof(MachineCostView), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_InterfaceType", "InterfaceType", RelationshipMultiplicity.ZeroOrOne, typeof(InterfaceType), "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_Request", "Request", RelationshipMultiplicity.Many, typeof(Request), "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineTemplate), "VirtualMachineTemplate1", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_Request", "Request", RelationshipMultiplicity.Many, typeof(Request), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_StaticIPv4Address", "StaticIPv4Address", RelationshipMultiplicity.Many, typeof(StaticIPv4Address), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_VMDiskHardware", "VMDiskHardware", RelationshipMultiplicity.Many, typeof(VMDiskHardware), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_VMPerformance", "VMPerformance", RelationshipMultiplicity.ZeroOrOne, typeof(VMPerformance), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_VMToNetwork", "VMToNetwork", RelationshipMultiplicity.Many, typeof(VMToNetwork), "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_VirtualMachine", "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine), "VirtualMachine1", RelationshipMultiplicity.Many, typeof(VirtualMachine))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "VirtualMachine_VirtualMachineExt", "VirtualMachine", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachine), "VirtualMachineExt", RelationshipMultiplicity.ZeroOrOne, typeof(VirtualMachineExt))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "WorkflowInfo_VirtualMachineTemplate", "VirtualMachineTemplate", RelationshipMultiplicity.Many, typeof(VirtualMachineTemplate), "WorkflowInfo", RelationshipMultiplicity.ZeroOrOne, typeof(WorkflowInfo))]
[assembly: EdmRelationshipAttribute("WellaNor.ManagementModel", "WorkflowInfo_WorkflowStateEvent", "WorkflowInfo", RelationshipMultiplicity.ZeroOrOne, typeof(WorkflowInfo), "WorkflowStateEvent", RelationshipMultiplicity.Many, typeof(WorkflowStateEvent))]

#endregion

namespace WellaNor.ManagementModel
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ManagementModelEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initialize a new ManagementModelEntities object.
        /// </summary>
        public ManagementModelEntities(string connectionString) : base(connectionString, "ManagementModelEntities")
        {
        }
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Agent> Agent
        {
            get { return _agent ?? (_agent = base.CreateObjectSet<Agent>("Agent")); }
        }
        private ObjectSet<Agent> _agent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnterpriseAdminGroup> EnterpriseAdminGroups
        {
            get { return _enterpriseAdminGroups ?? (_enterpriseAdminGroups = base.CreateObjectSet<EnterpriseAdminGroup>("EnterpriseAdminGroups")); }
        }
        private ObjectSet<EnterpriseAdminGroup> _enterpriseAdminGroups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Host> Hosts
        {
            get { return _hosts ?? (_hosts = base.CreateObjectSet<Host>("Hosts")); }
        }
        private ObjectSet<Host> _hosts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostNamePrefix> HostNamePrefixes
        {
            get { return _hostNamePrefixes ?? (_hostNamePrefixes = base.CreateObjectSet<HostNamePrefix>("HostNamePrefixes")); }
        }
        private ObjectSet<HostNamePrefix> _hostNamePrefixes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostNic> HostNics
        {
            get { return _hostNics ?? (_hostNics = base.CreateObjectSet<HostNic>("HostNics")); }
        }
        private ObjectSet<HostNic> _hostNics;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostNicToReservation> HostNicToReservations
        {
            get { return _hostNicToReservations ?? (_hostNicToReservations = base.CreateObjectSet<HostNicToReservation>("HostNicToReservations")); }
        }
        private ObjectSet<HostNicToReservation> _hostNicToReservations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostReservation> HostReservations
        {
            get { return _hostReservations ?? (_hostReservations = base.CreateObjectSet<HostReservation>("HostReservations")); }
        }
        private ObjectSet<HostReservation> _hostReservations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostReservationPolicy> HostReservationPolicies
        {
            get { return _hostReservationPolicies ?? (_hostReservationPolicies = base.CreateObjectSet<HostReservationPolicy>("HostReservationPolicies")); }
        }
        private ObjectSet<HostReservationPolicy> _hostReservationPolicies;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostReservationToStorage> HostReservationToStorages
        {
            get { return _hostReservationToStorages ?? (_hostReservationToStorages = base.CreateObjectSet<HostReservationToStorage>("HostReservationToStorages")); }
        }
        private ObjectSet<HostReservationToStorage> _hostReservationToStorages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<HostToStorage> HostToStorage
        {
            get { return _hostToStorage ?? (_hostToStorage = base.CreateObjectSet<HostToStorage>("HostToStorage")); }
        }
        private ObjectSet<HostToStorage> _hostToStorage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LicenseKey> LicenseKeys
        {
            get { return _licenseKeys ?? (_licenseKeys = base.CreateObjectSet<LicenseKey>("LicenseKeys")); }
        }
        private ObjectSet<LicenseKey> _licenseKeys;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProvisioningGroup> ProvisioningGroups
        {
            get { return _provisioningGroups ?? (_provisioningGroups = base.CreateObjectSet<ProvisioningGroup>("ProvisioningGroups")); }
        }
        private ObjectSet<ProvisioningGroup> _provisioningGroups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ResourcePool> ResourcePools
        {
            get { return _resourcePools ?? (_resourcePools = base.CreateObjectSet<ResourcePool>("ResourcePools")); }
        }
        private ObjectSet<ResourcePool> _resourcePools;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<StaticIPv4NetworkProfile> StaticIPv4NetworkProfiles
        {
            get { return _staticIPv4NetworkProfiles ?? (_staticIPv4NetworkProfiles = base.CreateObjectSet<StaticIPv4NetworkProfile>("StaticIPv4NetworkProfiles")); }
        }
        private ObjectSet<StaticIPv4NetworkProfile> _staticIPv4NetworkProfiles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Storage> Storage
        {
            get { return _storage ?? (_storage = base.CreateObjectSet<Storage>("Storage")); }
        }
        private ObjectSet<Storage> _storage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User> Users
        {
            get { return _users ?? (_users = base.CreateObjectSet<User>("Users")); }
        }
        private ObjectSet<User> _users;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VMDiskHardware> VMDiskHardwares
        {
            get { return _vMDiskHardwares ?? (_vMDiskHardwares = base.CreateObjectSet<VMDiskHardware>("VMDiskHardwares")); }
        }
        private ObjectSet<VMDiskHardware> _vMDiskHardwares;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VMToNetwork> VMToNetwork
        {
            get { return _vMToNetwork ?? (_vMToNetwork = base.CreateObjectSet<VMToNetwork>("VMToNetwork")); }
        }
        private ObjectSet<VMToNetwork> _vMToNetwork;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VirtualMachine> VirtualMachines
        {
            get { return _virtualMachines ?? (_virtualMachines = base.CreateObjectSet<VirtualMachine>("VirtualMachines")); }
        }
        private ObjectSet<VirtualMachine> _virtualMachines;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VirtualMachineProperty> VirtualMachineProperties
        {
            get { return _virtualMachineProperties ?? (_virtualMachineProperties = base.CreateObjectSet<VirtualMachineProperty>("VirtualMachineProperties")); }
        }
        private ObjectSet<VirtualMachineProperty> _virtualMachineProperties;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get { return _virtualMachineTemplates ?? (_virtualMachineTemplates = base.CreateObjectSet<VirtualMachineTemplate>("VirtualMachineTemplates")); }
        }
        private ObjectSet<VirtualMachineTemplate> _virtualMachineTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkflowInfo> WorkflowInfoes
        {
            get { return _workflowInfoes ?? (_workflowInfoes = base.CreateObjectSet<WorkflowInfo>("WorkflowInfoes")); }
        }
        private ObjectSet<WorkflowInfo> _workflowInfoes;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Agent EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAgent(Agent agent)
        {
            base.AddObject("Agent", agent);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AgentCapabilities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAgentCapabilities(AgentCapability agentCapability)
        {
            base.AddObject("AgentCapabilities", agentCapability);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AppServiceComponents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAppServiceComponents(AppServiceComponent appServiceComponent)
        {
            base.AddObject("AppServiceComponents", appServiceComponent);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnterpriseAdminGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnterpriseAdminGroups(EnterpriseAdminGroup enterpriseAdminGroup)
        {
            base.AddObject("EnterpriseAdminGroups", enterpriseAdminGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Hosts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHosts(Host host)
        {
            base.AddObject("Hosts", host);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostNamePrefixes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostNamePrefixes(HostNamePrefix hostNamePrefix)
        {
            base.AddObject("HostNamePrefixes", hostNamePrefix);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostNics EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostNics(HostNic hostNic)
        {
            base.AddObject("HostNics", hostNic);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostNicToReservations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostNicToReservations(HostNicToReservation hostNicToReservation)
        {
            base.AddObject("HostNicToReservations", hostNicToReservation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostProperties(HostProperty hostProperty)
        {
            base.AddObject("HostProperties", hostProperty);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostReservations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostReservations(HostReservation hostReservation)
        {
            base.AddObject("HostReservations", hostReservation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostReservationPolicies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostReservationPolicies(HostReservationPolicy hostReservationPolicy)
        {
            base.AddObject("HostReservationPolicies", hostReservationPolicy);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostReservationToStorages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostReservationToStorages(HostReservationToStorage hostReservationToStorage)
        {
            base.AddObject("HostReservationToStorages", hostReservationToStorage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HostToStorage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHostToStorage(HostToStorage hostToStorage)
        {
            base.AddObject("HostToStorage", hostToStorage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LicenseKeys EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLicenseKeys(LicenseKey licenseKey)
        {
            base.AddObject("LicenseKeys", licenseKey);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProvisioningGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProvisioningGroups(ProvisioningGroup provisioningGroup)
        {
            base.AddObject("ProvisioningGroups", provisioningGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ResourcePools EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToResourcePools(ResourcePool resourcePool)
        {
            base.AddObject("ResourcePools", resourcePool);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Storage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorage(Storage storage)
        {
            base.AddObject("Storage", storage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserLogs(UserLog userLog)
        {
            base.AddObject("UserLogs", userLog);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VMDiskHardwares EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVMDiskHardwares(VMDiskHardware vMDiskHardware)
        {
            base.AddObject("VMDiskHardwares", vMDiskHardware);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VMToNetwork EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVMToNetwork(VMToNetwork vMToNetwork)
        {
            base.AddObject("VMToNetwork", vMToNetwork);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VirtualMachines EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVirtualMachines(VirtualMachine virtualMachine)
        {
            base.AddObject("VirtualMachines", virtualMachine);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VirtualMachineProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVirtualMachineProperties(VirtualMachineProperty virtualMachineProperty)
        {
            base.AddObject("VirtualMachineProperties", virtualMachineProperty);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VirtualMachineTemplates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVirtualMachineTemplates(VirtualMachineTemplate virtualMachineTemplate)
        {
            base.AddObject("VirtualMachineTemplates", virtualMachineTemplate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VirtualMachineTemplateProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVirtualMachineTemplateProperties(VirtualMachineTemplateProperty virtualMachineTemplateProperty)
        {
            base.AddObject("VirtualMachineTemplateProperties", virtualMachineTemplateProperty);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkflowOperations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkflowOperations(WorkflowOperation workflowOperation)
        {
            base.AddObject("WorkflowOperations", workflowOperation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkflowOperationArguments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkflowOperationArguments(WorkflowOperationArgument workflowOperationArgument)
        {
            base.AddObject("WorkflowOperationArguments", workflowOperationArgument);
        }

        #endregion

        #region Function Imports
    
        /// <summary>
        /// The reservations of the group that can take the machine (usp_GetAvailableReservations).
        /// </summary>
        public ObjectResult<Nullable<global::System.Guid>> GetAvailableReservations(Nullable<global::System.Guid> virtualMachineID, Nullable<global::System.Guid> groupID, Nullable<global::System.Int32> vMDiskSize, Nullable<global::System.Int32> vMCpuCount, Nullable<global::System.Guid> reservationPolicyID, global::System.String userLocation, Nullable<global::System.Byte> requestedAllocationType)
        {
            return base.ExecuteFunction<Nullable<global::System.Guid>>("GetAvailableReservations",
                Parameter("VirtualMachineID", virtualMachineID, typeof(global::System.Guid)),
                Parameter("GroupID", groupID, typeof(global::System.Guid)),
                Parameter("VMDiskSize", vMDiskSize, typeof(global::System.Int32)),
                Parameter("VMCpuCount", vMCpuCount, typeof(global::System.Int32)),
                Parameter("ReservationPolicyID", reservationPolicyID, typeof(global::System.Guid)),
                Parameter("UserLocation", userLocation, typeof(global::System.String)),
                Parameter("RequestedAllocationType", requestedAllocationType, typeof(global::System.Byte)));
        }
    
        /// <summary>
        /// The reservation the database chooses for the machine by the reservations' policy (usp_AllocateReservation).
        /// </summary>
        public ObjectResult<Nullable<global::System.Guid>> AllocateReservation(Nullable<global::System.Guid> virtualMachineID, Nullable<global::System.Guid> groupID, Nullable<global::System.Int32> vMDiskSize, Nullable<global::System.Int32> vMMemorySize, Nullable<global::System.Int32> vMCpuCount, Nullable<global::System.Guid> reservationPolicyID, global::System.String userLocation)
        {
            return base.ExecuteFunction<Nullable<global::System.Guid>>("AllocateReservation",
                Parameter("VirtualMachineID", virtualMachineID, typeof(global::System.Guid)),
                Parameter("GroupID", groupID, typeof(global::System.Guid)),
                Parameter("VMDiskSize", vMDiskSize, typeof(global::System.Int32)),
                Parameter("VMMemorySize", vMMemorySize, typeof(global::System.Int32)),
                Parameter("VMCpuCount", vMCpuCount, typeof(global::System.Int32)),
                Parameter("ReservationPolicyID", reservationPolicyID, typeof(global::System.Guid)),
                Parameter("UserLocation", userLocation, typeof(global::System.String)));
        }
    
        /// <summary>
        /// The next position of the storage rotation of a reservation (usp_GetNextStorageAllocationIndex).
        /// </summary>
        public ObjectResult<Nullable<global::System.Int32>> GetNextStorageAllocationIndex(Nullable<global::System.Guid> hostReservationID)
        {
            return base.ExecuteFunction<Nullable<global::System.Int32>>("GetNextStorageAllocationIndex", Parameter("HostReservationID", hostReservationID, typeof(global::System.Guid)));
        }
    
        /// <summary>
        /// The next position of the network rotation of a reservation (usp_GetNextNetworkAllocationIndex).
        /// </summary>
        public ObjectResult<Nullable<global::System.Int32>> GetNextNetworkAllocationIndex(Nullable<global::System.Guid> hostReservationID)
        {
            return base.ExecuteFunction<Nullable<global::System.Int32>>("GetNextNetworkAllocationIndex", Parameter("HostReservationID", hostReservationID, typeof(global::System.Guid)));
        }
    
        /// <summary>
        /// Takes the next free address of a network profile for a machine (usp_StaticIPv4AddressGetNextUnallocated).
        /// </summary>
        public ObjectResult<StaticIPv4Address> StaticIPv4AddressGetNextUnallocated(Nullable<global::System.Guid> staticIPv4NetworkProfileID, Nullable<global::System.Guid> virtualMachineID)
        {
            return base.ExecuteFunction<StaticIPv4Address>("StaticIPv4AddressGetNextUnallocated",
                Parameter("StaticIPv4NetworkProfileID", staticIPv4NetworkProfileID, typeof(global::System.Guid)),
                Parameter("VirtualMachineID", virtualMachineID, typeof(global::System.Guid)));
        }

        private static ObjectParameter Parameter(string name, object value, Type type)
        {
            return value == null ? new ObjectParameter(name, type) : new ObjectParameter(name, value);
        }

        #endregion
    }

    #endregion
}
