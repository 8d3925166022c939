/*
 * Supplies the Entity Framework mapping layer with fixed query views, one per entity set of the
 * ManagementModelEntities container, so each set is read from its store table through a stated
 * Entity SQL query. Each private method returns a pair: the key is the container-qualified entity
 * set name and the value is the query text. Every query has the same two-level shape. An inner
 * SELECT reads one store table and renames each column to EntityType_Property form, and the outer
 * SELECT VALUE passes those columns positionally to the entity type constructor. Where a table
 * holds a foreign key, a WITH RELATIONSHIP clause turns that column into a reference to the
 * related entity rather than a scalar property; the methods share no state and none calls another.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System;
    
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Maps HostNics rows to HostNic entities. Five columns become properties. HostID is not a
        /// property; it is the key of the Host the nic belongs to. Example: a row whose HostID is 7
        /// yields an entity whose Host_HostNic end refers to the Hosts entity with key 7, found by
        /// reference rather than by a join here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112() {
            // The constructor arguments are positional, so their order must follow the property
            // order of the HostNic type. Adding a column means adding it both to the inner SELECT
            // and at the matching position in the constructor call. The alias
            // Host_HostNic.Host.HostID is bracketed because it contains dots.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostNics", @"
    SELECT VALUE -- Constructing HostNics
        [WellaNor.ManagementModel.HostNic](T1.HostNic_HostNicID, T1.HostNic_HostNicUniqueID, T1.HostNic_HostNicName, T1.HostNic_NetworkName, T1.HostNic_MacID) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[Host_HostNic.Host.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.ManagementModel.Host_HostNic],HostNic,Host) 
    FROM (
        SELECT 
            T.HostNicID AS HostNic_HostNicID, 
            T.HostNicUniqueID AS HostNic_HostNicUniqueID, 
            T.HostNicName AS HostNic_HostNicName, 
            T.NetworkName AS HostNic_NetworkName, 
            T.MacID AS HostNic_MacID, 
            True AS _from0, 
            T.HostID AS [Host_HostNic.Host.HostID]
        FROM WellaNorManagementModelStoreContainer.HostNic AS T
    ) AS T1");
        }
        /// <summary>
        /// VMDiskHardware rows carry two foreign keys, so the entity gets two relationship clauses:
        /// one to HostToStorage and one to VirtualMachines. Each clause names the association, then
        /// the role of the entity being built (VMDiskHardware), then the role it points to. Eight
        /// scalar columns, from VMToStorageID to DeviceID, are passed to the constructor in that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113() {
            // The target set ManagementModelEntities.HostToStorage has no plural ending, and its
            // type is also HostToStorage. Renaming either the set or the type means editing both
            // the CREATEREF set argument and the bracketed type name.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VMDiskHardwares", @"
    SELECT VALUE -- Constructing VMDiskHardwares
        [WellaNor.ManagementModel.VMDiskHardware](T1.VMDiskHardware_VMToStorageID, T1.VMDiskHardware_Capacity, T1.VMDiskHardware_DiskName, T1.VMDiskHardware_Text1, T1.VMDiskHardware_Text2, T1.VMDiskHardware_UsedCapacity, T1.VMDiskHardware_ExternalDiskID, T1.VMDiskHardware_DeviceID) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.HostToStorage, ROW(T1.[HostToStorage_VMDiskHardware.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]),[WellaNor.ManagementModel.HostToStorage_VMDiskHardware],VMDiskHardware,HostToStorage) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[VirtualMachine_VMDiskHardware.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementModel.VirtualMachine_VMDiskHardware],VMDiskHardware,VirtualMachine) 
    FROM (
        SELECT 
            T.VMToStorageID AS VMDiskHardware_VMToStorageID, 
            T.Capacity AS VMDiskHardware_Capacity, 
            T.DiskName AS VMDiskHardware_DiskName, 
            T.Text1 AS VMDiskHardware_Text1, 
            T.Text2 AS VMDiskHardware_Text2, 
            T.UsedCapacity AS VMDiskHardware_UsedCapacity, 
            T.ExternalDiskID AS VMDiskHardware_ExternalDiskID, 
            T.DeviceID AS VMDiskHardware_DeviceID, 
            True AS _from0, 
            T.HostToStorageID AS [HostToStorage_VMDiskHardware.HostToStorage.HostToStorageID], 
            T.VirtualMachineID AS [VirtualMachine_VMDiskHardware.VirtualMachine.VirtualMachineID]
        FROM WellaNorManagementModelStoreContainer.VMDiskHardware AS T
    ) AS T1");
        }
        /// <summary>
        /// EnterpriseAdminGroups has no relationship clause, so all six columns of the table become
        /// scalar properties in a plain projection. Example: a row with EnterpriseAdminID 3 becomes
        /// an EnterpriseAdminGroup whose first constructor argument is 3.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView114() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.EnterpriseAdminGroups", @"
    SELECT VALUE -- Constructing EnterpriseAdminGroups
        [WellaNor.ManagementModel.EnterpriseAdminGroup](T1.EnterpriseAdminGroup_EnterpriseAdminID, T1.EnterpriseAdminGroup_AdminName, T1.EnterpriseAdminGroup_AdminDescription, T1.EnterpriseAdminGroup_Flags, T1.EnterpriseAdminGroup_Text1, T1.EnterpriseAdminGroup_Text2)
    FROM (
        SELECT 
            T.EnterpriseAdminID AS EnterpriseAdminGroup_EnterpriseAdminID, 
            T.AdminName AS EnterpriseAdminGroup_AdminName, 
            T.AdminDescription AS EnterpriseAdminGroup_AdminDescription, 
            T.Flags AS EnterpriseAdminGroup_Flags, 
            T.Text1 AS EnterpriseAdminGroup_Text1, 
            T.Text2 AS EnterpriseAdminGroup_Text2, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.EnterpriseAdminGroups AS T
    ) AS T1");
        }
        /// <summary>
        /// VMToNetwork links a virtual machine to a host nic and keeps its own NetworkOrder and
        /// VMToNetworkID. The HostNicID and VirtualMachineID columns are not properties; they
        /// become the two relationship ends. NetworkOrder comes before VMToNetworkID in the
        /// constructor because argument order must follow the type's property order, wherever the
        /// key sits.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView115() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VMToNetwork", @"
    SELECT VALUE -- Constructing VMToNetwork
        [WellaNor.ManagementModel.VMToNetwork](T1.VMToNetwork_NetworkOrder, T1.VMToNetwork_VMToNetworkID) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.HostNics, ROW(T1.[HostNic_VMToNetwork.HostNic.HostNicID]),[WellaNor.ManagementModel.HostNic]),[WellaNor.ManagementModel.HostNic_VMToNetwork],VMToNetwork,HostNic) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[VirtualMachine_VMToNetwork.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementModel.VirtualMachine_VMToNetwork],VMToNetwork,VirtualMachine) 
    FROM (
        SELECT 
            T.NetworkOrder AS VMToNetwork_NetworkOrder, 
            T.VMToNetworkID AS VMToNetwork_VMToNetworkID, 
            True AS _from0, 
            T.HostNicID AS [HostNic_VMToNetwork.HostNic.HostNicID], 
            T.VirtualMachineID AS [VirtualMachine_VMToNetwork.VirtualMachine.VirtualMachineID]
        FROM WellaNorManagementModelStoreContainer.VMToNetwork AS T
    ) AS T1");
        }
        /// <summary>
        /// WorkflowStateEvents reads the singular WorkflowStateEvent table. Its WorkflowInfoId
        /// column is renamed to the WorkflowInfo end's key, WorkflowID. The column name and key
        /// name are tied together only by this alias, so a rename of the key on the WorkflowInfo
        /// type must be mirrored in the bracketed alias and in the ROW argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView116() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.WorkflowStateEvents", @"
    SELECT VALUE -- Constructing WorkflowStateEvents
        [WellaNor.ManagementModel.WorkflowStateEvent](T1.WorkflowStateEvent_WorkflowStateEventId, T1.WorkflowStateEvent_StateName, T1.WorkflowStateEvent_EventName, T1.WorkflowStateEvent_UserEvent) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.WorkflowInfoes, ROW(T1.[WorkflowInfo_WorkflowStateEvent.WorkflowInfo.WorkflowID]),[WellaNor.ManagementModel.WorkflowInfo]),[WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent],WorkflowStateEvent,WorkflowInfo) 
    FROM (
        SELECT 
            T.WorkflowStateEventId AS WorkflowStateEvent_WorkflowStateEventId, 
            T.StateName AS WorkflowStateEvent_StateName, 
            T.EventName AS WorkflowStateEvent_EventName, 
            T.UserEvent AS WorkflowStateEvent_UserEvent, 
            True AS _from0, 
            T.WorkflowInfoId AS [WorkflowInfo_WorkflowStateEvent.WorkflowInfo.WorkflowID]
        FROM WellaNorManagementModelStoreContainer.WorkflowStateEvent AS T
    ) AS T1");
        }
        /// <summary>
        /// This method and the next five share one shape for name-value property tables: Id,
        /// PropertyName, PropertyValue, the flags IsHidden, IsRuntime and IsEncrypted, and an
        /// EntityID column holding the owner's key. EntityID points to a different owner set in
        /// each one. Here it refers to GlobalProfiles, keyed by GlobalProfileID, through the
        /// FK_GlobalProfileProperties_GlobalProfile association.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView117() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.GlobalProfileProperties", @"
    SELECT VALUE -- Constructing GlobalProfileProperties
        [WellaNor.ManagementModel.GlobalProfileProperty](T1.GlobalProfileProperty_Id, T1.GlobalProfileProperty_PropertyName, T1.GlobalProfileProperty_PropertyValue, T1.GlobalProfileProperty_IsHidden, T1.GlobalProfileProperty_IsRuntime, T1.GlobalProfileProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.GlobalProfiles, ROW(T1.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfile.GlobalProfileID]),[WellaNor.ManagementModel.GlobalProfile]),[WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile],GlobalProfileProperty,GlobalProfile) 
    FROM (
        SELECT 
            T.Id AS GlobalProfileProperty_Id, 
            T.PropertyName AS GlobalProfileProperty_PropertyName, 
            T.PropertyValue AS GlobalProfileProperty_PropertyValue, 
            T.IsHidden AS GlobalProfileProperty_IsHidden, 
            T.IsRuntime AS GlobalProfileProperty_IsRuntime, 
            T.IsEncrypted AS GlobalProfileProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_GlobalProfileProperties_GlobalProfile.GlobalProfile.GlobalProfileID]
        FROM WellaNorManagementModelStoreContainer.GlobalProfileProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// HostProperties rows take their owner from EntityID, read as the HostID key of the Hosts
        /// set. Example: a row with EntityID 12 becomes a HostProperty whose Host end refers to the
        /// Hosts entity with HostID 12. The same value 12 in GlobalProfileProperties would instead
        /// refer to a GlobalProfile.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView118() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostProperties", @"
    SELECT VALUE -- Constructing HostProperties
        [WellaNor.ManagementModel.HostProperty](T1.HostProperty_Id, T1.HostProperty_PropertyName, T1.HostProperty_PropertyValue, T1.HostProperty_IsHidden, T1.HostProperty_IsRuntime, T1.HostProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[FK_HostProperties_Host.Host.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.ManagementModel.FK_HostProperties_Host],HostProperty,Host) 
    FROM (
        SELECT 
            T.Id AS HostProperty_Id, 
            T.PropertyName AS HostProperty_PropertyName, 
            T.PropertyValue AS HostProperty_PropertyValue, 
            T.IsHidden AS HostProperty_IsHidden, 
            T.IsRuntime AS HostProperty_IsRuntime, 
            T.IsEncrypted AS HostProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_HostProperties_Host.Host.HostID]
        FROM WellaNorManagementModelStoreContainer.HostProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// HostReservationProperties takes its owner from the HostReservations set, keyed by
        /// HostReservationID, again supplied by EntityID. PropertyValue and the three flags are
        /// copied into the entity unchanged; nothing in this query transforms them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView119() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostReservationProperties", @"
    SELECT VALUE -- Constructing HostReservationProperties
        [WellaNor.ManagementModel.HostReservationProperty](T1.HostReservationProperty_Id, T1.HostReservationProperty_PropertyName, T1.HostReservationProperty_PropertyValue, T1.HostReservationProperty_IsHidden, T1.HostReservationProperty_IsRuntime, T1.HostReservationProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.HostReservations, ROW(T1.[FK_HostReservationProperties_HostReservation.HostReservation.HostReservationID]),[WellaNor.ManagementModel.HostReservation]),[WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation],HostReservationProperty,HostReservation) 
    FROM (
        SELECT 
            T.Id AS HostReservationProperty_Id, 
            T.PropertyName AS HostReservationProperty_PropertyName, 
            T.PropertyValue AS HostReservationProperty_PropertyValue, 
            T.IsHidden AS HostReservationProperty_IsHidden, 
            T.IsRuntime AS HostReservationProperty_IsRuntime, 
            T.IsEncrypted AS HostReservationProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_HostReservationProperties_HostReservation.HostReservation.HostReservationID]
        FROM WellaNorManagementModelStoreContainer.HostReservationProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// ProvisioningGroupProperties reads EntityID as the GroupID key of ProvisioningGroups.
        /// Unlike its sibling tables, the owner's key name does not repeat the owner type name
        /// (GroupID rather than ProvisioningGroupID). The alias therefore ends in .GroupID and must
        /// stay in step with the ProvisioningGroup key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView120() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ProvisioningGroupProperties", @"
    SELECT VALUE -- Constructing ProvisioningGroupProperties
        [WellaNor.ManagementModel.ProvisioningGroupProperty](T1.ProvisioningGroupProperty_Id, T1.ProvisioningGroupProperty_PropertyName, T1.ProvisioningGroupProperty_PropertyValue, T1.ProvisioningGroupProperty_IsHidden, T1.ProvisioningGroupProperty_IsRuntime, T1.ProvisioningGroupProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ProvisioningGroups, ROW(T1.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]),[WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup],ProvisioningGroupProperty,ProvisioningGroup) 
    FROM (
        SELECT 
            T.Id AS ProvisioningGroupProperty_Id, 
            T.PropertyName AS ProvisioningGroupProperty_PropertyName, 
            T.PropertyValue AS ProvisioningGroupProperty_PropertyValue, 
            T.IsHidden AS ProvisioningGroupProperty_IsHidden, 
            T.IsRuntime AS ProvisioningGroupProperty_IsRuntime, 
            T.IsEncrypted AS ProvisioningGroupProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup.GroupID]
        FROM WellaNorManagementModelStoreContainer.ProvisioningGroupProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// RequestProperties reads EntityID as the RequestID key of the Requests set, through
        /// FK_RequestProperties_Request. RequestProperty is the source role and Request the target
        /// role.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView121() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.RequestProperties", @"
    SELECT VALUE -- Constructing RequestProperties
        [WellaNor.ManagementModel.RequestProperty](T1.RequestProperty_Id, T1.RequestProperty_PropertyName, T1.RequestProperty_PropertyValue, T1.RequestProperty_IsHidden, T1.RequestProperty_IsRuntime, T1.RequestProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Requests, ROW(T1.[FK_RequestProperties_Request.Request.RequestID]),[WellaNor.ManagementModel.Request]),[WellaNor.ManagementModel.FK_RequestProperties_Request],RequestProperty,Request) 
    FROM (
        SELECT 
            T.Id AS RequestProperty_Id, 
            T.PropertyName AS RequestProperty_PropertyName, 
            T.PropertyValue AS RequestProperty_PropertyValue, 
            T.IsHidden AS RequestProperty_IsHidden, 
            T.IsRuntime AS RequestProperty_IsRuntime, 
            T.IsEncrypted AS RequestProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_RequestProperties_Request.Request.RequestID]
        FROM WellaNorManagementModelStoreContainer.RequestProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// VirtualMachineTemplateProperties reads EntityID as the VirtualMachineTemplateID key of
        /// VirtualMachineTemplates. Its long bracketed alias follows the association.role.key
        /// pattern that every dotted alias here uses. The ROW argument must repeat that alias
        /// exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView122() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineTemplateProperties", @"
    SELECT VALUE -- Constructing VirtualMachineTemplateProperties
        [WellaNor.ManagementModel.VirtualMachineTemplateProperty](T1.VirtualMachineTemplateProperty_Id, T1.VirtualMachineTemplateProperty_PropertyName, T1.VirtualMachineTemplateProperty_PropertyValue, T1.VirtualMachineTemplateProperty_IsHidden, T1.VirtualMachineTemplateProperty_IsRuntime, T1.VirtualMachineTemplateProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachineTemplates, ROW(T1.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]),[WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate],VirtualMachineTemplateProperty,VirtualMachineTemplate) 
    FROM (
        SELECT 
            T.Id AS VirtualMachineTemplateProperty_Id, 
            T.PropertyName AS VirtualMachineTemplateProperty_PropertyName, 
            T.PropertyValue AS VirtualMachineTemplateProperty_PropertyValue, 
            T.IsHidden AS VirtualMachineTemplateProperty_IsHidden, 
            T.IsRuntime AS VirtualMachineTemplateProperty_IsRuntime, 
            T.IsEncrypted AS VirtualMachineTemplateProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]
        FROM WellaNorManagementModelStoreContainer.VirtualMachineTemplateProperties AS T
    ) AS T1");
        }
        /// <summary>
        /// MachineOperations maps eight columns and has no foreign key, so there is no relationship
        /// clause. MenuOrder and DisplayStates are copied as they are, and no ordering or filtering
        /// is applied. Any sort by MenuOrder therefore has to be done by whatever query reads the
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView123() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineOperations", @"
    SELECT VALUE -- Constructing MachineOperations
        [WellaNor.ManagementModel.MachineOperation](T1.MachineOperation_Id, T1.MachineOperation_Name, T1.MachineOperation_DefaultDisplayName, T1.MachineOperation_IconUri, T1.MachineOperation_TaskName, T1.MachineOperation_MenuOrder, T1.MachineOperation_UriTemplate, T1.MachineOperation_DisplayStates)
    FROM (
        SELECT 
            T.Id AS MachineOperation_Id, 
            T.Name AS MachineOperation_Name, 
            T.DefaultDisplayName AS MachineOperation_DefaultDisplayName, 
            T.IconUri AS MachineOperation_IconUri, 
            T.TaskName AS MachineOperation_TaskName, 
            T.MenuOrder AS MachineOperation_MenuOrder, 
            T.UriTemplate AS MachineOperation_UriTemplate, 
            T.DisplayStates AS MachineOperation_DisplayStates, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.MachineOperations AS T
    ) AS T1");
        }
        /// <summary>
        /// EmailProfiles reads the singular EmailProfile table and maps nine scalar columns, from
        /// EmailProfileId to UseServiceCredentials. CredentialID is not a property. It becomes a
        /// reference, through the Credential_EmailProfile association, to the ConnectionCredentials
        /// entity with that CredentialID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView124() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.EmailProfiles", @"
    SELECT VALUE -- Constructing EmailProfiles
        [WellaNor.ManagementModel.EmailProfile](T1.EmailProfile_EmailProfileId, T1.EmailProfile_EmailProfileName, T1.EmailProfile_EmailProfileDescription, T1.EmailProfile_EmailServerAddress, T1.EmailProfile_EmailServerPort, T1.EmailProfile_SubjectProductName, T1.EmailProfile_DefaultFromAddress, T1.EmailProfile_EnableSSL, T1.EmailProfile_UseServiceCredentials) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ConnectionCredentials, ROW(T1.[Credential_EmailProfile.ConnectionCredential.CredentialID]),[WellaNor.ManagementModel.ConnectionCredential]),[WellaNor.ManagementModel.Credential_EmailProfile],EmailProfile,ConnectionCredential) 
    FROM (
        SELECT 
            T.EmailProfileId AS EmailProfile_EmailProfileId, 
            T.EmailProfileName AS EmailProfile_EmailProfileName, 
            T.EmailProfileDescription AS EmailProfile_EmailProfileDescription, 
            T.EmailServerAddress AS EmailProfile_EmailServerAddress, 
            T.EmailServerPort AS EmailProfile_EmailServerPort, 
            T.SubjectProductName AS EmailProfile_SubjectProductName, 
            T.DefaultFromAddress AS EmailProfile_DefaultFromAddress, 
            T.EnableSSL AS EmailProfile_EnableSSL, 
            T.UseServiceCredentials AS EmailProfile_UseServiceCredentials, 
            True AS _from0, 
            T.CredentialID AS [Credential_EmailProfile.ConnectionCredential.CredentialID]
        FROM WellaNorManagementModelStoreContainer.EmailProfile AS T
    ) AS T1");
        }
        /// <summary>
        /// HostNicToReservations maps its two ID columns, HostReservationID and HostNicID, straight
        /// to scalar properties and builds no references. Its links to a reservation and a nic are
        /// therefore exposed in this view only as raw key values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView125() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostNicToReservations", @"
    SELECT VALUE -- Constructing HostNicToReservations
        [WellaNor.ManagementModel.HostNicToReservation](T1.HostNicToReservation_HostReservationID, T1.HostNicToReservation_HostNicID)
    FROM (
        SELECT 
            T.HostReservationID AS HostNicToReservation_HostReservationID, 
            T.HostNicID AS HostNicToReservation_HostNicID, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.HostNicToReservation AS T
    ) AS T1");
        }
        /// <summary>
        /// PhysicalControllers maps eleven columns and one relationship to ManagementEndpoints. Its
        /// foreign key column, ManagementEndpoint_ManagementEndpointID, uses underscores instead of
        /// dots, so its alias needs no brackets. Row is written T.[Row] because ROW is an Entity
        /// SQL keyword, the same one used in ROW(...) inside CREATEREF, and bare it would not parse
        /// as a column name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView126() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalControllers", @"
    SELECT VALUE -- Constructing PhysicalControllers
        [WellaNor.ManagementModel.PhysicalController](T1.PhysicalController_PhysicalControllerID, T1.PhysicalController_ServiceTag, T1.PhysicalController_Model, T1.PhysicalController_AssetTag, T1.PhysicalController_FirmwareVersion, T1.PhysicalController_DataCenter, T1.PhysicalController_Row, T1.PhysicalController_Rack, T1.PhysicalController_HardwareType, T1.PhysicalController_ManagementWebUri, T1.PhysicalController_InterfaceVersion) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ManagementEndpoints, ROW(T1.ManagementEndpointPhysicalController_ManagementEndpoint_ManagementEndpointID),[WellaNor.ManagementModel.ManagementEndpoint]),[WellaNor.ManagementModel.ManagementEndpointPhysicalController],PhysicalController,ManagementEndpoint) 
    FROM (
        SELECT 
            T.PhysicalControllerID AS PhysicalController_PhysicalControllerID, 
            T.ServiceTag AS PhysicalController_ServiceTag, 
            T.Model AS PhysicalController_Model, 
            T.AssetTag AS PhysicalController_AssetTag, 
            T.FirmwareVersion AS PhysicalController_FirmwareVersion, 
            T.DataCenter AS PhysicalController_DataCenter, 
            T.[Row] AS PhysicalController_Row, 
            T.Rack AS PhysicalController_Rack, 
            T.HardwareType AS PhysicalController_HardwareType, 
            T.ManagementWebUri AS PhysicalController_ManagementWebUri, 
            T.InterfaceVersion AS PhysicalController_InterfaceVersion, 
            True AS _from0, 
            T.ManagementEndpoint_ManagementEndpointID AS ManagementEndpointPhysicalController_ManagementEndpoint_ManagementEndpointID
        FROM WellaNorManagementModelStoreContainer.PhysicalControllers AS T
    ) AS T1");
        }
        /// <summary>
        /// PhysicalNetworks points each row to one PhysicalMachine through
        /// PhysicalMachine_PhysicalMachineID, read via the PhysicalMachinePhysicalNetwork
        /// association. Example: a row whose PhysicalMachine_PhysicalMachineID is 5 yields a
        /// PhysicalNetwork whose PhysicalMachine end refers to the PhysicalMachines entity with key
        /// 5.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView127() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalNetworks", @"
    SELECT VALUE -- Constructing PhysicalNetworks
        [WellaNor.ManagementModel.PhysicalNetwork](T1.PhysicalNetwork_PhysicalNetworkID, T1.PhysicalNetwork_MacAddress, T1.PhysicalNetwork_Name, T1.PhysicalNetwork_IpAddress) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.PhysicalMachines, ROW(T1.PhysicalMachinePhysicalNetwork_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]),[WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork],PhysicalNetwork,PhysicalMachine) 
    FROM (
        SELECT 
            T.PhysicalNetworkID AS PhysicalNetwork_PhysicalNetworkID, 
            T.MacAddress AS PhysicalNetwork_MacAddress, 
            T.Name AS PhysicalNetwork_Name, 
            T.IpAddress AS PhysicalNetwork_IpAddress, 
            True AS _from0, 
            T.PhysicalMachine_PhysicalMachineID AS PhysicalMachinePhysicalNetwork_PhysicalMachine_PhysicalMachineID
        FROM WellaNorManagementModelStoreContainer.PhysicalNetworks AS T
    ) AS T1");
        }
        /// <summary>
        /// PhysicalStorages follows the PhysicalNetworks pattern with its own association,
        /// PhysicalMachinePhysicalStorage. Both queries point at PhysicalMachines, so a change to
        /// that set's key affects both. The column Type is used unbracketed here, unlike T.[Row] in
        /// PhysicalControllers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView128() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalStorages", @"
    SELECT VALUE -- Constructing PhysicalStorages
        [WellaNor.ManagementModel.PhysicalStorage](T1.PhysicalStorage_PhysicalStorageID, T1.PhysicalStorage_Capacity, T1.PhysicalStorage_Type, T1.PhysicalStorage_Name) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.PhysicalMachines, ROW(T1.PhysicalMachinePhysicalStorage_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]),[WellaNor.ManagementModel.PhysicalMachinePhysicalStorage],PhysicalStorage,PhysicalMachine) 
    FROM (
        SELECT 
            T.PhysicalStorageID AS PhysicalStorage_PhysicalStorageID, 
            T.Capacity AS PhysicalStorage_Capacity, 
            T.Type AS PhysicalStorage_Type, 
            T.Name AS PhysicalStorage_Name, 
            True AS _from0, 
            T.PhysicalMachine_PhysicalMachineID AS PhysicalMachinePhysicalStorage_PhysicalMachine_PhysicalMachineID
        FROM WellaNorManagementModelStoreContainer.PhysicalStorages AS T
    ) AS T1");
        }
        /// <summary>
        /// StorageCostProfiles maps four scalar columns and has no relationship clause. DiskCost is
        /// copied into the entity without conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView129() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StorageCostProfiles", @"
    SELECT VALUE -- Constructing StorageCostProfiles
        [WellaNor.ManagementModel.StorageCostProfile](T1.StorageCostProfile_Id, T1.StorageCostProfile_Name, T1.StorageCostProfile_Description, T1.StorageCostProfile_DiskCost)
    FROM (
        SELECT 
            T.Id AS StorageCostProfile_Id, 
            T.Name AS StorageCostProfile_Name, 
            T.Description AS StorageCostProfile_Description, 
            T.DiskCost AS StorageCostProfile_DiskCost, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.StorageCostProfiles AS T
    ) AS T1");
        }
        /// <summary>
        /// InterfaceTypes maps five scalar columns and has no relationship clause. EndpointType is
        /// a plain value here, not a reference to any endpoint entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView130() {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.InterfaceTypes", @"
    SELECT VALUE -- Constructing InterfaceTypes
        [WellaNor.ManagementModel.InterfaceType](T1.InterfaceType_InterfaceTypeId, T1.InterfaceType_EndpointType, T1.InterfaceType_DisplayName, T1.InterfaceType_Description, T1.InterfaceType_Url)
    FROM (
        SELECT 
            T.InterfaceTypeId AS InterfaceType_InterfaceTypeId, 
            T.EndpointType AS InterfaceType_EndpointType, 
            T.DisplayName AS InterfaceType_DisplayName, 
            T.Description AS InterfaceType_Description, 
            T.Url AS InterfaceType_Url, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.InterfaceTypes AS T
    ) AS T1");
        }
        /// <summary>
        /// VMSnapshots has two relationships: one to VirtualMachines through VirtualMachineID, and
        /// one back to the VMSnapshots set itself through ParentId, linking a snapshot to its
        /// parent. Both ends of the self-reference have type VMSnapshot, so the roles are told
        /// apart by name: VMSnapshot1 is the entity being built and VMSnapshot is the parent it
        /// points to. Example: a row with Id 9 and ParentId 4 yields snapshot 9, whose parent end
        /// refers to snapshot 4.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView131() {
            // VMSnapshots is both the set this view defines and, inside CREATEREF, the target set.
            // Parent references therefore resolve against the same set this query builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VMSnapshots", @"
    SELECT VALUE -- Constructing VMSnapshots
        [WellaNor.ManagementModel.VMSnapshot](T1.VMSnapshot_Id, T1.VMSnapshot_ExternalSnapshotId, T1.VMSnapshot_Name, T1.VMSnapshot_Description, T1.VMSnapshot_CreatedDatetime, T1.VMSnapshot_IsCurrentSnapshot, T1.VMSnapshot_IsMemorySnapshot) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[FK_VMSnapshots_VirtualMachine_VirtualMachineID.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementModel.FK_VMSnapshots_VirtualMachine_VirtualMachineID],VMSnapshot,VirtualMachine) 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VMSnapshots, ROW(T1.[FK_VMSnapshots_VMSnapshots_ParentId.VMSnapshot.Id]),[WellaNor.ManagementModel.VMSnapshot]),[WellaNor.ManagementModel.FK_VMSnapshots_VMSnapshots_ParentId],VMSnapshot1,VMSnapshot) 
    FROM (
        SELECT 
            T.Id AS VMSnapshot_Id, 
            T.ExternalSnapshotId AS VMSnapshot_ExternalSnapshotId, 
            T.Name AS VMSnapshot_Name, 
            T.Description AS VMSnapshot_Description, 
            T.CreatedDatetime AS VMSnapshot_CreatedDatetime, 
            T.IsCurrentSnapshot AS VMSnapshot_IsCurrentSnapshot, 
            T.IsMemorySnapshot AS VMSnapshot_IsMemorySnapshot, 
            True AS _from0, 
            T.VirtualMachineID AS [FK_VMSnapshots_VirtualMachine_VirtualMachineID.VirtualMachine.VirtualMachineID], 
            T.ParentId AS [FK_VMSnapshots_VMSnapshots_ParentId.VMSnapshot.Id]
        FROM WellaNorManagementModelStoreContainer.VMSnapshots AS T
    ) AS T1");
        }
    }
}
