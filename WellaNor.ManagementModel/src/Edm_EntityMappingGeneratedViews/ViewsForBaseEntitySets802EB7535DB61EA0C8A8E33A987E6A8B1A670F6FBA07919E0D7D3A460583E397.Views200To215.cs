/*
 * Supplies Entity Framework with fixed Entity SQL mapping views for sixteen association sets of
 * the ManagementModelEntities container, inside a partial class that derives from
 * EntityViewContainer. Each private GetView method returns a KeyValuePair that pairs a qualified
 * association set name with a query text; at run time it only builds that pair. Every query reads
 * one store table of WellaNorManagementModelStoreContainer and takes the two key columns that tie
 * a row to its two related entities. It turns each key into an entity reference with CreateRef and
 * then constructs the association instance from the two references. The methods are private, so
 * only members of this class can call them, and they share no state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// For Association Set: FK_GlobalProfileProperties_GlobalProfile
        /// Association Type: FK_GlobalProfileProperties_GlobalProfile
        /// Roles: GlobalProfile, GlobalProfileProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // The key is the container name plus the association set name, and it must match the
            // set name in the conceptual model exactly for the query to be tied to the right set.
            // The query works from the inside out. T1 reads each GlobalProfileProperties row,
            // taking EntityID as the GlobalProfile key and Id as the property key. T2 turns Id
            // into a reference into GlobalProfileProperties, and T3 turns EntityID into a
            // reference into GlobalProfiles. The outer SELECT VALUE builds the association from
            // the two references, GlobalProfile first. The constant _from0 column is never read by
            // an outer level.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_GlobalProfileProperties_GlobalProfile", @"
    SELECT VALUE -- Constructing FK_GlobalProfileProperties_GlobalProfile
        [WellaNor.ManagementModel.FK_GlobalProfileProperties_GlobalProfile](T3.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfile], T3.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfileProperty])
    FROM (
        SELECT -- Constructing GlobalProfile
            CreateRef(ManagementModelEntities.GlobalProfiles, row(T2.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfile.GlobalProfileID]),[WellaNor.ManagementModel.GlobalProfile]) AS [FK_GlobalProfileProperties_GlobalProfile.GlobalProfile], 
            T2.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfileProperty]
        FROM (
            SELECT -- Constructing GlobalProfileProperty
                CreateRef(ManagementModelEntities.GlobalProfileProperties, row(T1.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfileProperty.Id]),[WellaNor.ManagementModel.GlobalProfileProperty]) AS [FK_GlobalProfileProperties_GlobalProfile.GlobalProfileProperty], 
                T1.[FK_GlobalProfileProperties_GlobalProfile.GlobalProfile.GlobalProfileID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_GlobalProfileProperties_GlobalProfile.GlobalProfile.GlobalProfileID], 
                    T.Id AS [FK_GlobalProfileProperties_GlobalProfile.GlobalProfileProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.GlobalProfileProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_HostProperties_Host
        /// Association Type: FK_HostProperties_Host
        /// Roles: Host, HostProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            // Same shape as the GlobalProfile view, over HostProperties: EntityID holds the owning
            // Host's HostID and Id holds the HostProperty key. Because the link lives entirely in
            // the dependent table, a row with EntityID 7 and Id 42 becomes the pair (ref to Host
            // 7, ref to HostProperty 42), and a Host with no property rows produces nothing here.
            // The argument order in the constructor call follows the role order, Host then
            // HostProperty, so swapping the two T3 columns would bind each reference to the wrong
            // end.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_HostProperties_Host", @"
    SELECT VALUE -- Constructing FK_HostProperties_Host
        [WellaNor.ManagementModel.FK_HostProperties_Host](T3.[FK_HostProperties_Host.Host], T3.[FK_HostProperties_Host.HostProperty])
    FROM (
        SELECT -- Constructing Host
            CreateRef(ManagementModelEntities.Hosts, row(T2.[FK_HostProperties_Host.Host.HostID]),[WellaNor.ManagementModel.Host]) AS [FK_HostProperties_Host.Host], 
            T2.[FK_HostProperties_Host.HostProperty]
        FROM (
            SELECT -- Constructing HostProperty
                CreateRef(ManagementModelEntities.HostProperties, row(T1.[FK_HostProperties_Host.HostProperty.Id]),[WellaNor.ManagementModel.HostProperty]) AS [FK_HostProperties_Host.HostProperty], 
                T1.[FK_HostProperties_Host.Host.HostID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_HostProperties_Host.Host.HostID], 
                    T.Id AS [FK_HostProperties_Host.HostProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_HostReservationProperties_HostReservation
        /// Association Type: FK_HostReservationProperties_HostReservation
        /// Roles: HostReservation, HostReservationProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView202()
        {
            // Reads HostReservationProperties, treating EntityID as the parent's HostReservationID
            // and Id as the HostReservationProperty key. No rows are filtered, so the set holds
            // exactly one pair per table row, and two rows with the same EntityID give one
            // reservation several properties. The bracketed names are single aliases that contain
            // dots, and the brackets make Entity SQL read each one as one identifier rather than
            // as member access. Renaming an alias in T1 means renaming it in T2, T3 and the
            // constructor call as well.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_HostReservationProperties_HostReservation", @"
    SELECT VALUE -- Constructing FK_HostReservationProperties_HostReservation
        [WellaNor.ManagementModel.FK_HostReservationProperties_HostReservation](T3.[FK_HostReservationProperties_HostReservation.HostReservation], T3.[FK_HostReservationProperties_HostReservation.HostReservationProperty])
    FROM (
        SELECT -- Constructing HostReservation
            CreateRef(ManagementModelEntities.HostReservations, row(T2.[FK_HostReservationProperties_HostReservation.HostReservation.HostReservationID]),[WellaNor.ManagementModel.HostReservation]) AS [FK_HostReservationProperties_HostReservation.HostReservation], 
            T2.[FK_HostReservationProperties_HostReservation.HostReservationProperty]
        FROM (
            SELECT -- Constructing HostReservationProperty
                CreateRef(ManagementModelEntities.HostReservationProperties, row(T1.[FK_HostReservationProperties_HostReservation.HostReservationProperty.Id]),[WellaNor.ManagementModel.HostReservationProperty]) AS [FK_HostReservationProperties_HostReservation.HostReservationProperty], 
                T1.[FK_HostReservationProperties_HostReservation.HostReservation.HostReservationID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_HostReservationProperties_HostReservation.HostReservation.HostReservationID], 
                    T.Id AS [FK_HostReservationProperties_HostReservation.HostReservationProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostReservationProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_ProvisioningGroupProperties_ProvisioningGroup
        /// Association Type: FK_ProvisioningGroupProperties_ProvisioningGroup
        /// Roles: ProvisioningGroup, ProvisioningGroupProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView203()
        {
            // The parent key alias ends in GroupID rather than ProvisioningGroupID. The alias text
            // is local to this query and only has to agree between levels, while the value it
            // carries is what CreateRef uses as the ProvisioningGroup key. As in the views above,
            // EntityID of ProvisioningGroupProperties supplies that parent key and Id the property
            // key. Every row of the table yields one association instance.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ProvisioningGroupProperties_ProvisioningGroup", @"
    SELECT VALUE -- Constructing FK_ProvisioningGroupProperties_ProvisioningGroup
        [WellaNor.ManagementModel.FK_ProvisioningGroupProperties_ProvisioningGroup](T3.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup], T3.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroupProperty])
    FROM (
        SELECT -- Constructing ProvisioningGroup
            CreateRef(ManagementModelEntities.ProvisioningGroups, row(T2.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]) AS [FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup], 
            T2.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroupProperty]
        FROM (
            SELECT -- Constructing ProvisioningGroupProperty
                CreateRef(ManagementModelEntities.ProvisioningGroupProperties, row(T1.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroupProperty.Id]),[WellaNor.ManagementModel.ProvisioningGroupProperty]) AS [FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroupProperty], 
                T1.[FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup.GroupID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroup.GroupID], 
                    T.Id AS [FK_ProvisioningGroupProperties_ProvisioningGroup.ProvisioningGroupProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.ProvisioningGroupProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_RequestProperties_Request
        /// Association Type: FK_RequestProperties_Request
        /// Roles: Request, RequestProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView204()
        {
            // Builds the pairs from RequestProperties: EntityID supplies the RequestID of the
            // owning Request and Id supplies the RequestProperty key. Each level carries forward
            // only what the next one needs. T2 keeps the raw RequestID because its reference is
            // built one level up, while the RequestProperty reference is already finished at that
            // level. Any further column used by the outer constructor would have to be threaded
            // through T1, T2 and T3 in the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_RequestProperties_Request", @"
    SELECT VALUE -- Constructing FK_RequestProperties_Request
        [WellaNor.ManagementModel.FK_RequestProperties_Request](T3.[FK_RequestProperties_Request.Request], T3.[FK_RequestProperties_Request.RequestProperty])
    FROM (
        SELECT -- Constructing Request
            CreateRef(ManagementModelEntities.Requests, row(T2.[FK_RequestProperties_Request.Request.RequestID]),[WellaNor.ManagementModel.Request]) AS [FK_RequestProperties_Request.Request], 
            T2.[FK_RequestProperties_Request.RequestProperty]
        FROM (
            SELECT -- Constructing RequestProperty
                CreateRef(ManagementModelEntities.RequestProperties, row(T1.[FK_RequestProperties_Request.RequestProperty.Id]),[WellaNor.ManagementModel.RequestProperty]) AS [FK_RequestProperties_Request.RequestProperty], 
                T1.[FK_RequestProperties_Request.Request.RequestID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_RequestProperties_Request.Request.RequestID], 
                    T.Id AS [FK_RequestProperties_Request.RequestProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.RequestProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_VirtualMachineProperties_VirtualMachine1
        /// Association Type: FK_VirtualMachineProperties_VirtualMachine1
        /// Roles: VirtualMachine, VirtualMachineProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView205()
        {
            // The trailing 1 is part of the association set and type name and appears in every
            // alias, so the key string and all bracketed aliases must keep it. Rows of
            // VirtualMachineProperties map EntityID to the VirtualMachineID of a VirtualMachines
            // entity and Id to a VirtualMachineProperties entity. The VirtualMachines set is also
            // the target of a reference in the MachineOperationVirtualMachine view, so a change to
            // the VirtualMachine key touches both queries.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachineProperties_VirtualMachine1", @"
    SELECT VALUE -- Constructing FK_VirtualMachineProperties_VirtualMachine1
        [WellaNor.ManagementModel.FK_VirtualMachineProperties_VirtualMachine1](T3.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine], T3.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachineProperty])
    FROM (
        SELECT -- Constructing VirtualMachine
            CreateRef(ManagementModelEntities.VirtualMachines, row(T2.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS [FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine], 
            T2.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachineProperty]
        FROM (
            SELECT -- Constructing VirtualMachineProperty
                CreateRef(ManagementModelEntities.VirtualMachineProperties, row(T1.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachineProperty.Id]),[WellaNor.ManagementModel.VirtualMachineProperty]) AS [FK_VirtualMachineProperties_VirtualMachine1.VirtualMachineProperty], 
                T1.[FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine.VirtualMachineID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_VirtualMachineProperties_VirtualMachine1.VirtualMachine.VirtualMachineID], 
                    T.Id AS [FK_VirtualMachineProperties_VirtualMachine1.VirtualMachineProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachineProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: FK_VirtualMachineTemplateProperties_VirtualMachineTemplate
        /// Association Type: FK_VirtualMachineTemplateProperties_VirtualMachineTemplate
        /// Roles: VirtualMachineTemplate, VirtualMachineTemplateProperty
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView206()
        {
            // Same pattern over VirtualMachineTemplateProperties: EntityID becomes the
            // VirtualMachineTemplateID of a VirtualMachineTemplates reference and Id becomes the
            // VirtualMachineTemplateProperties key. The long alias strings must stay identical
            // across levels, because Entity SQL resolves T2.[...] and T1.[...] by name. The query
            // is only a C# string literal, so a typo in one level is not caught at compile time
            // and instead fails when the text is parsed.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate", @"
    SELECT VALUE -- Constructing FK_VirtualMachineTemplateProperties_VirtualMachineTemplate
        [WellaNor.ManagementModel.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate](T3.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate], T3.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplateProperty])
    FROM (
        SELECT -- Constructing VirtualMachineTemplate
            CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T2.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS [FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate], 
            T2.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplateProperty]
        FROM (
            SELECT -- Constructing VirtualMachineTemplateProperty
                CreateRef(ManagementModelEntities.VirtualMachineTemplateProperties, row(T1.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplateProperty.Id]),[WellaNor.ManagementModel.VirtualMachineTemplateProperty]) AS [FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplateProperty], 
                T1.[FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID], 
                    T.Id AS [FK_VirtualMachineTemplateProperties_VirtualMachineTemplate.VirtualMachineTemplateProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachineTemplateProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: ManagementEndpoint_Storage1
        /// Association Type: ManagementEndpoint_Storage1
        /// Table: Storage
        /// Roles: Constraint="ManagementEndpoint", Referential="Storage"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView207()
        {
            // Unlike the property-table views, the foreign key here sits on the Storage table
            // itself: ManagementEndpointID is a column that may be NULL, and StorageID is the
            // Storage key. The WHERE clause keeps only rows where ManagementEndpointID has a
            // value. A Storage row with ManagementEndpointID 3 yields (ref to ManagementEndpoint
            // 3, ref to that Storage), while a row with NULL yields no association, so that
            // storage has no endpoint in this set. The entity set is named Storage, in the
            // singular, in both containers.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ManagementEndpoint_Storage1", @"
    SELECT VALUE -- Constructing ManagementEndpoint_Storage1
        [WellaNor.ManagementModel.ManagementEndpoint_Storage1](T3.[ManagementEndpoint_Storage1.ManagementEndpoint], T3.[ManagementEndpoint_Storage1.Storage])
    FROM (
        SELECT -- Constructing ManagementEndpoint
            CreateRef(ManagementModelEntities.ManagementEndpoints, row(T2.[ManagementEndpoint_Storage1.ManagementEndpoint.ManagementEndpointID]),[WellaNor.ManagementModel.ManagementEndpoint]) AS [ManagementEndpoint_Storage1.ManagementEndpoint], 
            T2.[ManagementEndpoint_Storage1.Storage]
        FROM (
            SELECT -- Constructing Storage
                CreateRef(ManagementModelEntities.Storage, row(T1.[ManagementEndpoint_Storage1.Storage.StorageID]),[WellaNor.ManagementModel.Storage]) AS [ManagementEndpoint_Storage1.Storage], 
                T1.[ManagementEndpoint_Storage1.ManagementEndpoint.ManagementEndpointID]
            FROM (
                SELECT 
                    T.ManagementEndpointID AS [ManagementEndpoint_Storage1.ManagementEndpoint.ManagementEndpointID], 
                    T.StorageID AS [ManagementEndpoint_Storage1.Storage.StorageID], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.Storage AS T
                WHERE T.ManagementEndpointID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: MachineOperationVirtualMachine
        /// Association Type: MachineOperationVirtualMachine
        /// Table: MachineOperationVirtualMachine
        /// Roles: Source="MachineOperation", Target="VirtualMachine"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView208()
        {
            // The store table MachineOperationVirtualMachine holds only pairings.
            // MachineOperations_Id points at a MachineOperations entity, and
            // VirtualMachines_VirtualMachineID points at a VirtualMachines entity. Each row
            // becomes one association instance with no filter, so the set mirrors the table row
            // for row, and nothing in the query limits how often either key repeats. The aliases
            // use underscores instead of dotted names, so they need no square brackets. The Source
            // role, MachineOperation, comes first in the constructor and the Target role second.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineOperationVirtualMachine", @"
    SELECT VALUE -- Constructing MachineOperationVirtualMachine
        [WellaNor.ManagementModel.MachineOperationVirtualMachine](T3.MachineOperationVirtualMachine_MachineOperation, T3.MachineOperationVirtualMachine_VirtualMachine)
    FROM (
        SELECT -- Constructing MachineOperation
            CreateRef(ManagementModelEntities.MachineOperations, row(T2.MachineOperationVirtualMachine_MachineOperation_Id),[WellaNor.ManagementModel.MachineOperation]) AS MachineOperationVirtualMachine_MachineOperation, 
            T2.MachineOperationVirtualMachine_VirtualMachine
        FROM (
            SELECT -- Constructing VirtualMachine
                CreateRef(ManagementModelEntities.VirtualMachines, row(T1.MachineOperationVirtualMachine_VirtualMachine_VirtualMachineID),[WellaNor.ManagementModel.VirtualMachine]) AS MachineOperationVirtualMachine_VirtualMachine, 
                T1.MachineOperationVirtualMachine_MachineOperation_Id
            FROM (
                SELECT 
                    T.MachineOperations_Id AS MachineOperationVirtualMachine_MachineOperation_Id, 
                    T.VirtualMachines_VirtualMachineID AS MachineOperationVirtualMachine_VirtualMachine_VirtualMachineID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.MachineOperationVirtualMachine AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: MachineOperationVirtualMachineTemplate
        /// Association Type: MachineOperationVirtualMachineTemplate
        /// Table: MachineOperationVirtualMachineTemplate
        /// Roles: Source="MachineOperation", Target="VirtualMachineTemplate"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView209()
        {
            // Mirrors the MachineOperationVirtualMachine view but reads the
            // MachineOperationVirtualMachineTemplate table. Its
            // VirtualMachineTemplates_VirtualMachineTemplateID column becomes a reference into
            // VirtualMachineTemplates. The table name equals the association set name, but the
            // FROM extent and the key string are separate texts, so renaming either requires
            // editing both by hand. T2 keeps the MachineOperation key raw and T3 wraps it,
            // following the same nesting as the other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineOperationVirtualMachineTemplate", @"
    SELECT VALUE -- Constructing MachineOperationVirtualMachineTemplate
        [WellaNor.ManagementModel.MachineOperationVirtualMachineTemplate](T3.MachineOperationVirtualMachineTemplate_MachineOperation, T3.MachineOperationVirtualMachineTemplate_VirtualMachineTemplate)
    FROM (
        SELECT -- Constructing MachineOperation
            CreateRef(ManagementModelEntities.MachineOperations, row(T2.MachineOperationVirtualMachineTemplate_MachineOperation_Id),[WellaNor.ManagementModel.MachineOperation]) AS MachineOperationVirtualMachineTemplate_MachineOperation, 
            T2.MachineOperationVirtualMachineTemplate_VirtualMachineTemplate
        FROM (
            SELECT -- Constructing VirtualMachineTemplate
                CreateRef(ManagementModelEntities.VirtualMachineTemplates, row(T1.MachineOperationVirtualMachineTemplate_VirtualMachineTemplate_VirtualMachineTemplateID),[WellaNor.ManagementModel.VirtualMachineTemplate]) AS MachineOperationVirtualMachineTemplate_VirtualMachineTemplate, 
                T1.MachineOperationVirtualMachineTemplate_MachineOperation_Id
            FROM (
                SELECT 
                    T.MachineOperations_Id AS MachineOperationVirtualMachineTemplate_MachineOperation_Id, 
                    T.VirtualMachineTemplates_VirtualMachineTemplateID AS MachineOperationVirtualMachineTemplate_VirtualMachineTemplate_VirtualMachineTemplateID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.MachineOperationVirtualMachineTemplate AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: Credential_EmailProfile
        /// Association Type: Credential_EmailProfile
        /// Table: EmailProfile
        /// Roles: Constraint="ConnectionCredential", Referential="EmailProfile"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView210()
        {
            // The EmailProfile table carries the link: CredentialID is a column that may be NULL
            // and refers to a ConnectionCredentials entity, and EmailProfileId is the EmailProfile
            // key. Rows with a NULL CredentialID are dropped, so an email profile without a
            // credential has no instance in this set. The first role is ConnectionCredential even
            // though the set name begins with Credential. The CreateRef targets follow the entity
            // set names, ConnectionCredentials and EmailProfiles, not the association name.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Credential_EmailProfile", @"
    SELECT VALUE -- Constructing Credential_EmailProfile
        [WellaNor.ManagementModel.Credential_EmailProfile](T3.[Credential_EmailProfile.ConnectionCredential], T3.[Credential_EmailProfile.EmailProfile])
    FROM (
        SELECT -- Constructing ConnectionCredential
            CreateRef(ManagementModelEntities.ConnectionCredentials, row(T2.[Credential_EmailProfile.ConnectionCredential.CredentialID]),[WellaNor.ManagementModel.ConnectionCredential]) AS [Credential_EmailProfile.ConnectionCredential], 
            T2.[Credential_EmailProfile.EmailProfile]
        FROM (
            SELECT -- Constructing EmailProfile
                CreateRef(ManagementModelEntities.EmailProfiles, row(T1.[Credential_EmailProfile.EmailProfile.EmailProfileId]),[WellaNor.ManagementModel.EmailProfile]) AS [Credential_EmailProfile.EmailProfile], 
                T1.[Credential_EmailProfile.ConnectionCredential.CredentialID]
            FROM (
                SELECT 
                    T.CredentialID AS [Credential_EmailProfile.ConnectionCredential.CredentialID], 
                    T.EmailProfileId AS [Credential_EmailProfile.EmailProfile.EmailProfileId], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.EmailProfile AS T
                WHERE T.CredentialID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: HostNicToReservationStaticIPv4NetworkProfile
        /// Association Type: HostNicToReservationStaticIPv4NetworkProfile
        /// Table: HostNicToReservation
        /// Roles: Source="HostNicToReservation", Target="StaticIPv4NetworkProfile"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView211()
        {
            // HostNicToReservations has a two-part key, so its reference is built from
            // row(HostReservationID, HostNicID) in that order, and both values travel together
            // through T1 and T2. The StaticIPv4NetworkProfile side needs only the single
            // StaticIPv4NetworkProfileID value, which is carried as the ID alias. A row with
            // HostReservationID 5, HostNicID 2 and StaticIPv4NetworkProfileID 9 yields (ref to
            // HostNicToReservation (5, 2), ref to profile 9). The same row with a NULL profile ID
            // is removed by the WHERE clause. Swapping the two key values would build references
            // to different entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostNicToReservationStaticIPv4NetworkProfile", @"
    SELECT VALUE -- Constructing HostNicToReservationStaticIPv4NetworkProfile
        [WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile](T3.HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation, T3.HostNicToReservationStaticIPv4NetworkProfile_StaticIPv4NetworkProfile)
    FROM (
        SELECT -- Constructing HostNicToReservation
            CreateRef(ManagementModelEntities.HostNicToReservations, row(T2.HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostReservationID, T2.HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostNicID),[WellaNor.ManagementModel.HostNicToReservation]) AS HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation, 
            T2.HostNicToReservationStaticIPv4NetworkProfile_StaticIPv4NetworkProfile
        FROM (
            SELECT -- Constructing StaticIPv4NetworkProfile
                CreateRef(ManagementModelEntities.StaticIPv4NetworkProfiles, row(T1.HostNicToReservationStaticIPv4NetworkProfile_StaticIPv4NetworkProfile_ID),[WellaNor.ManagementModel.StaticIPv4NetworkProfile]) AS HostNicToReservationStaticIPv4NetworkProfile_StaticIPv4NetworkProfile, 
                T1.HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostReservationID, T1.HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostNicID
            FROM (
                SELECT 
                    T.HostReservationID AS HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostReservationID, 
                    T.HostNicID AS HostNicToReservationStaticIPv4NetworkProfile_HostNicToReservation_HostNicID, 
                    T.StaticIPv4NetworkProfileID AS HostNicToReservationStaticIPv4NetworkProfile_StaticIPv4NetworkProfile_ID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.HostNicToReservation AS T
                WHERE T.StaticIPv4NetworkProfileID IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: PhysicalControllerPhysicalMachine
        /// Association Type: PhysicalControllerPhysicalMachine
        /// Table: PhysicalMachines
        /// Roles: Constraint="PhysicalController", Referential="PhysicalMachine"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView212()
        {
            // PhysicalMachines rows carry the column PhysicalController_PhysicalControllerID,
            // whose value becomes the PhysicalController reference, while PhysicalMachineID
            // identifies the machine. Unlike the ManagementEndpoint_Storage1 and
            // Credential_EmailProfile views, this query applies no IS NOT NULL filter, so every
            // PhysicalMachines row is turned into an association instance. The underscore-joined
            // column name is used exactly as written and needs no brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalControllerPhysicalMachine", @"
    SELECT VALUE -- Constructing PhysicalControllerPhysicalMachine
        [WellaNor.ManagementModel.PhysicalControllerPhysicalMachine](T3.PhysicalControllerPhysicalMachine_PhysicalController, T3.PhysicalControllerPhysicalMachine_PhysicalMachine)
    FROM (
        SELECT -- Constructing PhysicalController
            CreateRef(ManagementModelEntities.PhysicalControllers, row(T2.PhysicalControllerPhysicalMachine_PhysicalController_PhysicalControllerID),[WellaNor.ManagementModel.PhysicalController]) AS PhysicalControllerPhysicalMachine_PhysicalController, 
            T2.PhysicalControllerPhysicalMachine_PhysicalMachine
        FROM (
            SELECT -- Constructing PhysicalMachine
                CreateRef(ManagementModelEntities.PhysicalMachines, row(T1.PhysicalControllerPhysicalMachine_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]) AS PhysicalControllerPhysicalMachine_PhysicalMachine, 
                T1.PhysicalControllerPhysicalMachine_PhysicalController_PhysicalControllerID
            FROM (
                SELECT 
                    T.PhysicalController_PhysicalControllerID AS PhysicalControllerPhysicalMachine_PhysicalController_PhysicalControllerID, 
                    T.PhysicalMachineID AS PhysicalControllerPhysicalMachine_PhysicalMachine_PhysicalMachineID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalMachines AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: PhysicalMachinePhysicalNetwork
        /// Association Type: PhysicalMachinePhysicalNetwork
        /// Table: PhysicalNetworks
        /// Roles: Constraint="PhysicalMachine", Referential="PhysicalNetwork"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView213()
        {
            // Each PhysicalNetworks row names its machine through
            // PhysicalMachine_PhysicalMachineID and its own key through PhysicalNetworkID. The
            // query pairs a reference into PhysicalMachines with one into PhysicalNetworks. The
            // PhysicalMachines references here, in the next view and in the
            // PhysicalControllerPhysicalMachine view all use PhysicalMachineID as the single key
            // value, so these three queries must agree on it. With no filter, every table row
            // produces one pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalMachinePhysicalNetwork", @"
    SELECT VALUE -- Constructing PhysicalMachinePhysicalNetwork
        [WellaNor.ManagementModel.PhysicalMachinePhysicalNetwork](T3.PhysicalMachinePhysicalNetwork_PhysicalMachine, T3.PhysicalMachinePhysicalNetwork_PhysicalNetwork)
    FROM (
        SELECT -- Constructing PhysicalMachine
            CreateRef(ManagementModelEntities.PhysicalMachines, row(T2.PhysicalMachinePhysicalNetwork_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]) AS PhysicalMachinePhysicalNetwork_PhysicalMachine, 
            T2.PhysicalMachinePhysicalNetwork_PhysicalNetwork
        FROM (
            SELECT -- Constructing PhysicalNetwork
                CreateRef(ManagementModelEntities.PhysicalNetworks, row(T1.PhysicalMachinePhysicalNetwork_PhysicalNetwork_PhysicalNetworkID),[WellaNor.ManagementModel.PhysicalNetwork]) AS PhysicalMachinePhysicalNetwork_PhysicalNetwork, 
                T1.PhysicalMachinePhysicalNetwork_PhysicalMachine_PhysicalMachineID
            FROM (
                SELECT 
                    T.PhysicalMachine_PhysicalMachineID AS PhysicalMachinePhysicalNetwork_PhysicalMachine_PhysicalMachineID, 
                    T.PhysicalNetworkID AS PhysicalMachinePhysicalNetwork_PhysicalNetwork_PhysicalNetworkID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalNetworks AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: PhysicalMachinePhysicalStorage
        /// Association Type: PhysicalMachinePhysicalStorage
        /// Table: PhysicalStorages
        /// Roles: Constraint="PhysicalMachine", Referential="PhysicalStorage"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView214()
        {
            // Same structure as the PhysicalNetworks view, reading PhysicalStorages:
            // PhysicalMachine_PhysicalMachineID gives the owning machine and PhysicalStorageID
            // gives the storage key. For a row with the values 4 and 11, the result is the pair
            // (ref to PhysicalMachine 4, ref to PhysicalStorage 11). The constant _from0 column is
            // selected in T1 but never read by T2 or T3, so it adds nothing to the resulting
            // association.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalMachinePhysicalStorage", @"
    SELECT VALUE -- Constructing PhysicalMachinePhysicalStorage
        [WellaNor.ManagementModel.PhysicalMachinePhysicalStorage](T3.PhysicalMachinePhysicalStorage_PhysicalMachine, T3.PhysicalMachinePhysicalStorage_PhysicalStorage)
    FROM (
        SELECT -- Constructing PhysicalMachine
            CreateRef(ManagementModelEntities.PhysicalMachines, row(T2.PhysicalMachinePhysicalStorage_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]) AS PhysicalMachinePhysicalStorage_PhysicalMachine, 
            T2.PhysicalMachinePhysicalStorage_PhysicalStorage
        FROM (
            SELECT -- Constructing PhysicalStorage
                CreateRef(ManagementModelEntities.PhysicalStorages, row(T1.PhysicalMachinePhysicalStorage_PhysicalStorage_PhysicalStorageID),[WellaNor.ManagementModel.PhysicalStorage]) AS PhysicalMachinePhysicalStorage_PhysicalStorage, 
                T1.PhysicalMachinePhysicalStorage_PhysicalMachine_PhysicalMachineID
            FROM (
                SELECT 
                    T.PhysicalMachine_PhysicalMachineID AS PhysicalMachinePhysicalStorage_PhysicalMachine_PhysicalMachineID, 
                    T.PhysicalStorageID AS PhysicalMachinePhysicalStorage_PhysicalStorage_PhysicalStorageID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalStorages AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }

        /// <summary>
        /// For Association Set: ManagementEndpointPhysicalController
        /// Association Type: ManagementEndpointPhysicalController
        /// Table: PhysicalControllers
        /// Roles: Constraint="ManagementEndpoint", Referential="PhysicalController"
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView215()
        {
            // Links the chain ManagementEndpoint to PhysicalController, whose controllers in turn
            // link to PhysicalMachine. PhysicalControllers rows map
            // ManagementEndpoint_ManagementEndpointID to a ManagementEndpoints reference and
            // PhysicalControllerID to the controller key. ManagementEndpoints is also the
            // principal end of ManagementEndpoint_Storage1, but unlike that view this one has no
            // IS NOT NULL filter. As a result, every PhysicalControllers row becomes one
            // association instance.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ManagementEndpointPhysicalController", @"
    SELECT VALUE -- Constructing ManagementEndpointPhysicalController
        [WellaNor.ManagementModel.ManagementEndpointPhysicalController](T3.ManagementEndpointPhysicalController_ManagementEndpoint, T3.ManagementEndpointPhysicalController_PhysicalController)
    FROM (
        SELECT -- Constructing ManagementEndpoint
            CreateRef(ManagementModelEntities.ManagementEndpoints, row(T2.ManagementEndpointPhysicalController_ManagementEndpoint_ManagementEndpointID),[WellaNor.ManagementModel.ManagementEndpoint]) AS ManagementEndpointPhysicalController_ManagementEndpoint, 
            T2.ManagementEndpointPhysicalController_PhysicalController
        FROM (
            SELECT -- Constructing PhysicalController
                CreateRef(ManagementModelEntities.PhysicalControllers, row(T1.ManagementEndpointPhysicalController_PhysicalController_PhysicalControllerID),[WellaNor.ManagementModel.PhysicalController]) AS ManagementEndpointPhysicalController_PhysicalController, 
                T1.ManagementEndpointPhysicalController_ManagementEndpoint_ManagementEndpointID
            FROM (
                SELECT 
                    T.ManagementEndpoint_ManagementEndpointID AS ManagementEndpointPhysicalController_ManagementEndpoint_ManagementEndpointID, 
                    T.PhysicalControllerID AS ManagementEndpointPhysicalController_PhysicalController_PhysicalControllerID, 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.PhysicalControllers AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
    }
}
