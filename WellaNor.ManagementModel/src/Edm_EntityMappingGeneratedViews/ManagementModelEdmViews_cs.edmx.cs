/*
 * Supplies pre-built Entity SQL mapping views, one per association set of the
 * ManagementModelEntities container, to the Entity Framework view container this partial class
 * derives from. Each method returns a pair whose key names the association set and whose value is
 * the query that builds that set's association instances from one store table in
 * WellaNorManagementModelStoreContainer. Every query has the same three nested levels. The
 * innermost level reads the two key columns, the middle wraps one key in CreateRef, and the outer
 * level wraps the other key and calls the association type's constructor. The methods share no
 * state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Data.EntityClient;

	public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for GroupToTemplate1 from the GroupToTemplate table, in which each row
        /// holds one ProvisioningGroup key and one VirtualMachineTemplate key.
        /// </summary>
        private KeyValuePair<string, string> GetView167()
        {
            // There is no WHERE clause, so each GroupToTemplate row yields exactly one
            // association. For example, a row with GroupID 4 and VirtualMachineTemplateID 9 links
            // group 4 to template 9. The constructor arguments are positional: the
            // ProvisioningGroup ref must come first and the template ref second.
            return new KeyValuePair<string, string>("ManagementModelEntities.GroupToTemplate1",
			@"
    SELECT VALUE -- Constructing GroupToTemplate1
        [WellaNor.ManagementModel.GroupToTemplate1](T3.GroupToTemplate1_ProvisioningGroup, T3.GroupToTemplate1_VirtualMachineTemplate)
    FROM (
        SELECT -- Constructing ProvisioningGroup
            CreateRef(ManagementModelEntities.ProvisioningGroups, row(T2.GroupToTemplate1_ProvisioningGroup_GroupID),[WellaNor.ManagementModel.ProvisioningGroup]) AS GroupToTemplate1_ProvisioningGroup, 
            T2.GroupToTemplate1_VirtualMachineTemplate
        FROM (
            SELECT -- Constructing VirtualMachineTemplate
                CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T1.GroupToTemplate1_VirtualMachineTemplate_VirtualMachineTemplateID),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS GroupToTemplate1_VirtualMachineTemplate, 
                T1.GroupToTemplate1_ProvisioningGroup_GroupID
            FROM (
                SELECT 
                    T.GroupID AS GroupToTemplate1_ProvisioningGroup_GroupID, 
                    T.VirtualMachineTemplateID AS GroupToTemplate1_VirtualMachineTemplate_VirtualMachineTemplateID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.GroupToTemplate AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Agent_Host from the Host table's nullable ProvisioningAgentID
        /// column, so this association has no separate link table.
        /// </summary>
        private KeyValuePair<string, string> GetView168()
        {
            // The IS NOT NULL filter keeps hosts without an agent out of the set. A Host row with
            // HostID 7 and ProvisioningAgentID 3 yields an Agent_Host that links Agent 3 to Host
            // 7. A row with a null ProvisioningAgentID yields no association. The
            // ProvisioningAgentID column is renamed to the Agent end's key AgentID.
            return new KeyValuePair<string, string>("ManagementModelEntities.Agent_Host",
			@"
    SELECT VALUE -- Constructing Agent_Host
        [WellaNor.ManagementModel.Agent_Host](T3.[Agent_Host.Agent], T3.[Agent_Host.Host])
    FROM (
        SELECT -- Constructing Agent
            CreateRef(ManagementModelEntities.Agent, row(T2.[Agent_Host.Agent.AgentID]),[WellaNor.ManagementModel.Agent]) AS [Agent_Host.Agent], 
            T2.[Agent_Host.Host]
        FROM (
            SELECT -- Constructing Host
                CreateRef(ManagementModelEntities.Hosts, row(T1.[Agent_Host.Host.HostID]),[WellaNor.ManagementModel.Host]) AS [Agent_Host.Host], 
                T1.[Agent_Host.Agent.AgentID]
            FROM (
                SELECT 
                    T.ProvisioningAgentID AS [Agent_Host.Agent.AgentID], 
                    T.HostID AS [Agent_Host.Host.HostID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.Host AS T
                WHERE T.ProvisioningAgentID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Host_HostToStorage from the HostToStorage table, pairing each row's
        /// own key with the HostID it carries.
        /// </summary>
        private KeyValuePair<string, string> GetView169()
        {
            // There is no filter, so every HostToStorage row produces one association to its host.
            // The HostToStorage entity set is named in singular form here and in 91 and 193. A
            // CreateRef set name must match the container's entity set name exactly, or the ref
            // cannot be resolved.
            return new KeyValuePair<string, string>("ManagementModelEntities.Host_HostToStorage",
			@"
    SELECT VALUE -- Constructing Host_HostToStorage
        [WellaNor.ManagementModel.Host_HostToStorage](T3.[Host_HostToStorage.Host], T3.[Host_HostToStorage.HostToStorage])
    FROM (
        SELECT -- Constructing Host
            CreateRef(ManagementModelEntities.Hosts, row(T2.[Host_HostToStorage.Host.HostID]),[WellaNor.ManagementModel.Host]) AS [Host_HostToStorage.Host], 
            T2.[Host_HostToStorage.HostToStorage]
        FROM (
            SELECT -- Constructing HostToStorage
                CreateRef(ManagementModelEntities.HostToStorage, row(T1.[Host_HostToStorage.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [Host_HostToStorage.HostToStorage], 
                T1.[Host_HostToStorage.Host.HostID]
            FROM (
                SELECT 
                    T.HostID AS [Host_HostToStorage.Host.HostID], 
                    T.HostToStorageID AS [Host_HostToStorage.HostToStorage.HostToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostToStorage AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Storage_HostToStorage. It reads the same HostToStorage table as
        /// GetView169 but takes the StorageID column instead of HostID.
        /// </summary>
        private KeyValuePair<string, string> GetView170()
        {
            // Taken together with the view from GetView169, each HostToStorage row is linked both
            // to one Host and to one Storage. That makes the row act as the middle entity between
            // the two. There is no filter, so every row appears in both sets.
            return new KeyValuePair<string, string>("ManagementModelEntities.Storage_HostToStorage",
			@"
    SELECT VALUE -- Constructing Storage_HostToStorage
        [WellaNor.ManagementModel.Storage_HostToStorage](T3.[Storage_HostToStorage.Storage], T3.[Storage_HostToStorage.HostToStorage])
    FROM (
        SELECT -- Constructing Storage
            CreateRef(ManagementModelEntities.Storage, row(T2.[Storage_HostToStorage.Storage.StorageID]),[WellaNor.ManagementModel.Storage]) AS [Storage_HostToStorage.Storage], 
            T2.[Storage_HostToStorage.HostToStorage]
        FROM (
            SELECT -- Constructing HostToStorage
                CreateRef(ManagementModelEntities.HostToStorage, row(T1.[Storage_HostToStorage.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [Storage_HostToStorage.HostToStorage], 
                T1.[Storage_HostToStorage.Storage.StorageID]
            FROM (
                SELECT 
                    T.StorageID AS [Storage_HostToStorage.Storage.StorageID], 
                    T.HostToStorageID AS [Storage_HostToStorage.HostToStorage.HostToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostToStorage AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for FK_Group_HostNamePrefix from the ProvisioningGroup table's nullable
        /// HostnamePrefixID column.
        /// </summary>
        private KeyValuePair<string, string> GetView171()
        {
            // Only groups with a non-null HostnamePrefixID yield an association. The
            // HostNamePrefix ref is passed first and the ProvisioningGroup ref second, following
            // the association's end order. Swapping the two arguments would put each ref on the
            // wrong end.
            return new KeyValuePair<string, string>("ManagementModelEntities.FK_Group_HostNamePrefix",
			@"
    SELECT VALUE -- Constructing FK_Group_HostNamePrefix
        [WellaNor.ManagementModel.FK_Group_HostNamePrefix](T3.[FK_Group_HostNamePrefix.HostNamePrefix], T3.[FK_Group_HostNamePrefix.ProvisioningGroup])
    FROM (
        SELECT -- Constructing HostNamePrefix
            CreateRef(ManagementModelEntities.HostNamePrefixes, row(T2.[FK_Group_HostNamePrefix.HostNamePrefix.HostnamePrefixID]),[WellaNor.ManagementModel.HostNamePrefix]) AS [FK_Group_HostNamePrefix.HostNamePrefix], 
            T2.[FK_Group_HostNamePrefix.ProvisioningGroup]
        FROM (
            SELECT -- Constructing ProvisioningGroup
                CreateRef(ManagementModelEntities.ProvisioningGroups, row(T1.[FK_Group_HostNamePrefix.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]) AS [FK_Group_HostNamePrefix.ProvisioningGroup], 
                T1.[FK_Group_HostNamePrefix.HostNamePrefix.HostnamePrefixID]
            FROM (
                SELECT 
                    T.HostnamePrefixID AS [FK_Group_HostNamePrefix.HostNamePrefix.HostnamePrefixID], 
                    T.GroupID AS [FK_Group_HostNamePrefix.ProvisioningGroup.GroupID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.ProvisioningGroup AS T
                WHERE T.HostnamePrefixID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for HostReservation_HostReservationToStorage from the
        /// HostReservationToStorage table, linking each row to the HostReservation it references.
        /// </summary>
        private KeyValuePair<string, string> GetView172()
        {
            // There is no filter, so every HostReservationToStorage row yields one association.
            // The inner CreateRef uses the HostReservationToStorages set and the outer one uses
            // HostReservations. Each ref is built from the single key column aliased for its end.
            return new KeyValuePair<string, string>("ManagementModelEntities.HostReservation_HostReservationToStorage",
			@"
    SELECT VALUE -- Constructing HostReservation_HostReservationToStorage
        [WellaNor.ManagementModel.HostReservation_HostReservationToStorage](T3.[HostReservation_HostReservationToStorage.HostReservation], T3.[HostReservation_HostReservationToStorage.HostReservationToStorage])
    FROM (
        SELECT -- Constructing HostReservation
            CreateRef(ManagementModelEntities.HostReservations, row(T2.[HostReservation_HostReservationToStorage.HostReservation.HostReservationID]),[WellaNor.ManagementModel.HostReservation]) AS [HostReservation_HostReservationToStorage.HostReservation], 
            T2.[HostReservation_HostReservationToStorage.HostReservationToStorage]
        FROM (
            SELECT -- Constructing HostReservationToStorage
                CreateRef(ManagementModelEntities.HostReservationToStorages, row(T1.[HostReservation_HostReservationToStorage.HostReservationToStorage.HostReservationToStorageID]),[WellaNor.ManagementModel.HostReservationToStorage]) AS [HostReservation_HostReservationToStorage.HostReservationToStorage], 
                T1.[HostReservation_HostReservationToStorage.HostReservation.HostReservationID]
            FROM (
                SELECT 
                    T.HostReservationID AS [HostReservation_HostReservationToStorage.HostReservation.HostReservationID], 
                    T.HostReservationToStorageID AS [HostReservation_HostReservationToStorage.HostReservationToStorage.HostReservationToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostReservationToStorage AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for HostReservationToStorage_VirtualMachine from the VirtualMachine
        /// table's nullable HostStorageReservationID column.
        /// </summary>
        private KeyValuePair<string, string> GetView173()
        {
            // The store column is HostStorageReservationID, but it is aliased to the
            // HostReservationToStorageID key of the conceptual end. Renaming either side must keep
            // this mapping intact. A VirtualMachine row with a null HostStorageReservationID
            // yields no association.
            return new KeyValuePair<string, string>("ManagementModelEntities.HostReservationToStorage_VirtualMachine",
			@"
    SELECT VALUE -- Constructing HostReservationToStorage_VirtualMachine
        [WellaNor.ManagementModel.HostReservationToStorage_VirtualMachine](T3.[HostReservationToStorage_VirtualMachine.HostReservationToStorage], T3.[HostReservationToStorage_VirtualMachine.VirtualMachine])
    FROM (
        SELECT -- Constructing HostReservationToStorage
            CreateRef(ManagementModelEntities.HostReservationToStorages, row(T2.[HostReservationToStorage_VirtualMachine.HostReservationToStorage.HostReservationToStorageID]),[WellaNor.ManagementModel.HostReservationToStorage]) AS [HostReservationToStorage_VirtualMachine.HostReservationToStorage], 
            T2.[HostReservationToStorage_VirtualMachine.VirtualMachine]
        FROM (
            SELECT -- Constructing VirtualMachine
                CreateRef(ManagementModelEntities.VirtualMachines, row(T1.[HostReservationToStorage_VirtualMachine.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [HostReservationToStorage_VirtualMachine.VirtualMachine], 
                T1.[HostReservationToStorage_VirtualMachine.HostReservationToStorage.HostReservationToStorageID]
            FROM (
                SELECT 
                    T.HostStorageReservationID AS [HostReservationToStorage_VirtualMachine.HostReservationToStorage.HostReservationToStorageID], 
                    T.VirtualMachineID AS [HostReservationToStorage_VirtualMachine.VirtualMachine.VirtualMachineID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachine AS T
                WHERE T.HostStorageReservationID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for HostToStorage_HostReservationToStorage from the nullable
        /// HostToStorageID column of the HostReservationToStorage table.
        /// </summary>
        private KeyValuePair<string, string> GetView174()
        {
            // Only HostReservationToStorage rows that point at a HostToStorage row are included.
            // For example, a row with HostReservationToStorageID 12 and HostToStorageID 5 links
            // HostToStorage 5 to reservation-storage 12. A row with a null HostToStorageID is
            // skipped.
            return new KeyValuePair<string, string>("ManagementModelEntities.HostToStorage_HostReservationToStorage",
			@"
    SELECT VALUE -- Constructing HostToStorage_HostReservationToStorage
        [WellaNor.ManagementModel.HostToStorage_HostReservationToStorage](T3.[HostToStorage_HostReservationToStorage.HostToStorage], T3.[HostToStorage_HostReservationToStorage.HostReservationToStorage])
    FROM (
        SELECT -- Constructing HostToStorage
            CreateRef(ManagementModelEntities.HostToStorage, row(T2.[HostToStorage_HostReservationToStorage.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [HostToStorage_HostReservationToStorage.HostToStorage], 
            T2.[HostToStorage_HostReservationToStorage.HostReservationToStorage]
        FROM (
            SELECT -- Constructing HostReservationToStorage
                CreateRef(ManagementModelEntities.HostReservationToStorages, row(T1.[HostToStorage_HostReservationToStorage.HostReservationToStorage.HostReservationToStorageID]),[WellaNor.ManagementModel.HostReservationToStorage]) AS [HostToStorage_HostReservationToStorage.HostReservationToStorage], 
                T1.[HostToStorage_HostReservationToStorage.HostToStorage.HostToStorageID]
            FROM (
                SELECT 
                    T.HostToStorageID AS [HostToStorage_HostReservationToStorage.HostToStorage.HostToStorageID], 
                    T.HostReservationToStorageID AS [HostToStorage_HostReservationToStorage.HostReservationToStorage.HostReservationToStorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostReservationToStorage AS T
                WHERE T.HostToStorageID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for ApprovalPolicy_VirtualMachineTemplate from the
        /// VirtualMachineTemplate table's nullable ApprovalPolicyId column.
        /// </summary>
        private KeyValuePair<string, string> GetView175()
        {
            // The store column ApprovalPolicyId is aliased to the ApprovalPolicy end's key
            // PolicyId, and the ref is built in the ApprovalPolicies set. Templates with a null
            // ApprovalPolicyId are left out by the WHERE clause.
            return new KeyValuePair<string, string>("ManagementModelEntities.ApprovalPolicy_VirtualMachineTemplate",
			@"
    SELECT VALUE -- Constructing ApprovalPolicy_VirtualMachineTemplate
        [WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate](T3.[ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy], T3.[ApprovalPolicy_VirtualMachineTemplate.VirtualMachineTemplate])
    FROM (
        SELECT -- Constructing ApprovalPolicy
            CreateRef(ManagementModelEntities.ApprovalPolicies, row(T2.[ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy.PolicyId]),[WellaNor.ManagementModel.ApprovalPolicy]) AS [ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy], 
            T2.[ApprovalPolicy_VirtualMachineTemplate.VirtualMachineTemplate]
        FROM (
            SELECT -- Constructing VirtualMachineTemplate
                CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T1.[ApprovalPolicy_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [ApprovalPolicy_VirtualMachineTemplate.VirtualMachineTemplate], 
                T1.[ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy.PolicyId]
            FROM (
                SELECT 
                    T.ApprovalPolicyId AS [ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy.PolicyId], 
                    T.VirtualMachineTemplateID AS [ApprovalPolicy_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachineTemplate AS T
                WHERE T.ApprovalPolicyId IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for FK_CostProfilePhysicalMachine from the PhysicalMachines table's
        /// nullable CostProfileID column.
        /// </summary>
        private KeyValuePair<string, string> GetView176()
        {
            // The physical-machine end is called PhysicalMachines, but its refs have the entity
            // type PhysicalMachine. Machines with a null CostProfileID produce no association. The
            // CostProfile ref is the first constructor argument.
            return new KeyValuePair<string, string>("ManagementModelEntities.FK_CostProfilePhysicalMachine",
			@"
    SELECT VALUE -- Constructing FK_CostProfilePhysicalMachine
        [WellaNor.ManagementModel.FK_CostProfilePhysicalMachine](T3.[FK_CostProfilePhysicalMachine.CostProfile], T3.[FK_CostProfilePhysicalMachine.PhysicalMachines])
    FROM (
        SELECT -- Constructing CostProfile
            CreateRef(ManagementModelEntities.CostProfiles, row(T2.[FK_CostProfilePhysicalMachine.CostProfile.CostProfileID]),[WellaNor.ManagementModel.CostProfile]) AS [FK_CostProfilePhysicalMachine.CostProfile], 
            T2.[FK_CostProfilePhysicalMachine.PhysicalMachines]
        FROM (
            SELECT -- Constructing PhysicalMachines
                CreateRef(ManagementModelEntities.PhysicalMachines, row(T1.[FK_CostProfilePhysicalMachine.PhysicalMachines.PhysicalMachineID]),[WellaNor.ManagementModel.PhysicalMachine]) AS [FK_CostProfilePhysicalMachine.PhysicalMachines], 
                T1.[FK_CostProfilePhysicalMachine.CostProfile.CostProfileID]
            FROM (
                SELECT 
                    T.CostProfileID AS [FK_CostProfilePhysicalMachine.CostProfile.CostProfileID], 
                    T.PhysicalMachineID AS [FK_CostProfilePhysicalMachine.PhysicalMachines.PhysicalMachineID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalMachines AS T
                WHERE T.CostProfileID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for FK_VirtualMachinePhysicalMachine from the VirtualMachine table's
        /// nullable PhysicalMachineID column.
        /// </summary>
        private KeyValuePair<string, string> GetView177()
        {
            // Here the PhysicalMachines ref is passed first and the VirtualMachine ref second,
            // matching this association's end order. The WHERE clause excludes virtual machines
            // whose PhysicalMachineID is null.
            return new KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachinePhysicalMachine",
			@"
    SELECT VALUE -- Constructing FK_VirtualMachinePhysicalMachine
        [WellaNor.ManagementModel.FK_VirtualMachinePhysicalMachine](T3.[FK_VirtualMachinePhysicalMachine.PhysicalMachines], T3.[FK_VirtualMachinePhysicalMachine.VirtualMachine])
    FROM (
        SELECT -- Constructing PhysicalMachines
            CreateRef(ManagementModelEntities.PhysicalMachines, row(T2.[FK_VirtualMachinePhysicalMachine.PhysicalMachines.PhysicalMachineID]),[WellaNor.ManagementModel.PhysicalMachine]) AS [FK_VirtualMachinePhysicalMachine.PhysicalMachines], 
            T2.[FK_VirtualMachinePhysicalMachine.VirtualMachine]
        FROM (
            SELECT -- Constructing VirtualMachine
                CreateRef(ManagementModelEntities.VirtualMachines, row(T1.[FK_VirtualMachinePhysicalMachine.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [FK_VirtualMachinePhysicalMachine.VirtualMachine], 
                T1.[FK_VirtualMachinePhysicalMachine.PhysicalMachines.PhysicalMachineID]
            FROM (
                SELECT 
                    T.PhysicalMachineID AS [FK_VirtualMachinePhysicalMachine.PhysicalMachines.PhysicalMachineID], 
                    T.VirtualMachineID AS [FK_VirtualMachinePhysicalMachine.VirtualMachine.VirtualMachineID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachine AS T
                WHERE T.PhysicalMachineID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for ProvisioningGroup_Users from the Users table's nullable GroupID
        /// column.
        /// </summary>
        private KeyValuePair<string, string> GetView178()
        {
            // Each user row with a non-null GroupID yields one association to that group. For
            // example, UserID 21 with GroupID 4 links group 4 to user 21. The Users end builds its
            // refs with the entity type User.
            return new KeyValuePair<string, string>("ManagementModelEntities.ProvisioningGroup_Users",
			@"
    SELECT VALUE -- Constructing ProvisioningGroup_Users
        [WellaNor.ManagementModel.ProvisioningGroup_Users](T3.[ProvisioningGroup_Users.ProvisioningGroup], T3.[ProvisioningGroup_Users.Users])
    FROM (
        SELECT -- Constructing ProvisioningGroup
            CreateRef(ManagementModelEntities.ProvisioningGroups, row(T2.[ProvisioningGroup_Users.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]) AS [ProvisioningGroup_Users.ProvisioningGroup], 
            T2.[ProvisioningGroup_Users.Users]
        FROM (
            SELECT -- Constructing Users
                CreateRef(ManagementModelEntities.Users, row(T1.[ProvisioningGroup_Users.Users.UserID]),[WellaNor.ManagementModel.User]) AS [ProvisioningGroup_Users.Users], 
                T1.[ProvisioningGroup_Users.ProvisioningGroup.GroupID]
            FROM (
                SELECT 
                    T.GroupID AS [ProvisioningGroup_Users.ProvisioningGroup.GroupID], 
                    T.UserID AS [ProvisioningGroup_Users.Users.UserID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.Users AS T
                WHERE T.GroupID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Users_Request from the Request table's nullable RequestUser column.
        /// </summary>
        private KeyValuePair<string, string> GetView179()
        {
            // The store column RequestUser is aliased to the Users end's key UserID. Requests
            // whose RequestUser is null are excluded, so they have no related user through this
            // association.
            return new KeyValuePair<string, string>("ManagementModelEntities.Users_Request",
			@"
    SELECT VALUE -- Constructing Users_Request
        [WellaNor.ManagementModel.Users_Request](T3.[Users_Request.Users], T3.[Users_Request.Request])
    FROM (
        SELECT -- Constructing Users
            CreateRef(ManagementModelEntities.Users, row(T2.[Users_Request.Users.UserID]),[WellaNor.ManagementModel.User]) AS [Users_Request.Users], 
            T2.[Users_Request.Request]
        FROM (
            SELECT -- Constructing Request
                CreateRef(ManagementModelEntities.Requests, row(T1.[Users_Request.Request.RequestID]),[WellaNor.ManagementModel.Request]) AS [Users_Request.Request], 
                T1.[Users_Request.Users.UserID]
            FROM (
                SELECT 
                    T.RequestUser AS [Users_Request.Users.UserID], 
                    T.RequestID AS [Users_Request.Request.RequestID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.Request AS T
                WHERE T.RequestUser IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Users_VirtualMachine_Approver from the VirtualMachine table's
        /// nullable Approver column.
        /// </summary>
        private KeyValuePair<string, string> GetView180()
        {
            // This view and the one from GetView181 read the same VirtualMachine table but
            // different columns, Approver here and Owner there. As a result, one virtual machine
            // can be linked to two different users through two separate association sets.
            return new KeyValuePair<string, string>("ManagementModelEntities.Users_VirtualMachine_Approver",
			@"
    SELECT VALUE -- Constructing Users_VirtualMachine_Approver
        [WellaNor.ManagementModel.Users_VirtualMachine_Approver](T3.[Users_VirtualMachine_Approver.Users], T3.[Users_VirtualMachine_Approver.VirtualMachine])
    FROM (
        SELECT -- Constructing Users
            CreateRef(ManagementModelEntities.Users, row(T2.[Users_VirtualMachine_Approver.Users.UserID]),[WellaNor.ManagementModel.User]) AS [Users_VirtualMachine_Approver.Users], 
            T2.[Users_VirtualMachine_Approver.VirtualMachine]
        FROM (
            SELECT -- Constructing VirtualMachine
                CreateRef(ManagementModelEntities.VirtualMachines, row(T1.[Users_VirtualMachine_Approver.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [Users_VirtualMachine_Approver.VirtualMachine], 
                T1.[Users_VirtualMachine_Approver.Users.UserID]
            FROM (
                SELECT 
                    T.Approver AS [Users_VirtualMachine_Approver.Users.UserID], 
                    T.VirtualMachineID AS [Users_VirtualMachine_Approver.VirtualMachine.VirtualMachineID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachine AS T
                WHERE T.Approver IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for Users_VirtualMachine_Owner from the VirtualMachine table's nullable
        /// Owner column.
        /// </summary>
        private KeyValuePair<string, string> GetView181()
        {
            // The Owner column is aliased to UserID. Rows with a null Owner produce no
            // association. The shape of the query matches GetView180, except for the source column
            // and the association type it constructs.
            return new KeyValuePair<string, string>("ManagementModelEntities.Users_VirtualMachine_Owner",
			@"
    SELECT VALUE -- Constructing Users_VirtualMachine_Owner
        [WellaNor.ManagementModel.Users_VirtualMachine_Owner](T3.[Users_VirtualMachine_Owner.Users], T3.[Users_VirtualMachine_Owner.VirtualMachine])
    FROM (
        SELECT -- Constructing Users
            CreateRef(ManagementModelEntities.Users, row(T2.[Users_VirtualMachine_Owner.Users.UserID]),[WellaNor.ManagementModel.User]) AS [Users_VirtualMachine_Owner.Users], 
            T2.[Users_VirtualMachine_Owner.VirtualMachine]
        FROM (
            SELECT -- Constructing VirtualMachine
                CreateRef(ManagementModelEntities.VirtualMachines, row(T1.[Users_VirtualMachine_Owner.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [Users_VirtualMachine_Owner.VirtualMachine], 
                T1.[Users_VirtualMachine_Owner.Users.UserID]
            FROM (
                SELECT 
                    T.Owner AS [Users_VirtualMachine_Owner.Users.UserID], 
                    T.VirtualMachineID AS [Users_VirtualMachine_Owner.VirtualMachine.VirtualMachineID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachine AS T
                WHERE T.Owner IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for StaticIPv4NetworkProfile_StaticIPv4Address from the
        /// StaticIPv4Address table, pairing each address's ID with its StaticIPv4NetworkProfileID.
        /// </summary>
        private KeyValuePair<string, string> GetView182()
        {
            // There is no IS NOT NULL filter on StaticIPv4NetworkProfileID, so every address row
            // produces an association to a profile ref. This differs from GetView183, which
            // filters its range column. Both ends use the key name ID.
            return new KeyValuePair<string, string>("ManagementModelEntities.StaticIPv4NetworkProfile_StaticIPv4Address",
			@"
    SELECT VALUE -- Constructing StaticIPv4NetworkProfile_StaticIPv4Address
        [WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address](T3.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkProfile], T3.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4Address])
    FROM (
        SELECT -- Constructing StaticIPv4NetworkProfile
            CreateRef(ManagementModelEntities.StaticIPv4NetworkProfiles, row(T2.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkProfile.ID]),[WellaNor.ManagementModel.StaticIPv4NetworkProfile]) AS [StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkProfile], 
            T2.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4Address]
        FROM (
            SELECT -- Constructing StaticIPv4Address
                CreateRef(ManagementModelEntities.StaticIPv4Addresses, row(T1.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4Address.ID]),[WellaNor.ManagementModel.StaticIPv4Address]) AS [StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4Address], 
                T1.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkProfile.ID]
            FROM (
                SELECT 
                    T.StaticIPv4NetworkProfileID AS [StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkProfile.ID], 
                    T.ID AS [StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4Address.ID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.StaticIPv4Address AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// Builds the view for StaticIPv4Range_StaticIPv4Address from the StaticIPv4Address table's
        /// nullable StaticIPv4RangeID column.
        /// </summary>
        private KeyValuePair<string, string> GetView183()
        {
            // Only addresses with a non-null StaticIPv4RangeID are linked to a range. For example,
            // address ID 30 with StaticIPv4RangeID 2 links range 2 to address 30. The same address
            // row can also appear in the profile association built by GetView182.
            return new KeyValuePair<string, string>("ManagementModelEntities.StaticIPv4Range_StaticIPv4Address",
			@"
    SELECT VALUE -- Constructing StaticIPv4Range_StaticIPv4Address
        [WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address](T3.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Range], T3.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Address])
    FROM (
        SELECT -- Constructing StaticIPv4Range
            CreateRef(ManagementModelEntities.StaticIPv4Ranges, row(T2.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Range.ID]),[WellaNor.ManagementModel.StaticIPv4Range]) AS [StaticIPv4Range_StaticIPv4Address.StaticIPv4Range], 
            T2.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Address]
        FROM (
            SELECT -- Constructing StaticIPv4Address
                CreateRef(ManagementModelEntities.StaticIPv4Addresses, row(T1.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Address.ID]),[WellaNor.ManagementModel.StaticIPv4Address]) AS [StaticIPv4Range_StaticIPv4Address.StaticIPv4Address], 
                T1.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Range.ID]
            FROM (
                SELECT 
                    T.StaticIPv4RangeID AS [StaticIPv4Range_StaticIPv4Address.StaticIPv4Range.ID], 
                    T.ID AS [StaticIPv4Range_StaticIPv4Address.StaticIPv4Address.ID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.StaticIPv4Address AS T
                WHERE T.StaticIPv4RangeID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
}
