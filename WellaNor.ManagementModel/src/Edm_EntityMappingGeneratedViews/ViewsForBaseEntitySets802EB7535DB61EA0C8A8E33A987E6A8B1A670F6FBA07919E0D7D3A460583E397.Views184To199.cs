/*
 * Supplies Entity Framework mapping views for sixteen association sets of the
 * ManagementModelEntities container, each as an Entity SQL query that rebuilds association
 * instances from rows of a store table. Every private method returns a key/value pair: the key
 * names the association set the view belongs to, and the value is the query text. Each query has
 * the same layered shape. The innermost SELECT reads the two key columns from one table of
 * WellaNorManagementModelStoreContainer, and can drop rows whose foreign key is null. The next two
 * layers turn each key into an entity reference with CreateRef. The outermost SELECT VALUE builds
 * the association type from the two references. No method reads or writes shared state, so they
 * can be called in any order and any number of times.
 */
using System;

namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for VirtualMachine_StaticIPv4Address. No link table is used: the pairs
        /// come from the StaticIPv4Address table's own VirtualMachineID column. Addresses whose
        /// VirtualMachineID is null produce no association.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView184()
        {
            // Query layers, innermost first. T1 reads VirtualMachineID and ID from each
            // StaticIPv4Address row that has a VirtualMachineID. T2 wraps ID in a reference into
            // StaticIPv4Addresses. T3 wraps VirtualMachineID in a reference into VirtualMachines.
            // SELECT VALUE then constructs the association from both references. For example, a
            // row with ID 7 and VirtualMachineID 3 gives one association linking machine 3 to
            // address 7. The value is a verbatim string, so a double quote added to the query
            // would have to be written twice.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.VirtualMachine_StaticIPv4Address", @"
    SELECT VALUE -- Constructing VirtualMachine_StaticIPv4Address
        [WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address](T3.[VirtualMachine_StaticIPv4Address.VirtualMachine], T3.[VirtualMachine_StaticIPv4Address.StaticIPv4Address])
    FROM (
        SELECT -- Constructing VirtualMachine
            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[VirtualMachine_StaticIPv4Address.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [VirtualMachine_StaticIPv4Address.VirtualMachine], 
            T2.[VirtualMachine_StaticIPv4Address.StaticIPv4Address]
        FROM (
            SELECT -- Constructing StaticIPv4Address
                CreateRef(ManagementModelEntities.StaticIPv4Addresses, row(T1.[VirtualMachine_StaticIPv4Address.StaticIPv4Address.ID]),[WellaNor.ManagementModel.StaticIPv4Address]) AS [VirtualMachine_StaticIPv4Address.StaticIPv4Address], 
                T1.[VirtualMachine_StaticIPv4Address.VirtualMachine.VirtualMachineID]
            FROM (
                SELECT 
                    T.VirtualMachineID AS [VirtualMachine_StaticIPv4Address.VirtualMachine.VirtualMachineID], 
                    T.ID AS [VirtualMachine_StaticIPv4Address.StaticIPv4Address.ID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.StaticIPv4Address AS T
                WHERE T.VirtualMachineID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for StaticIPv4NetworkProfile_StaticIPv4Range from the
        /// StaticIPv4NetworkProfileID column of the StaticIPv4Range table. Unlike the address view
        /// above, the query has no IS NOT NULL filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView185()
        {
            // With no WHERE clause, every StaticIPv4Range row yields exactly one association. For
            // example, range 12 with StaticIPv4NetworkProfileID 4 becomes the pair (profile 4,
            // range 12). The range end is referenced first, in T2, and the profile end second, in
            // T3. The constructor still takes the profile reference as its first argument, so
            // argument order follows the association's end order, not the nesting order.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.StaticIPv4NetworkProfile_StaticIPv4Range", @"
    SELECT VALUE -- Constructing StaticIPv4NetworkProfile_StaticIPv4Range
        [WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range](T3.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile], T3.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4Range])
    FROM (
        SELECT -- Constructing StaticIPv4NetworkProfile
            CreateRef(ManagementModelEntities.StaticIPv4NetworkProfiles, row(T2.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile.ID]),[WellaNor.ManagementModel.StaticIPv4NetworkProfile]) AS [StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile], 
            T2.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4Range]
        FROM (
            SELECT -- Constructing StaticIPv4Range
                CreateRef(ManagementModelEntities.StaticIPv4Ranges, row(T1.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4Range.ID]),[WellaNor.ManagementModel.StaticIPv4Range]) AS [StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4Range], 
                T1.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile.ID]
            FROM (
                SELECT 
                    T.StaticIPv4NetworkProfileID AS [StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile.ID], 
                    T.ID AS [StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4Range.ID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.StaticIPv4Range AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for Agent_DataCollectionStatus. The agent key is stored on the
        /// DataCollectionStatus table, so each status row with an AgentID contributes one pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView186()
        {
            // The agent reference points into the entity set ManagementModelEntities.Agent and the
            // status reference into DataCollectionStatuses. These set names must match the
            // conceptual container exactly, or the query will not resolve. For example, status row
            // 20 with AgentID 5 gives (agent 5, status 20). Rows with a null AgentID are dropped
            // in T1.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.Agent_DataCollectionStatus", @"
    SELECT VALUE -- Constructing Agent_DataCollectionStatus
        [WellaNor.ManagementModel.Agent_DataCollectionStatus](T3.[Agent_DataCollectionStatus.Agent], T3.[Agent_DataCollectionStatus.DataCollectionStatus])
    FROM (
        SELECT -- Constructing Agent
            CreateRef(ManagementModelEntities.Agent, row(T2.[Agent_DataCollectionStatus.Agent.AgentID]),[WellaNor.ManagementModel.Agent]) AS [Agent_DataCollectionStatus.Agent], 
            T2.[Agent_DataCollectionStatus.DataCollectionStatus]
        FROM (
            SELECT -- Constructing DataCollectionStatus
                CreateRef(ManagementModelEntities.DataCollectionStatuses, row(T1.[Agent_DataCollectionStatus.DataCollectionStatus.DataCollectionStatusID]),[WellaNor.ManagementModel.DataCollectionStatus]) AS [Agent_DataCollectionStatus.DataCollectionStatus], 
                T1.[Agent_DataCollectionStatus.Agent.AgentID]
            FROM (
                SELECT 
                    T.AgentID AS [Agent_DataCollectionStatus.Agent.AgentID], 
                    T.DataCollectionStatusID AS [Agent_DataCollectionStatus.DataCollectionStatus.DataCollectionStatusID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.DataCollectionStatus AS T
                WHERE T.AgentID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for FilterSpecGroup_FilterSpecGroup, which links the FilterSpecGroup
        /// table to itself. Both ends reference the same entity set, FilterSpecGroups.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView187()
        {
            // The first end, FilterSpecGroup, takes its key from DependsOnFilterSpecGroupID, while
            // the second end, FilterSpecGroup1, takes the row's own FilterSpecGroupID. So if group
            // 9 depends on group 2, the row produces the association (group 2, group 9). Groups
            // with no dependency are filtered out in T1. Swapping the two columns would reverse
            // the direction of every link.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.FilterSpecGroup_FilterSpecGroup", @"
    SELECT VALUE -- Constructing FilterSpecGroup_FilterSpecGroup
        [WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup](T3.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup], T3.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup1])
    FROM (
        SELECT -- Constructing FilterSpecGroup
            CreateRef(ManagementModelEntities.FilterSpecGroups, row(T2.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup.FilterSpecGroupID]),[WellaNor.ManagementModel.FilterSpecGroup]) AS [FilterSpecGroup_FilterSpecGroup.FilterSpecGroup], 
            T2.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup1]
        FROM (
            SELECT -- Constructing FilterSpecGroup1
                CreateRef(ManagementModelEntities.FilterSpecGroups, row(T1.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup1.FilterSpecGroupID]),[WellaNor.ManagementModel.FilterSpecGroup]) AS [FilterSpecGroup_FilterSpecGroup.FilterSpecGroup1], 
                T1.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup.FilterSpecGroupID]
            FROM (
                SELECT 
                    T.DependsOnFilterSpecGroupID AS [FilterSpecGroup_FilterSpecGroup.FilterSpecGroup.FilterSpecGroupID], 
                    T.FilterSpecGroupID AS [FilterSpecGroup_FilterSpecGroup.FilterSpecGroup1.FilterSpecGroupID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.FilterSpecGroup AS T
                WHERE T.DependsOnFilterSpecGroupID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for FilterSpec_DataCollectionStatus. The DataCollectionStatus table also
        /// feeds Agent_DataCollectionStatus above, through a different column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView188()
        {
            // Only status rows whose FilterSpecID is set contribute. A status row with both
            // AgentID and FilterSpecID set therefore appears in this view and in the Agent view.
            // For example, status 20 with FilterSpecID 11 gives the pair (filter spec 11, status
            // 20).
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.FilterSpec_DataCollectionStatus", @"
    SELECT VALUE -- Constructing FilterSpec_DataCollectionStatus
        [WellaNor.ManagementModel.FilterSpec_DataCollectionStatus](T3.[FilterSpec_DataCollectionStatus.FilterSpec], T3.[FilterSpec_DataCollectionStatus.DataCollectionStatus])
    FROM (
        SELECT -- Constructing FilterSpec
            CreateRef(ManagementModelEntities.FilterSpecs, row(T2.[FilterSpec_DataCollectionStatus.FilterSpec.FilterSpecID]),[WellaNor.ManagementModel.FilterSpec]) AS [FilterSpec_DataCollectionStatus.FilterSpec], 
            T2.[FilterSpec_DataCollectionStatus.DataCollectionStatus]
        FROM (
            SELECT -- Constructing DataCollectionStatus
                CreateRef(ManagementModelEntities.DataCollectionStatuses, row(T1.[FilterSpec_DataCollectionStatus.DataCollectionStatus.DataCollectionStatusID]),[WellaNor.ManagementModel.DataCollectionStatus]) AS [FilterSpec_DataCollectionStatus.DataCollectionStatus], 
                T1.[FilterSpec_DataCollectionStatus.FilterSpec.FilterSpecID]
            FROM (
                SELECT 
                    T.FilterSpecID AS [FilterSpec_DataCollectionStatus.FilterSpec.FilterSpecID], 
                    T.DataCollectionStatusID AS [FilterSpec_DataCollectionStatus.DataCollectionStatus.DataCollectionStatusID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.DataCollectionStatus AS T
                WHERE T.FilterSpecID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for FilterSpecGroup_FilterSpec from the FilterSpecGroupID column carried
        /// on each FilterSpec row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView189()
        {
            // The query has no null filter, so each FilterSpec row yields one pair. For example,
            // filter spec 11 with FilterSpecGroupID 3 becomes (group 3, spec 11). The group
            // reference goes into FilterSpecGroups and the spec reference into FilterSpecs.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.FilterSpecGroup_FilterSpec", @"
    SELECT VALUE -- Constructing FilterSpecGroup_FilterSpec
        [WellaNor.ManagementModel.FilterSpecGroup_FilterSpec](T3.[FilterSpecGroup_FilterSpec.FilterSpecGroup], T3.[FilterSpecGroup_FilterSpec.FilterSpec])
    FROM (
        SELECT -- Constructing FilterSpecGroup
            CreateRef(ManagementModelEntities.FilterSpecGroups, row(T2.[FilterSpecGroup_FilterSpec.FilterSpecGroup.FilterSpecGroupID]),[WellaNor.ManagementModel.FilterSpecGroup]) AS [FilterSpecGroup_FilterSpec.FilterSpecGroup], 
            T2.[FilterSpecGroup_FilterSpec.FilterSpec]
        FROM (
            SELECT -- Constructing FilterSpec
                CreateRef(ManagementModelEntities.FilterSpecs, row(T1.[FilterSpecGroup_FilterSpec.FilterSpec.FilterSpecID]),[WellaNor.ManagementModel.FilterSpec]) AS [FilterSpecGroup_FilterSpec.FilterSpec], 
                T1.[FilterSpecGroup_FilterSpec.FilterSpecGroup.FilterSpecGroupID]
            FROM (
                SELECT 
                    T.FilterSpecGroupID AS [FilterSpecGroup_FilterSpec.FilterSpecGroup.FilterSpecGroupID], 
                    T.FilterSpecID AS [FilterSpecGroup_FilterSpec.FilterSpec.FilterSpecID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.FilterSpec AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for ManagementEndpointManagementEndpointProperty from the
        /// ManagementEndpointProperties table. That table supplies both keys, ManagementEndpointID
        /// and ManagementEndpointPropertyID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView190()
        {
            // Here the intermediate column aliases are plain identifiers joined with underscores
            // rather than bracketed dotted names. The outer layers must refer to exactly the alias
            // the inner layer defines. Each table row gives one pair. For example, endpoint 1 with
            // property 8 gives (endpoint 1, property 8). There is no WHERE clause.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.ManagementEndpointManagementEndpointProperty", @"
    SELECT VALUE -- Constructing ManagementEndpointManagementEndpointProperty
        [WellaNor.ManagementModel.ManagementEndpointManagementEndpointProperty](T3.ManagementEndpointManagementEndpointProperty_ManagementEndpoint, T3.ManagementEndpointManagementEndpointProperty_ManagementEndpointProperty)
    FROM (
        SELECT -- Constructing ManagementEndpoint
            CreateRef(ManagementModelEntities.ManagementEndpoints, row(T2.ManagementEndpointManagementEndpointProperty_ManagementEndpoint_ManagementEndpointID),[WellaNor.ManagementModel.ManagementEndpoint]) AS ManagementEndpointManagementEndpointProperty_ManagementEndpoint, 
            T2.ManagementEndpointManagementEndpointProperty_ManagementEndpointProperty
        FROM (
            SELECT -- Constructing ManagementEndpointProperty
                CreateRef(ManagementModelEntities.ManagementEndpointProperties, row(T1.ManagementEndpointManagementEndpointProperty_ManagementEndpointProperty_ManagementEndpointPropertyID),[WellaNor.ManagementModel.ManagementEndpointProperty]) AS ManagementEndpointManagementEndpointProperty_ManagementEndpointProperty, 
                T1.ManagementEndpointManagementEndpointProperty_ManagementEndpoint_ManagementEndpointID
            FROM (
                SELECT 
                    T.ManagementEndpointID AS ManagementEndpointManagementEndpointProperty_ManagementEndpoint_ManagementEndpointID, 
                    T.ManagementEndpointPropertyID AS ManagementEndpointManagementEndpointProperty_ManagementEndpointProperty_ManagementEndpointPropertyID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.ManagementEndpointProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for PhysicalMachinePhysicalMachineProperty from the
        /// PhysicalMachineProperties table, following the same pattern as the management endpoint
        /// view above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView191()
        {
            // T1 projects PhysicalMachineID and PhysicalMachinePropertyID from every row, with no
            // filter. The references are built into PhysicalMachines and
            // PhysicalMachineProperties. Aliases use underscores, so any rename has to be applied
            // consistently across all three layers.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.PhysicalMachinePhysicalMachineProperty", @"
    SELECT VALUE -- Constructing PhysicalMachinePhysicalMachineProperty
        [WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty](T3.PhysicalMachinePhysicalMachineProperty_PhysicalMachine, T3.PhysicalMachinePhysicalMachineProperty_PhysicalMachineProperty)
    FROM (
        SELECT -- Constructing PhysicalMachine
            CreateRef(ManagementModelEntities.PhysicalMachines, row(T2.PhysicalMachinePhysicalMachineProperty_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]) AS PhysicalMachinePhysicalMachineProperty_PhysicalMachine, 
            T2.PhysicalMachinePhysicalMachineProperty_PhysicalMachineProperty
        FROM (
            SELECT -- Constructing PhysicalMachineProperty
                CreateRef(ManagementModelEntities.PhysicalMachineProperties, row(T1.PhysicalMachinePhysicalMachineProperty_PhysicalMachineProperty_PhysicalMachinePropertyID),[WellaNor.ManagementModel.PhysicalMachineProperty]) AS PhysicalMachinePhysicalMachineProperty_PhysicalMachineProperty, 
                T1.PhysicalMachinePhysicalMachineProperty_PhysicalMachine_PhysicalMachineID
            FROM (
                SELECT 
                    T.PhysicalMachineID AS PhysicalMachinePhysicalMachineProperty_PhysicalMachine_PhysicalMachineID, 
                    T.PhysicalMachinePropertyID AS PhysicalMachinePhysicalMachineProperty_PhysicalMachineProperty_PhysicalMachinePropertyID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalMachineProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for DataCollectionStatus_WorkItem. The status key is read from the
        /// WorkItem table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView192()
        {
            // Only work items with a non-null DataCollectionStatusID contribute. For example, work
            // item 30 with DataCollectionStatusID 20 gives (status 20, work item 30). The work
            // item reference targets the entity set named ManagementModelEntities.WorkItem.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.DataCollectionStatus_WorkItem", @"
    SELECT VALUE -- Constructing DataCollectionStatus_WorkItem
        [WellaNor.ManagementModel.DataCollectionStatus_WorkItem](T3.[DataCollectionStatus_WorkItem.DataCollectionStatus], T3.[DataCollectionStatus_WorkItem.WorkItem])
    FROM (
        SELECT -- Constructing DataCollectionStatus
            CreateRef(ManagementModelEntities.DataCollectionStatuses, row(T2.[DataCollectionStatus_WorkItem.DataCollectionStatus.DataCollectionStatusID]),[WellaNor.ManagementModel.DataCollectionStatus]) AS [DataCollectionStatus_WorkItem.DataCollectionStatus], 
            T2.[DataCollectionStatus_WorkItem.WorkItem]
        FROM (
            SELECT -- Constructing WorkItem
                CreateRef(ManagementModelEntities.WorkItem, row(T1.[DataCollectionStatus_WorkItem.WorkItem.WorkItemID]),[WellaNor.ManagementModel.WorkItem]) AS [DataCollectionStatus_WorkItem.WorkItem], 
                T1.[DataCollectionStatus_WorkItem.DataCollectionStatus.DataCollectionStatusID]
            FROM (
                SELECT 
                    T.DataCollectionStatusID AS [DataCollectionStatus_WorkItem.DataCollectionStatus.DataCollectionStatusID], 
                    T.WorkItemID AS [DataCollectionStatus_WorkItem.WorkItem.WorkItemID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.WorkItem AS T
                WHERE T.DataCollectionStatusID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for Host_HostNic from the HostID column on each HostNic row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView193()
        {
            // With no WHERE clause, every HostNic row produces one association. For example, NIC 6
            // on host 2 yields (host 2, NIC 6). The NIC reference is keyed by HostNicID into
            // HostNics, and the host reference by HostID into Hosts.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.Host_HostNic", @"
    SELECT VALUE -- Constructing Host_HostNic
        [WellaNor.ManagementModel.Host_HostNic](T3.[Host_HostNic.Host], T3.[Host_HostNic.HostNic])
    FROM (
        SELECT -- Constructing Host
            CreateRef(ManagementModelEntities.Hosts, row(T2.[Host_HostNic.Host.HostID]),[WellaNor.ManagementModel.Host]) AS [Host_HostNic.Host], 
            T2.[Host_HostNic.HostNic]
        FROM (
            SELECT -- Constructing HostNic
                CreateRef(ManagementModelEntities.HostNics, row(T1.[Host_HostNic.HostNic.HostNicID]),[WellaNor.ManagementModel.HostNic]) AS [Host_HostNic.HostNic], 
                T1.[Host_HostNic.Host.HostID]
            FROM (
                SELECT 
                    T.HostID AS [Host_HostNic.Host.HostID], 
                    T.HostNicID AS [Host_HostNic.HostNic.HostNicID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostNic AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for HostToStorage_VMDiskHardware from the HostToStorageID column of the
        /// VMDiskHardware table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView194()
        {
            // The VMDiskHardware end is keyed by the table's VMToStorageID column, which the alias
            // records as the entity's key member. For example, a row with VMToStorageID 15 and
            // HostToStorageID 4 gives (host storage 4, disk 15). Rows with a null HostToStorageID
            // are excluded.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.HostToStorage_VMDiskHardware", @"
    SELECT VALUE -- Constructing HostToStorage_VMDiskHardware
        [WellaNor.ManagementModel.HostToStorage_VMDiskHardware](T3.[HostToStorage_VMDiskHardware.HostToStorage], T3.[HostToStorage_VMDiskHardware.VMDiskHardware])
    FROM (
        SELECT -- Constructing HostToStorage
            CreateRef(ManagementModelEntities.HostToStorage, row(T2.[HostToStorage_VMDiskHardware.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [HostToStorage_VMDiskHardware.HostToStorage], 
            T2.[HostToStorage_VMDiskHardware.VMDiskHardware]
        FROM (
            SELECT -- Constructing VMDiskHardware
                CreateRef(ManagementModelEntities.VMDiskHardwares, row(T1.[HostToStorage_VMDiskHardware.VMDiskHardware.VMToStorageID]),[WellaNor.ManagementModel.VMDiskHardware]) AS [HostToStorage_VMDiskHardware.VMDiskHardware], 
                T1.[HostToStorage_VMDiskHardware.HostToStorage.HostToStorageID]
            FROM (
                SELECT 
                    T.HostToStorageID AS [HostToStorage_VMDiskHardware.HostToStorage.HostToStorageID], 
                    T.VMToStorageID AS [HostToStorage_VMDiskHardware.VMDiskHardware.VMToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VMDiskHardware AS T
                WHERE T.HostToStorageID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for VirtualMachine_VMDiskHardware, which also reads the VMDiskHardware
        /// table but uses the VirtualMachineID column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView195()
        {
            // A disk row appears here only when VirtualMachineID is non-null, and in the
            // HostToStorage view above only when HostToStorageID is non-null. So one row can feed
            // both, either or neither. For example, disk 15 on machine 3 gives (machine 3, disk
            // 15).
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.VirtualMachine_VMDiskHardware", @"
    SELECT VALUE -- Constructing VirtualMachine_VMDiskHardware
        [WellaNor.ManagementModel.VirtualMachine_VMDiskHardware](T3.[VirtualMachine_VMDiskHardware.VirtualMachine], T3.[VirtualMachine_VMDiskHardware.VMDiskHardware])
    FROM (
        SELECT -- Constructing VirtualMachine
            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[VirtualMachine_VMDiskHardware.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [VirtualMachine_VMDiskHardware.VirtualMachine], 
            T2.[VirtualMachine_VMDiskHardware.VMDiskHardware]
        FROM (
            SELECT -- Constructing VMDiskHardware
                CreateRef(ManagementModelEntities.VMDiskHardwares, row(T1.[VirtualMachine_VMDiskHardware.VMDiskHardware.VMToStorageID]),[WellaNor.ManagementModel.VMDiskHardware]) AS [VirtualMachine_VMDiskHardware.VMDiskHardware], 
                T1.[VirtualMachine_VMDiskHardware.VirtualMachine.VirtualMachineID]
            FROM (
                SELECT 
                    T.VirtualMachineID AS [VirtualMachine_VMDiskHardware.VirtualMachine.VirtualMachineID], 
                    T.VMToStorageID AS [VirtualMachine_VMDiskHardware.VMDiskHardware.VMToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VMDiskHardware AS T
                WHERE T.VirtualMachineID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for AdminGroupToHost from the AdminGroupToHost table, which holds an
        /// EnterpriseAdminID and a HostID in each row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView196()
        {
            // The first end is named EnterpriseAdminGroups and refers to set
            // EnterpriseAdminGroups, but its entity type is the singular EnterpriseAdminGroup,
            // keyed by EnterpriseAdminID. Each row becomes one pair. For example, admin group 2
            // with host 9 gives (group 2, host 9).
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.AdminGroupToHost", @"
    SELECT VALUE -- Constructing AdminGroupToHost
        [WellaNor.ManagementModel.AdminGroupToHost](T3.AdminGroupToHost_EnterpriseAdminGroups, T3.AdminGroupToHost_Host)
    FROM (
        SELECT -- Constructing EnterpriseAdminGroups
            CreateRef(ManagementModelEntities.EnterpriseAdminGroups, row(T2.AdminGroupToHost_EnterpriseAdminGroups_EnterpriseAdminID),[WellaNor.ManagementModel.EnterpriseAdminGroup]) AS AdminGroupToHost_EnterpriseAdminGroups, 
            T2.AdminGroupToHost_Host
        FROM (
            SELECT -- Constructing Host
                CreateRef(ManagementModelEntities.Hosts, row(T1.AdminGroupToHost_Host_HostID),[WellaNor.ManagementModel.Host]) AS AdminGroupToHost_Host, 
                T1.AdminGroupToHost_EnterpriseAdminGroups_EnterpriseAdminID
            FROM (
                SELECT 
                    T.EnterpriseAdminID AS AdminGroupToHost_EnterpriseAdminGroups_EnterpriseAdminID, 
                    T.HostID AS AdminGroupToHost_Host_HostID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.AdminGroupToHost AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for HostNic_VMToNetwork from the HostNicID column on each VMToNetwork
        /// row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView197()
        {
            // No filter is applied, so every VMToNetwork row yields one pair. For example,
            // VMToNetworkID 40 with HostNicID 6 gives (NIC 6, link 40). The second reference
            // targets the entity set named VMToNetwork.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.HostNic_VMToNetwork", @"
    SELECT VALUE -- Constructing HostNic_VMToNetwork
        [WellaNor.ManagementModel.HostNic_VMToNetwork](T3.[HostNic_VMToNetwork.HostNic], T3.[HostNic_VMToNetwork.VMToNetwork])
    FROM (
        SELECT -- Constructing HostNic
            CreateRef(ManagementModelEntities.HostNics, row(T2.[HostNic_VMToNetwork.HostNic.HostNicID]),[WellaNor.ManagementModel.HostNic]) AS [HostNic_VMToNetwork.HostNic], 
            T2.[HostNic_VMToNetwork.VMToNetwork]
        FROM (
            SELECT -- Constructing VMToNetwork
                CreateRef(ManagementModelEntities.VMToNetwork, row(T1.[HostNic_VMToNetwork.VMToNetwork.VMToNetworkID]),[WellaNor.ManagementModel.VMToNetwork]) AS [HostNic_VMToNetwork.VMToNetwork], 
                T1.[HostNic_VMToNetwork.HostNic.HostNicID]
            FROM (
                SELECT 
                    T.HostNicID AS [HostNic_VMToNetwork.HostNic.HostNicID], 
                    T.VMToNetworkID AS [HostNic_VMToNetwork.VMToNetwork.VMToNetworkID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VMToNetwork AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for VirtualMachine_VMToNetwork, which also reads the VMToNetwork table,
        /// this time through its VirtualMachineID column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView198()
        {
            // Like the HostNic view, this view has no WHERE clause, so each VMToNetwork row
            // appears in both. For example, row 40 with VirtualMachineID 3 gives (machine 3, link
            // 40).
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.VirtualMachine_VMToNetwork", @"
    SELECT VALUE -- Constructing VirtualMachine_VMToNetwork
        [WellaNor.ManagementModel.VirtualMachine_VMToNetwork](T3.[VirtualMachine_VMToNetwork.VirtualMachine], T3.[VirtualMachine_VMToNetwork.VMToNetwork])
    FROM (
        SELECT -- Constructing VirtualMachine
            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[VirtualMachine_VMToNetwork.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [VirtualMachine_VMToNetwork.VirtualMachine], 
            T2.[VirtualMachine_VMToNetwork.VMToNetwork]
        FROM (
            SELECT -- Constructing VMToNetwork
                CreateRef(ManagementModelEntities.VMToNetwork, row(T1.[VirtualMachine_VMToNetwork.VMToNetwork.VMToNetworkID]),[WellaNor.ManagementModel.VMToNetwork]) AS [VirtualMachine_VMToNetwork.VMToNetwork], 
                T1.[VirtualMachine_VMToNetwork.VirtualMachine.VirtualMachineID]
            FROM (
                SELECT 
                    T.VirtualMachineID AS [VirtualMachine_VMToNetwork.VirtualMachine.VirtualMachineID], 
                    T.VMToNetworkID AS [VirtualMachine_VMToNetwork.VMToNetwork.VMToNetworkID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VMToNetwork AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Builds the view for WorkflowInfo_WorkflowStateEvent from the WorkflowInfoId column on
        /// each WorkflowStateEvent row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView199()
        {
            // The table column WorkflowInfoId feeds the WorkflowInfo key member WorkflowID, so the
            // column name and key name differ only here. References go into WorkflowInfoes and
            // WorkflowStateEvents. For example, event 50 of workflow 7 gives (workflow 7, event
            // 50). There is no null filter, so every event row yields an association.
            return new System.Collections.Generic.KeyValuePair<String, String>("ManagementModelEntities.WorkflowInfo_WorkflowStateEvent", @"
    SELECT VALUE -- Constructing WorkflowInfo_WorkflowStateEvent
        [WellaNor.ManagementModel.WorkflowInfo_WorkflowStateEvent](T3.[WorkflowInfo_WorkflowStateEvent.WorkflowInfo], T3.[WorkflowInfo_WorkflowStateEvent.WorkflowStateEvent])
    FROM (
        SELECT -- Constructing WorkflowInfo
            CreateRef(ManagementModelEntities.WorkflowInfoes, row(T2.[WorkflowInfo_WorkflowStateEvent.WorkflowInfo.WorkflowID]),[WellaNor.ManagementModel.WorkflowInfo]) AS [WorkflowInfo_WorkflowStateEvent.WorkflowInfo], 
            T2.[WorkflowInfo_WorkflowStateEvent.WorkflowStateEvent]
        FROM (
            SELECT -- Constructing WorkflowStateEvent
                CreateRef(ManagementModelEntities.WorkflowStateEvents, row(T1.[WorkflowInfo_WorkflowStateEvent.WorkflowStateEvent.WorkflowStateEventId]),[WellaNor.ManagementModel.WorkflowStateEvent]) AS [WorkflowInfo_WorkflowStateEvent.WorkflowStateEvent], 
                T1.[WorkflowInfo_WorkflowStateEvent.WorkflowInfo.WorkflowID]
            FROM (
                SELECT 
                    T.WorkflowInfoId AS [WorkflowInfo_WorkflowStateEvent.WorkflowInfo.WorkflowID], 
                    T.WorkflowStateEventId AS [WorkflowInfo_WorkflowStateEvent.WorkflowStateEvent.WorkflowStateEventId], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.WorkflowStateEvent AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
    
    #endregion
}
