/*
 * Supplies Entity SQL views that express each store entity set of
 * WellaNorManagementModelStoreContainer in terms of the conceptual ManagementModelEntities entity
 * sets and association sets. Each GetViewN method returns a pair: the key is the qualified store
 * entity set name and the value is the query text. The methods share no state and can be called in
 * any order. Every query has the same shape: subqueries project entity or association columns
 * under prefixed aliases plus a constant True _fromN marker, joins line them up on key columns,
 * and an outer SELECT VALUE passes the columns by position to the store type constructor. Longer
 * texts are assembled from fixed-width fragments in a StringBuilder, while shorter ones are a
 * single literal.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Common.CommandTrees;
using System.Linq;
using System.Xml.Serialization;

#region Model Container: WellaNorManagementModelStoreContainer

namespace Edm_EntityMappingGeneratedViews {
    #region Container Mapping: WellaNorManagementModelStoreContainer
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the VMDiskHardware store row from the VMDiskHardwares entity set plus two
        /// optional associations: HostToStorage_VMDiskHardware supplies HostToStorageID and
        /// VirtualMachine_VMDiskHardware supplies VirtualMachineID. Both associations are
        /// left-joined, so a disk entity with neither link still produces a row, with those two
        /// foreign-key columns null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView36() {
            // The capacity of 2335 only sizes the first allocation. If the fragments are longer,
            // the builder grows and the resulting string is unchanged, so editing the text does
            // not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2335);
            // Fragments break in the middle of identifiers and keywords (for example "Managemen" +
            // "tModel"), so the query is only valid when every Append runs in this exact order
            // with its text untouched. To change a column, edit the joined text and re-split it
            // rather than editing one piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing VMDiskHardware\r\n        [WellaNor.Managemen");
            // The ten constructor arguments are positional. They must follow the property order of
            // the store type VMDiskHardware, so reordering them writes values into the wrong
            // columns even when the query still parses.
            builder.Append("tModel.Store.VMDiskHardware](T4.VMDiskHardware_VMToStorageID, T4.VMDiskHardware_");
            builder.Append("VirtualMachineID, T4.VMDiskHardware_Capacity, T4.VMDiskHardware_DiskName, T4.VMD");
            builder.Append("iskHardware_Text1, T4.VMDiskHardware_Text2, T4.VMDiskHardware_HostToStorageID, T");
            builder.Append("4.VMDiskHardware_UsedCapacity, T4.VMDiskHardware_ExternalDiskID, T4.VMDiskHardwa");
            // The middle SELECT pulls each column from the source that owns it: entity scalars
            // from T1, HostToStorageID from T2 and VirtualMachineID from T3. The _from flags are
            // carried along but are not passed to the constructor.
            builder.Append("re_DeviceID)\r\n    FROM (\r\n        SELECT T1.VMDiskHardware_VMToStorageID, T3.VMD");
            builder.Append("iskHardware_VirtualMachineID, T1.VMDiskHardware_Capacity, T1.VMDiskHardware_Disk");
            builder.Append("Name, T1.VMDiskHardware_Text1, T1.VMDiskHardware_Text2, T2.VMDiskHardware_HostTo");
            builder.Append("StorageID, T1.VMDiskHardware_UsedCapacity, T1.VMDiskHardware_ExternalDiskID, T1.");
            // After a LEFT OUTER JOIN with no match, T2._from1 is null. The expression (null AND
            // null IS NOT NULL) reduces to (null AND false), which is false, so _from1 ends up
            // strictly true or false rather than null.
            builder.Append("VMDiskHardware_DeviceID, T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _fr");
            builder.Append("om1, (T3._from2 AND T3._from2 IS NOT NULL) AS _from2\r\n        FROM  (\r\n         ");
            // T1 is the base projection from VMDiskHardwares. Its _from0 is the constant True, so
            // every disk entity contributes exactly one row before the joins.
            builder.Append("   SELECT \r\n                T.VMToStorageID AS VMDiskHardware_VMToStorageID, \r\n ");
            builder.Append("               T.Capacity AS VMDiskHardware_Capacity, \r\n                T.DiskNa");
            builder.Append("me AS VMDiskHardware_DiskName, \r\n                T.Text1 AS VMDiskHardware_Text1");
            builder.Append(", \r\n                T.Text2 AS VMDiskHardware_Text2, \r\n                T.UsedCap");
            builder.Append("acity AS VMDiskHardware_UsedCapacity, \r\n                T.ExternalDiskID AS VMDi");
            builder.Append("skHardware_ExternalDiskID, \r\n                T.DeviceID AS VMDiskHardware_Device");
            builder.Append("ID, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.V");
            // LEFT OUTER JOIN keeps disks that have no HostToStorage link. Example: a disk with
            // VMToStorageID 7 and no entry in HostToStorage_VMDiskHardware still yields a row,
            // with HostToStorageID null and _from1 false.
            builder.Append("MDiskHardwares AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            // Key(...) reads the key of each association end, so T2 has one row per association
            // instance, identifying the disk by VMToStorageID and the host storage by
            // HostToStorageID.
            builder.Append("                Key(T.VMDiskHardware).VMToStorageID AS VMDiskHardware_VMToStorag");
            builder.Append("eID, \r\n                Key(T.HostToStorage).HostToStorageID AS VMDiskHardware_Ho");
            builder.Append("stToStorageID, \r\n                True AS _from1\r\n            FROM ManagementMode");
            builder.Append("lEntities.HostToStorage_VMDiskHardware AS T) AS T2\r\n            ON T1.VMDiskHard");
            // The second join is also outer and is matched on the same VMToStorageID. A disk
            // missing either link, or both, is still kept, and only the column from the missing
            // side becomes null.
            builder.Append("ware_VMToStorageID = T2.VMDiskHardware_VMToStorageID\r\n            LEFT OUTER JOI");
            // T3 supplies VirtualMachineID from the VirtualMachine_VMDiskHardware association,
            // keyed on the disk's VMToStorageID like T2.
            builder.Append("N (\r\n            SELECT \r\n                Key(T.VMDiskHardware).VMToStorageID AS");
            builder.Append(" VMDiskHardware_VMToStorageID, \r\n                Key(T.VirtualMachine).VirtualMa");
            builder.Append("chineID AS VMDiskHardware_VirtualMachineID, \r\n                True AS _from2\r\n  ");
            builder.Append("          FROM ManagementModelEntities.VirtualMachine_VMDiskHardware AS T) AS T3");
            builder.Append("\r\n            ON T1.VMDiskHardware_VMToStorageID = T3.VMDiskHardware_VMToStorage");
            builder.Append("ID\r\n    ) AS T4");
            // The key names the store entity set inside the container, and the value is the full
            // text from the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VMDiskHardware", builder.ToString());
        }
        
        /// <summary>
        /// Maps EnterpriseAdminGroups with a single projection and no joins. Each conceptual entity
        /// becomes one store row with six columns, and _from0 is always True because there is only
        /// one source.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView37() {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.EnterpriseAdminGroups", "\r\n    SELECT VALUE -- Constructing EnterpriseAdminGroups\r\n        [WellaNor.ManagementModel.Store.EnterpriseAdminGroups](T1.EnterpriseAdminGroups_EnterpriseAdminID, T1.EnterpriseAdminGroups_AdminName, T1.EnterpriseAdminGroups_AdminDescription, T1.EnterpriseAdminGroups_Flags, T1.EnterpriseAdminGroups_Text1, T1.EnterpriseAdminGroups_Text2)\r\n    FROM (\r\n        SELECT \r\n            T.EnterpriseAdminID AS EnterpriseAdminGroups_EnterpriseAdminID, \r\n            T.AdminName AS EnterpriseAdminGroups_AdminName, \r\n            T.AdminDescription AS EnterpriseAdminGroups_AdminDescription, \r\n            T.Flags AS EnterpriseAdminGroups_Flags, \r\n            T.Text1 AS EnterpriseAdminGroups_Text1, \r\n            T.Text2 AS EnterpriseAdminGroups_Text2, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.EnterpriseAdminGroups AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the VMToNetwork store row from the VMToNetwork entity set and two associations:
        /// VirtualMachine_VMToNetwork for VirtualMachineID and HostNic_VMToNetwork for HostNicID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView38() {
            // Both joins are INNER, so a VMToNetwork entity appears only if it has both a virtual
            // machine link and a host NIC link, and one without either is absent from the view.
            // Both joins match on VMToNetworkID. The _from flags are numbered in reverse of the
            // aliases (T1 carries _from2, T3 carries _from0), and every one is constant True here.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VMToNetwork", "\r\n    SELECT VALUE -- Constructing VMToNetwork\r\n        [WellaNor.ManagementModel.Store.VMToNetwork](T4.VMToNetwork_VirtualMachineID, T4.VMToNetwork_HostNicID, T4.VMToNetwork_NetworkOrder, T4.VMToNetwork_VMToNetworkID)\r\n    FROM (\r\n        SELECT T2.VMToNetwork_VirtualMachineID, T3.VMToNetwork_HostNicID, T1.VMToNetwork_NetworkOrder, T1.VMToNetwork_VMToNetworkID, T3._from0, T2._from1, T1._from2\r\n        FROM  (\r\n            SELECT \r\n                T.NetworkOrder AS VMToNetwork_NetworkOrder, \r\n                T.VMToNetworkID AS VMToNetwork_VMToNetworkID, \r\n                True AS _from2\r\n            FROM ManagementModelEntities.VMToNetwork AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                Key(T.VirtualMachine).VirtualMachineID AS VMToNetwork_VirtualMachineID, \r\n                Key(T.VMToNetwork).VMToNetworkID AS VMToNetwork_VMToNetworkID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.VirtualMachine_VMToNetwork AS T) AS T2\r\n            ON T1.VMToNetwork_VMToNetworkID = T2.VMToNetwork_VMToNetworkID\r\n            INNER JOIN (\r\n            SELECT \r\n                Key(T.HostNic).HostNicID AS VMToNetwork_HostNicID, \r\n                Key(T.VMToNetwork).VMToNetworkID AS VMToNetwork_VMToNetworkID, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.HostNic_VMToNetwork AS T) AS T3\r\n            ON T1.VMToNetwork_VMToNetworkID = T3.VMToNetwork_VMToNetworkID\r\n    ) AS T4");
        }
        
        /// <summary>
        /// Builds WorkflowStateEvent rows by inner-joining the WorkflowInfo_WorkflowStateEvent
        /// association (T1) with the WorkflowStateEvents entity set (T2) on WorkflowStateEventId.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView39() {
            // WorkflowInfoId is read from the WorkflowID key of the WorkflowInfo end, so the store
            // column and the conceptual key have different names. Because the join is INNER, an
            // event without a WorkflowInfo link produces no row. StateName, EventName and
            // UserEvent come from T2, and the ids come from T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.WorkflowStateEvent", "\r\n    SELECT VALUE -- Constructing WorkflowStateEvent\r\n        [WellaNor.ManagementModel.Store.WorkflowStateEvent](T3.WorkflowStateEvent_WorkflowStateEventId, T3.WorkflowStateEvent_WorkflowInfoId, T3.WorkflowStateEvent_StateName, T3.WorkflowStateEvent_EventName, T3.WorkflowStateEvent_UserEvent)\r\n    FROM (\r\n        SELECT T1.WorkflowStateEvent_WorkflowStateEventId, T1.WorkflowStateEvent_WorkflowInfoId, T2.WorkflowStateEvent_StateName, T2.WorkflowStateEvent_EventName, T2.WorkflowStateEvent_UserEvent, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.WorkflowStateEvent).WorkflowStateEventId AS WorkflowStateEvent_WorkflowStateEventId, \r\n                Key(T.WorkflowInfo).WorkflowID AS WorkflowStateEvent_WorkflowInfoId, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.WorkflowInfo_WorkflowStateEvent AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.WorkflowStateEventId AS WorkflowStateEvent_WorkflowStateEventId, \r\n                T.StateName AS WorkflowStateEvent_StateName, \r\n                T.EventName AS WorkflowStateEvent_EventName, \r\n                T.UserEvent AS WorkflowStateEvent_UserEvent, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.WorkflowStateEvents AS T) AS T2\r\n            ON T1.WorkflowStateEvent_WorkflowStateEventId = T2.WorkflowStateEvent_WorkflowStateEventId\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Builds GlobalProfileProperties rows. T1, from FK_GlobalProfileProperties_GlobalProfile,
        /// pairs each property Id with its owner's GlobalProfileID, and T2 supplies the property's
        /// own columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView40() {
            // The owner key is written to the generic EntityID column, and the join on Id is
            // INNER. A property with Id 5 whose association names profile 3 becomes a row with Id
            // 5 and EntityID 3, and a property with no owner link is dropped. The seven
            // constructor arguments are positional.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.GlobalProfileProperties", "\r\n    SELECT VALUE -- Constructing GlobalProfileProperties\r\n        [WellaNor.ManagementModel.Store.GlobalProfileProperties](T3.GlobalProfileProperties_Id, T3.GlobalProfileProperties_EntityID, T3.GlobalProfileProperties_PropertyName, T3.GlobalProfileProperties_PropertyValue, T3.GlobalProfileProperties_IsHidden, T3.GlobalProfileProperties_IsRuntime, T3.GlobalProfileProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.GlobalProfileProperties_Id, T1.GlobalProfileProperties_EntityID, T2.GlobalProfileProperties_PropertyName, T2.GlobalProfileProperties_PropertyValue, T2.GlobalProfileProperties_IsHidden, T2.GlobalProfileProperties_IsRuntime, T2.GlobalProfileProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.GlobalProfileProperty).Id AS GlobalProfileProperties_Id, \r\n                Key(T.GlobalProfile).GlobalProfileID AS GlobalProfileProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_GlobalProfileProperties_GlobalProfile AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS GlobalProfileProperties_Id, \r\n                T.PropertyName AS GlobalProfileProperties_PropertyName, \r\n                T.PropertyValue AS GlobalProfileProperties_PropertyValue, \r\n                T.IsHidden AS GlobalProfileProperties_IsHidden, \r\n                T.IsRuntime AS GlobalProfileProperties_IsRuntime, \r\n                T.IsEncrypted AS GlobalProfileProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.GlobalProfileProperties AS T) AS T2\r\n            ON T1.GlobalProfileProperties_Id = T2.GlobalProfileProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same shape as the GlobalProfileProperties view, but for HostProperties. EntityID is
        /// taken from the HostID key through FK_HostProperties_Host.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView41() {
            // The INNER JOIN on Id requires every HostProperties entity to have a host link in
            // order to appear. PropertyName, PropertyValue and the three Is* flags come from the
            // entity set (T2), and Id and EntityID come from the association (T1).
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostProperties", "\r\n    SELECT VALUE -- Constructing HostProperties\r\n        [WellaNor.ManagementModel.Store.HostProperties](T3.HostProperties_Id, T3.HostProperties_EntityID, T3.HostProperties_PropertyName, T3.HostProperties_PropertyValue, T3.HostProperties_IsHidden, T3.HostProperties_IsRuntime, T3.HostProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.HostProperties_Id, T1.HostProperties_EntityID, T2.HostProperties_PropertyName, T2.HostProperties_PropertyValue, T2.HostProperties_IsHidden, T2.HostProperties_IsRuntime, T2.HostProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.HostProperty).Id AS HostProperties_Id, \r\n                Key(T.Host).HostID AS HostProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_HostProperties_Host AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS HostProperties_Id, \r\n                T.PropertyName AS HostProperties_PropertyName, \r\n                T.PropertyValue AS HostProperties_PropertyValue, \r\n                T.IsHidden AS HostProperties_IsHidden, \r\n                T.IsRuntime AS HostProperties_IsRuntime, \r\n                T.IsEncrypted AS HostProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.HostProperties AS T) AS T2\r\n            ON T1.HostProperties_Id = T2.HostProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same property-table shape for HostReservationProperties. EntityID comes from
        /// HostReservationID through FK_HostReservationProperties_HostReservation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView42() {
            // The Id match between association and entity set is INNER, so only properties linked
            // to a host reservation produce store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostReservationProperties", "\r\n    SELECT VALUE -- Constructing HostReservationProperties\r\n        [WellaNor.ManagementModel.Store.HostReservationProperties](T3.HostReservationProperties_Id, T3.HostReservationProperties_EntityID, T3.HostReservationProperties_PropertyName, T3.HostReservationProperties_PropertyValue, T3.HostReservationProperties_IsHidden, T3.HostReservationProperties_IsRuntime, T3.HostReservationProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.HostReservationProperties_Id, T1.HostReservationProperties_EntityID, T2.HostReservationProperties_PropertyName, T2.HostReservationProperties_PropertyValue, T2.HostReservationProperties_IsHidden, T2.HostReservationProperties_IsRuntime, T2.HostReservationProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.HostReservationProperty).Id AS HostReservationProperties_Id, \r\n                Key(T.HostReservation).HostReservationID AS HostReservationProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_HostReservationProperties_HostReservation AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS HostReservationProperties_Id, \r\n                T.PropertyName AS HostReservationProperties_PropertyName, \r\n                T.PropertyValue AS HostReservationProperties_PropertyValue, \r\n                T.IsHidden AS HostReservationProperties_IsHidden, \r\n                T.IsRuntime AS HostReservationProperties_IsRuntime, \r\n                T.IsEncrypted AS HostReservationProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.HostReservationProperties AS T) AS T2\r\n            ON T1.HostReservationProperties_Id = T2.HostReservationProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same property-table shape for ProvisioningGroupProperties. Here the owner's key property
        /// is named GroupID, and it is written to the EntityID column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView43() {
            // As in the other property views, the association supplies Id and EntityID, the entity
            // set supplies the remaining five values, and the INNER JOIN drops unlinked
            // properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ProvisioningGroupProperties", "\r\n    SELECT VALUE -- Constructing ProvisioningGroupProperties\r\n        [WellaNor.ManagementModel.Store.ProvisioningGroupProperties](T3.ProvisioningGroupProperties_Id, T3.ProvisioningGroupProperties_EntityID, T3.ProvisioningGroupProperties_PropertyName, T3.ProvisioningGroupProperties_PropertyValue, T3.ProvisioningGroupProperties_IsHidden, T3.ProvisioningGroupProperties_IsRuntime, T3.ProvisioningGroupProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.ProvisioningGroupProperties_Id, T1.ProvisioningGroupProperties_EntityID, T2.ProvisioningGroupProperties_PropertyName, T2.ProvisioningGroupProperties_PropertyValue, T2.ProvisioningGroupProperties_IsHidden, T2.ProvisioningGroupProperties_IsRuntime, T2.ProvisioningGroupProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.ProvisioningGroupProperty).Id AS ProvisioningGroupProperties_Id, \r\n                Key(T.ProvisioningGroup).GroupID AS ProvisioningGroupProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_ProvisioningGroupProperties_ProvisioningGroup AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS ProvisioningGroupProperties_Id, \r\n                T.PropertyName AS ProvisioningGroupProperties_PropertyName, \r\n                T.PropertyValue AS ProvisioningGroupProperties_PropertyValue, \r\n                T.IsHidden AS ProvisioningGroupProperties_IsHidden, \r\n                T.IsRuntime AS ProvisioningGroupProperties_IsRuntime, \r\n                T.IsEncrypted AS ProvisioningGroupProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.ProvisioningGroupProperties AS T) AS T2\r\n            ON T1.ProvisioningGroupProperties_Id = T2.ProvisioningGroupProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same property-table shape for RequestProperties. EntityID comes from the RequestID key
        /// through FK_RequestProperties_Request.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView44() {
            // The INNER JOIN on Id means a request property without its request link is absent
            // from the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.RequestProperties", "\r\n    SELECT VALUE -- Constructing RequestProperties\r\n        [WellaNor.ManagementModel.Store.RequestProperties](T3.RequestProperties_Id, T3.RequestProperties_EntityID, T3.RequestProperties_PropertyName, T3.RequestProperties_PropertyValue, T3.RequestProperties_IsHidden, T3.RequestProperties_IsRuntime, T3.RequestProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.RequestProperties_Id, T1.RequestProperties_EntityID, T2.RequestProperties_PropertyName, T2.RequestProperties_PropertyValue, T2.RequestProperties_IsHidden, T2.RequestProperties_IsRuntime, T2.RequestProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.RequestProperty).Id AS RequestProperties_Id, \r\n                Key(T.Request).RequestID AS RequestProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_RequestProperties_Request AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS RequestProperties_Id, \r\n                T.PropertyName AS RequestProperties_PropertyName, \r\n                T.PropertyValue AS RequestProperties_PropertyValue, \r\n                T.IsHidden AS RequestProperties_IsHidden, \r\n                T.IsRuntime AS RequestProperties_IsRuntime, \r\n                T.IsEncrypted AS RequestProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.RequestProperties AS T) AS T2\r\n            ON T1.RequestProperties_Id = T2.RequestProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same property-table shape for VirtualMachineTemplateProperties. EntityID comes from
        /// VirtualMachineTemplateID through the
        /// FK_VirtualMachineTemplateProperties_VirtualMachineTemplate association.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView45() {
            // The association supplies Id and EntityID, and the entity set supplies the name,
            // value and flags. Only properties linked to a template produce rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachineTemplateProperties", "\r\n    SELECT VALUE -- Constructing VirtualMachineTemplateProperties\r\n        [WellaNor.ManagementModel.Store.VirtualMachineTemplateProperties](T3.VirtualMachineTemplateProperties_Id, T3.VirtualMachineTemplateProperties_EntityID, T3.VirtualMachineTemplateProperties_PropertyName, T3.VirtualMachineTemplateProperties_PropertyValue, T3.VirtualMachineTemplateProperties_IsHidden, T3.VirtualMachineTemplateProperties_IsRuntime, T3.VirtualMachineTemplateProperties_IsEncrypted)\r\n    FROM (\r\n        SELECT T1.VirtualMachineTemplateProperties_Id, T1.VirtualMachineTemplateProperties_EntityID, T2.VirtualMachineTemplateProperties_PropertyName, T2.VirtualMachineTemplateProperties_PropertyValue, T2.VirtualMachineTemplateProperties_IsHidden, T2.VirtualMachineTemplateProperties_IsRuntime, T2.VirtualMachineTemplateProperties_IsEncrypted, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                Key(T.VirtualMachineTemplateProperty).Id AS VirtualMachineTemplateProperties_Id, \r\n                Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS VirtualMachineTemplateProperties_EntityID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.FK_VirtualMachineTemplateProperties_VirtualMachineTemplate AS T) AS T1\r\n            INNER JOIN (\r\n            SELECT \r\n                T.Id AS VirtualMachineTemplateProperties_Id, \r\n                T.PropertyName AS VirtualMachineTemplateProperties_PropertyName, \r\n                T.PropertyValue AS VirtualMachineTemplateProperties_PropertyValue, \r\n                T.IsHidden AS VirtualMachineTemplateProperties_IsHidden, \r\n                T.IsRuntime AS VirtualMachineTemplateProperties_IsRuntime, \r\n                T.IsEncrypted AS VirtualMachineTemplateProperties_IsEncrypted, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.VirtualMachineTemplateProperties AS T) AS T2\r\n            ON T1.VirtualMachineTemplateProperties_Id = T2.VirtualMachineTemplateProperties_Id\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Maps MachineOperations with a single direct projection of eight columns and no
        /// association joins, so every entity in the set gives one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView46() {
            // The constructor arguments follow the store type's property order: Id, Name,
            // DefaultDisplayName, IconUri, TaskName, MenuOrder, UriTemplate, DisplayStates.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.MachineOperations", "\r\n    SELECT VALUE -- Constructing MachineOperations\r\n        [WellaNor.ManagementModel.Store.MachineOperations](T1.MachineOperations_Id, T1.MachineOperations_Name, T1.MachineOperations_DefaultDisplayName, T1.MachineOperations_IconUri, T1.MachineOperations_TaskName, T1.MachineOperations_MenuOrder, T1.MachineOperations_UriTemplate, T1.MachineOperations_DisplayStates)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS MachineOperations_Id, \r\n            T.Name AS MachineOperations_Name, \r\n            T.DefaultDisplayName AS MachineOperations_DefaultDisplayName, \r\n            T.IconUri AS MachineOperations_IconUri, \r\n            T.TaskName AS MachineOperations_TaskName, \r\n            T.MenuOrder AS MachineOperations_MenuOrder, \r\n            T.UriTemplate AS MachineOperations_UriTemplate, \r\n            T.DisplayStates AS MachineOperations_DisplayStates, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.MachineOperations AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds EmailProfile store rows from the EmailProfiles entity set, left-joined with the
        /// Credential_EmailProfile association to fill the CredentialID foreign key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView47() {
            // The 2101 capacity affects only the first allocation and not the assembled query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2101);
            // As in GetView36, fragments split words across Append calls, so their order and exact
            // text together form the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing EmailProfile\r\n        [WellaNor.ManagementM");
            builder.Append("odel.Store.EmailProfile](T3.EmailProfile_EmailProfileId, T3.EmailProfile_EmailPr");
            builder.Append("ofileName, T3.EmailProfile_EmailProfileDescription, T3.EmailProfile_EmailServerA");
            builder.Append("ddress, T3.EmailProfile_EmailServerPort, T3.EmailProfile_SubjectProductName, T3.");
            builder.Append("EmailProfile_DefaultFromAddress, T3.EmailProfile_EnableSSL, T3.EmailProfile_UseS");
            // CredentialID is the only value taken from T2. The other nine constructor arguments
            // come from T1, the EmailProfiles projection.
            builder.Append("erviceCredentials, T3.EmailProfile_CredentialID)\r\n    FROM (\r\n        SELECT T1.");
            builder.Append("EmailProfile_EmailProfileId, T1.EmailProfile_EmailProfileName, T1.EmailProfile_E");
            builder.Append("mailProfileDescription, T1.EmailProfile_EmailServerAddress, T1.EmailProfile_Emai");
            builder.Append("lServerPort, T1.EmailProfile_SubjectProductName, T1.EmailProfile_DefaultFromAddr");
            builder.Append("ess, T1.EmailProfile_EnableSSL, T1.EmailProfile_UseServiceCredentials, T2.EmailP");
            // When a profile has no credential link, T2._from1 is null and this expression turns
            // it into false.
            builder.Append("rofile_CredentialID, T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1\r");
            builder.Append("\n        FROM  (\r\n            SELECT \r\n                T.EmailProfileId AS Email");
            builder.Append("Profile_EmailProfileId, \r\n                T.EmailProfileName AS EmailProfile_Ema");
            builder.Append("ilProfileName, \r\n                T.EmailProfileDescription AS EmailProfile_Email");
            builder.Append("ProfileDescription, \r\n                T.EmailServerAddress AS EmailProfile_Email");
            builder.Append("ServerAddress, \r\n                T.EmailServerPort AS EmailProfile_EmailServerPo");
            builder.Append("rt, \r\n                T.SubjectProductName AS EmailProfile_SubjectProductName, \r");
            builder.Append("\n                T.DefaultFromAddress AS EmailProfile_DefaultFromAddress, \r\n    ");
            builder.Append("            T.EnableSSL AS EmailProfile_EnableSSL, \r\n                T.UseServic");
            builder.Append("eCredentials AS EmailProfile_UseServiceCredentials, \r\n                True AS _f");
            // T1 carries every scalar column of the profile, and its _from0 is constant True.
            builder.Append("rom0\r\n            FROM ManagementModelEntities.EmailProfiles AS T) AS T1\r\n      ");
            // LEFT OUTER JOIN keeps profiles without a credential. Example: profile 4 with no
            // Credential_EmailProfile entry yields a row with CredentialID null.
            builder.Append("      LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.EmailProfile");
            builder.Append(").EmailProfileId AS EmailProfile_EmailProfileId, \r\n                Key(T.Connect");
            // The credential key is read from the ConnectionCredential end of the association, so
            // the CredentialID column links to that entity's key.
            builder.Append("ionCredential).CredentialID AS EmailProfile_CredentialID, \r\n                True");
            builder.Append(" AS _from1\r\n            FROM ManagementModelEntities.Credential_EmailProfile AS ");
            builder.Append("T) AS T2\r\n            ON T1.EmailProfile_EmailProfileId = T2.EmailProfile_EmailP");
            builder.Append("rofileId\r\n    ) AS T3");
            // The key names the EmailProfile store entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.EmailProfile", builder.ToString());
        }
        
        /// <summary>
        /// Builds HostNicToReservation rows keyed by the pair (HostReservationID, HostNicID),
        /// left-joined with the association that optionally links a StaticIPv4NetworkProfile.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView48() {
            // The join matches both key columns, since either one alone would pair a row with
            // links belonging to other NIC/reservation pairs. Example: pair (2, 9) with no static
            // profile link gives StaticIPv4NetworkProfileID null, and _from0 is reduced to false
            // by the AND/IS NOT NULL expression. The profile's key property is named ID.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostNicToReservation", "\r\n    SELECT VALUE -- Constructing HostNicToReservation\r\n        [WellaNor.ManagementModel.Store.HostNicToReservation](T3.HostNicToReservation_HostReservationID, T3.HostNicToReservation_HostNicID, T3.HostNicToReservation_StaticIPv4NetworkProfileID)\r\n    FROM (\r\n        SELECT T1.HostNicToReservation_HostReservationID, T1.HostNicToReservation_HostNicID, T2.HostNicToReservation_StaticIPv4NetworkProfileID, (T2._from0 AND T2._from0 IS NOT NULL) AS _from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n                T.HostReservationID AS HostNicToReservation_HostReservationID, \r\n                T.HostNicID AS HostNicToReservation_HostNicID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.HostNicToReservations AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.HostNicToReservation).HostReservationID AS HostNicToReservation_HostReservationID, \r\n                Key(T.HostNicToReservation).HostNicID AS HostNicToReservation_HostNicID, \r\n                Key(T.StaticIPv4NetworkProfile).ID AS HostNicToReservation_StaticIPv4NetworkProfileID, \r\n                True AS _from0\r\n            FROM ManagementModelEntities.HostNicToReservationStaticIPv4NetworkProfile AS T) AS T2\r\n            ON T1.HostNicToReservation_HostReservationID = T2.HostNicToReservation_HostReservationID AND T1.HostNicToReservation_HostNicID = T2.HostNicToReservation_HostNicID\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Builds PhysicalControllers rows by inner-joining the
        /// ManagementEndpointPhysicalController association (T1) with the PhysicalControllers
        /// entity set (T2) on PhysicalControllerID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView49() {
            // The 2507 capacity only presizes the builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2507);
            // The fragments split identifiers across calls, so keep them in order and re-split the
            // joined text when editing.
            builder.Append("\r\n    SELECT VALUE -- Constructing PhysicalControllers\r\n        [WellaNor.Mana");
            builder.Append("gementModel.Store.PhysicalControllers](T3.PhysicalControllers_PhysicalController");
            builder.Append("ID, T3.PhysicalControllers_ServiceTag, T3.PhysicalControllers_Model, T3.Physical");
            builder.Append("Controllers_AssetTag, T3.PhysicalControllers_FirmwareVersion, T3.PhysicalControl");
            builder.Append("lers_DataCenter, T3.PhysicalControllers_Row, T3.PhysicalControllers_Rack, T3.Phy");
            builder.Append("sicalControllers_HardwareType, T3.PhysicalControllers_ManagementWebUri, T3.Physi");
            // The endpoint column alias contains a dot, so it must stay in square brackets
            // wherever it is projected or referenced. Without the brackets the dot would be read
            // as member access.
            builder.Append("calControllers_InterfaceVersion, T3.[PhysicalControllers.ManagementEndpoint_Mana");
            builder.Append("gementEndpointID])\r\n    FROM (\r\n        SELECT T1.PhysicalControllers_PhysicalCo");
            builder.Append("ntrollerID, T2.PhysicalControllers_ServiceTag, T2.PhysicalControllers_Model, T2.");
            builder.Append("PhysicalControllers_AssetTag, T2.PhysicalControllers_FirmwareVersion, T2.Physica");
            builder.Append("lControllers_DataCenter, T2.PhysicalControllers_Row, T2.PhysicalControllers_Rack");
            builder.Append(", T2.PhysicalControllers_HardwareType, T2.PhysicalControllers_ManagementWebUri, ");
            builder.Append("T2.PhysicalControllers_InterfaceVersion, T1.[PhysicalControllers.ManagementEndpo");
            // ManagementEndpointID and the controller id come from T1, and the descriptive columns
            // come from T2. Both _from flags are constant True under the INNER JOIN.
            builder.Append("int_ManagementEndpointID], T2._from0, T1._from1\r\n        FROM  (\r\n            SE");
            builder.Append("LECT \r\n                Key(T.PhysicalController).PhysicalControllerID AS Physica");
            builder.Append("lControllers_PhysicalControllerID, \r\n                Key(T.ManagementEndpoint).M");
            builder.Append("anagementEndpointID AS [PhysicalControllers.ManagementEndpoint_ManagementEndpoin");
            builder.Append("tID], \r\n                True AS _from1\r\n            FROM ManagementModelEntities");
            // Because this is an INNER JOIN, a controller with no management endpoint link
            // produces no store row.
            builder.Append(".ManagementEndpointPhysicalController AS T) AS T1\r\n            INNER JOIN (\r\n   ");
            builder.Append("         SELECT \r\n                T.PhysicalControllerID AS PhysicalControllers_");
            builder.Append("PhysicalControllerID, \r\n                T.ServiceTag AS PhysicalControllers_Serv");
            builder.Append("iceTag, \r\n                T.Model AS PhysicalControllers_Model, \r\n              ");
            builder.Append("  T.AssetTag AS PhysicalControllers_AssetTag, \r\n                T.FirmwareVersio");
            builder.Append("n AS PhysicalControllers_FirmwareVersion, \r\n                T.DataCenter AS Phys");
            // Row is bracketed because ROW is an Entity SQL keyword, and the bare name would not
            // parse as a property reference.
            builder.Append("icalControllers_DataCenter, \r\n                T.[Row] AS PhysicalControllers_Row");
            builder.Append(", \r\n                T.Rack AS PhysicalControllers_Rack, \r\n                T.Hard");
            builder.Append("wareType AS PhysicalControllers_HardwareType, \r\n                T.ManagementWebU");
            builder.Append("ri AS PhysicalControllers_ManagementWebUri, \r\n                T.InterfaceVersion");
            builder.Append(" AS PhysicalControllers_InterfaceVersion, \r\n                True AS _from0\r\n    ");
            builder.Append("        FROM ManagementModelEntities.PhysicalControllers AS T) AS T2\r\n          ");
            // The join matches the association's controller key to the entity's
            // PhysicalControllerID, giving one row per linked controller.
            builder.Append("  ON T1.PhysicalControllers_PhysicalControllerID = T2.PhysicalControllers_Physic");
            builder.Append("alControllerID\r\n    ) AS T3");
            // The key names the PhysicalControllers store entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PhysicalControllers", builder.ToString());
        }
    }
    
    #endregion
}

#endregion
