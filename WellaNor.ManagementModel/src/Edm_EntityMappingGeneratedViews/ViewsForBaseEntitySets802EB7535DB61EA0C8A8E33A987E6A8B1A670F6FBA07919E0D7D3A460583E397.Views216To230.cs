/*
 * Supplies Entity SQL views that tell the System.Data.Mapping runtime how to fill fifteen
 * association sets of the ManagementModelEntities container from foreign-key columns in store
 * tables. Each private method returns a pair: the key is the qualified set name and the value is
 * the query text. None of them takes input, reads fields or shares state, so they can be called in
 * any order and repeatedly. Every query has the same three-level shape: an innermost SELECT
 * renames a store table's key columns, two middle SELECTs turn those keys into entity references
 * with CreateRef, and the outer SELECT VALUE passes both references to the association type's
 * constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps each ManagementEndpoints store row to one endpoint-to-credential association. The
        /// endpoint key comes from ManagementEndpointID and the credential key from
        /// Credential_CredentialID. The query has no WHERE clause, so every row of that table
        /// yields an instance whatever its credential column holds, unlike GetView218, which drops
        /// rows with a null foreign key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView216()
        {
            // The innermost SELECT runs first. T1 renames the two columns, T2 replaces the
            // endpoint key with a ref into ManagementEndpoints, T3 replaces the credential key
            // with a ref into ConnectionCredentials, and SELECT VALUE builds the association from
            // T3. The constructor arguments are positional, so swapping them would bind each ref
            // to the other end. Each -- comment in the text runs to the end of its line, so the
            // \r\n after it is needed; without it, the next constructor or CreateRef would be
            // swallowed by the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ManagementEndpointCredential", "\r\n    SELECT VALUE -- Constructing FK_ManagementEndpointCredential\r\n        [WellaNor" +
                    ".ManagementModel.FK_ManagementEndpointCredential](T3.[FK_ManagementEndpointCrede" +
                    "ntial.ConnectionCredential], T3.[FK_ManagementEndpointCredential.ManagementEndp" +
                    "oint])\r\n    FROM (\r\n        SELECT -- Constructing ConnectionCredential\r\n     " +
                    "       CreateRef(ManagementModelEntities.ConnectionCredentials, row(T2.[FK_Manage" +
                    "mentEndpointCredential.ConnectionCredential.CredentialID]),[WellaNor.Managemen" +
                    "tModel.ConnectionCredential]) AS [FK_ManagementEndpointCredential.ConnectionCred" +
                    "ential], \r\n            T2.[FK_ManagementEndpointCredential.ManagementEndpoint]\r" +
                    "\n        FROM (\r\n            SELECT -- Constructing ManagementEndpoint\r\n       " +
                    "         CreateRef(ManagementModelEntities.ManagementEndpoints, row(T1.[FK_Managem" +
                    "entEndpointCredential.ManagementEndpoint.ManagementEndpointID]),[WellaNor.Mana" +
                    "gementModel.ManagementEndpoint]) AS [FK_ManagementEndpointCredential.Management" +
                    "Endpoint], \r\n                T1.[FK_ManagementEndpointCredential.ConnectionCreden" +
                    "tial.CredentialID]\r\n            FROM (\r\n                SELECT \r\n              " +
                    "      T.Credential_CredentialID AS [FK_ManagementEndpointCredential.ConnectionC" +
                    "redential.CredentialID], \r\n                    T.ManagementEndpointID AS [FK_Man" +
                    "agementEndpointCredential.ManagementEndpoint.ManagementEndpointID], \r\n          " +
                    "          True AS _from0\r\n                FROM WellaNorManagementModelStore" +
                    "Container.ManagementEndpoints AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    )" +
                    " AS T3");
        }
        
        /// <summary>
        /// Reads HostToStorage rows and pairs each row's HostToStorageID with its
        /// StorageCostProfileId to give the StorageCostProfileHostToStorage association. The WHERE
        /// clause drops rows with a null StorageCostProfileId, so a host-to-storage row without a
        /// cost profile has no association instance at all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView217()
        {
            // Worked case: a HostToStorage row with HostToStorageID 8 and StorageCostProfileId 3
            // passes the filter. It becomes a pair of refs, with profile 3 as the first
            // constructor argument and host-to-storage 8 as the second. The same row with a null
            // profile id produces nothing. The profile ref is keyed on the profile's Id and the
            // other ref on HostToStorageID, each matching that entity's own key name.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StorageCostProfileHostToStorage", "\r\n    SELECT VALUE -- Constructing FK_StorageCostProfileHostToStorage\r\n        [Dynamic" +
                    "Ops.ManagementModel.FK_StorageCostProfileHostToStorage](T3.[FK_StorageCostProfil" +
                    "eHostToStorage.StorageCostProfile], T3.[FK_StorageCostProfileHostToStorage.HostT" +
                    "oStorage])\r\n    FROM (\r\n        SELECT -- Constructing StorageCostProfile\r\n   " +
                    "         CreateRef(ManagementModelEntities.StorageCostProfiles, row(T2.[FK_Storage" +
                    "CostProfileHostToStorage.StorageCostProfile.Id]),[WellaNor.ManagementModel.Sto" +
                    "rageCostProfile]) AS [FK_StorageCostProfileHostToStorage.StorageCostProfile], \r\n " +
                    "           T2.[FK_StorageCostProfileHostToStorage.HostToStorage]\r\n        FROM (" +
                    "\r\n            SELECT -- Constructing HostToStorage\r\n                CreateRef(" +
                    "ManagementModelEntities.HostToStorage, row(T1.[FK_StorageCostProfileHostToStorage" +
                    ".HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [" +
                    "FK_StorageCostProfileHostToStorage.HostToStorage], \r\n                T1.[FK_Storag" +
                    "eCostProfileHostToStorage.StorageCostProfile.Id]\r\n            FROM (\r\n         " +
                    "       SELECT \r\n                    T.StorageCostProfileId AS [FK_StorageCostPr" +
                    "ofileHostToStorage.StorageCostProfile.Id], \r\n                    T.HostToStorageI" +
                    "D AS [FK_StorageCostProfileHostToStorage.HostToStorage.HostToStorageID], \r\n     " +
                    "               True AS _from0\r\n                FROM WellaNorManagementModelSt" +
                    "oreContainer.HostToStorage AS T\r\n                WHERE T.StorageCostProfileId IS " +
                    "NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Builds the ManagementEndpoint_Host association from the Host store table, where the
        /// foreign key to the endpoint is held. Each host row that has a ManagementEndpointID
        /// contributes one pair of references.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView218()
        {
            // Example: a Host row with HostID 12 and ManagementEndpointID 5 yields an instance
            // whose first argument is a ref to endpoint 5 and whose second is a ref to host 12. A
            // host with a null ManagementEndpointID is removed at the innermost level, never
            // reaches CreateRef, and so is linked to no endpoint.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_ManagementEndpoint_Host", "\r\n    SELECT VALUE -- Constructing FK_ManagementEndpoint_Host\r\n        [WellaNor.M" +
                    "anagementModel.FK_ManagementEndpoint_Host](T3.[FK_ManagementEndpoint_Host.Manage" +
                    "mentEndpoint], T3.[FK_ManagementEndpoint_Host.Host])\r\n    FROM (\r\n        SELEC" +
                    "T -- Constructing ManagementEndpoint\r\n            CreateRef(ManagementModelEntit" +
                    "ies.ManagementEndpoints, row(T2.[FK_ManagementEndpoint_Host.ManagementEndpoint.Ma" +
                    "nagementEndpointID]),[WellaNor.ManagementModel.ManagementEndpoint]) AS [FK_Mana" +
                    "gementEndpoint_Host.ManagementEndpoint], \r\n            T2.[FK_ManagementEndpoint_" +
                    "Host.Host]\r\n        FROM (\r\n            SELECT -- Constructing Host\r\n          " +
                    "      CreateRef(ManagementModelEntities.Hosts, row(T1.[FK_ManagementEndpoint_Host" +
                    ".Host.HostID]),[WellaNor.ManagementModel.Host]) AS [FK_ManagementEndpoint_Host" +
                    ".Host], \r\n                T1.[FK_ManagementEndpoint_Host.ManagementEndpoint.Mana" +
                    "gementEndpointID]\r\n            FROM (\r\n                SELECT \r\n                 " +
                    "   T.ManagementEndpointID AS [FK_ManagementEndpoint_Host.ManagementEndpoint.Managem" +
                    "entEndpointID], \r\n                    T.HostID AS [FK_ManagementEndpoint_Host.Host." +
                    "HostID], \r\n                    True AS _from0\r\n                FROM WellaNorManagem" +
                    "entModelStoreContainer.Host AS T\r\n                WHERE T.ManagementEndpointID IS NO" +
                    "T NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Links UserLog rows to ProvisioningGroups through the GroupID column on the UserLog
        /// table. The provisioning group is the first association end and the log entry the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView219()
        {
            // Only log rows whose GroupID is not null pass the WHERE clause, so logs recorded
            // without a group have no association instance. The log ref is keyed on UserLogId and
            // the group ref on GroupID. Both keys are wrapped in row(...), because CreateRef takes
            // the key as a row even when it has one column.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_UserLog_Group", "\r\n    SELECT VALUE -- Constructing FK_UserLog_Group\r\n        [WellaNor.Manag" +
                    "ementModel.FK_UserLog_Group](T3.[FK_UserLog_Group.ProvisioningGroup], T3.[FK_Use" +
                    "rLog_Group.UserLog])\r\n    FROM (\r\n        SELECT -- Constructing ProvisioningG" +
                    "roup\r\n            CreateRef(ManagementModelEntities.ProvisioningGroups, row(T2.[" +
                    "FK_UserLog_Group.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.Provisio" +
                    "ningGroup]) AS [FK_UserLog_Group.ProvisioningGroup], \r\n            T2.[FK_UserLo" +
                    "g_Group.UserLog]\r\n        FROM (\r\n            SELECT -- Constructing UserLog\r" +
                    "\n                CreateRef(ManagementModelEntities.UserLogs, row(T1.[FK_UserLog_Gr" +
                    "oup.UserLog.UserLogId]),[WellaNor.ManagementModel.UserLog]) AS [FK_UserLog_Grou" +
                    "p.UserLog], \r\n                T1.[FK_UserLog_Group.ProvisioningGroup.GroupID]\r\n   " +
                    "         FROM (\r\n                SELECT \r\n                    T.GroupID AS [FK_Us" +
                    "erLog_Group.ProvisioningGroup.GroupID], \r\n                    T.UserLogId AS [FK_U" +
                    "serLog_Group.UserLog.UserLogId], \r\n                    True AS _from0\r\n           " +
                    "     FROM WellaNorManagementModelStoreContainer.UserLog AS T\r\n               " +
                    " WHERE T.GroupID IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Relates each VMSnapshots row to its virtual machine through the VirtualMachineID column.
        /// The virtual machine is the first constructor argument and the snapshot the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView220()
        {
            // No WHERE clause appears here, so every snapshot row produces one instance. For
            // example, a snapshot with Id 40 and VirtualMachineID 9 yields refs to machine 9 and
            // snapshot 40.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VMSnapshots_VirtualMachine_VirtualMachineID", "\r\n    SELECT VALUE -- Constructing FK_VMSnapshots_VirtualMachine_VirtualMachineID\r" +
                    "\n        [WellaNor.ManagementModel.FK_VMSnapshots_VirtualMachine_VirtualMa" +
                    "chineID](T3.[FK_VMSnapshots_VirtualMachine_VirtualMachineID.VirtualMachine], T3." +
                    "[FK_VMSnapshots_VirtualMachine_VirtualMachineID.VMSnapshot])\r\n    FROM (\r\n      " +
                    "  SELECT -- Constructing VirtualMachine\r\n            CreateRef(ManagementModelE" +
                    "ntities.VirtualMachines, row(T2.[FK_VMSnapshots_VirtualMachine_VirtualMachineID.V" +
                    "irtualMachine.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachine]) AS " +
                    "[FK_VMSnapshots_VirtualMachine_VirtualMachineID.VirtualMachine], \r\n          " +
                    "  T2.[FK_VMSnapshots_VirtualMachine_VirtualMachineID.VMSnapshot]\r\n        FROM (" +
                    "\r\n            SELECT -- Constructing VMSnapshot\r\n                CreateRef(Mana" +
                    "gementModelEntities.VMSnapshots, row(T1.[FK_VMSnapshots_VirtualMachine_VirtualMac" +
                    "hineID.VMSnapshot.Id]),[WellaNor.ManagementModel.VMSnapshot]) AS [FK_VMSnapshot" +
                    "s_VirtualMachine_VirtualMachineID.VMSnapshot], \r\n                T1.[FK_VMSnapsho" +
                    "ts_VirtualMachine_VirtualMachineID.VirtualMachine.VirtualMachineID]\r\n            " +
                    "FROM (\r\n                SELECT \r\n                    T.VirtualMachineID AS [FK" +
                    "_VMSnapshots_VirtualMachine_VirtualMachineID.VirtualMachine.VirtualMachineID], \r" +
                    "\n                    T.Id AS [FK_VMSnapshots_VirtualMachine_VirtualMachineID.VMSna" +
                    "pshot.Id], \r\n                    True AS _from0\r\n                FROM WellaNorMa" +
                    "nagementModelStoreContainer.VMSnapshots AS T\r\n            ) AS T1\r\n        ) AS " +
                    "T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Describes the self-referencing parent link among snapshots. Both ends are refs into the
        /// same VMSnapshots set with the same VMSnapshot entity type, and only the end names
        /// VMSnapshot and VMSnapshot1 tell them apart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView221()
        {
            // ParentId feeds the VMSnapshot end and the row's own Id feeds VMSnapshot1. So a
            // snapshot with Id 7 and ParentId 3 gives an instance holding ref 3 as the first
            // argument and ref 7 as the second. Snapshots whose ParentId is null are removed by
            // the WHERE clause and have no parent association. Swapping the two column aliases
            // would reverse parent and child.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VMSnapshots_VMSnapshots_ParentId", "\r\n    SELECT VALUE -- Constructing FK_VMSnapshots_VMSnapshots_ParentId\r\n        [" +
                    "WellaNor.ManagementModel.FK_VMSnapshots_VMSnapshots_ParentId](T3.[FK_VMSnaps" +
                    "hots_VMSnapshots_ParentId.VMSnapshot], T3.[FK_VMSnapshots_VMSnapshots_ParentId.V" +
                    "MSnapshot1])\r\n    FROM (\r\n        SELECT -- Constructing VMSnapshot\r\n           " +
                    " CreateRef(ManagementModelEntities.VMSnapshots, row(T2.[FK_VMSnapshots_VMSnapshot" +
                    "s_ParentId.VMSnapshot.Id]),[WellaNor.ManagementModel.VMSnapshot]) AS [FK_VMSnap" +
                    "shots_VMSnapshots_ParentId.VMSnapshot], \r\n            T2.[FK_VMSnapshots_VMSnapsho" +
                    "ts_ParentId.VMSnapshot1]\r\n        FROM (\r\n            SELECT -- Constructing VM" +
                    "Snapshot1\r\n                CreateRef(ManagementModelEntities.VMSnapshots, row(T1." +
                    "[FK_VMSnapshots_VMSnapshots_ParentId.VMSnapshot1.Id]),[WellaNor.ManagementModel" +
                    ".VMSnapshot]) AS [FK_VMSnapshots_VMSnapshots_ParentId.VMSnapshot1], \r\n             " +
                    "   T1.[FK_VMSnapshots_VMSnapshots_ParentId.VMSnapshot.Id]\r\n            FROM (\r\n  " +
                    "              SELECT \r\n                    T.ParentId AS [FK_VMSnapshots_VMSnap" +
                    "shots_ParentId.VMSnapshot.Id], \r\n                    T.Id AS [FK_VMSnapshots_VMSna" +
                    "pshots_ParentId.VMSnapshot1.Id], \r\n                    True AS _from0\r\n           " +
                    "     FROM WellaNorManagementModelStoreContainer.VMSnapshots AS T\r\n              " +
                    "  WHERE T.ParentId IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Connects each AlertEmailAddresses row to its alert. The table's AlertId column feeds the
        /// alert end and its Id column feeds the address end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView222()
        {
            // With no WHERE clause, every address row yields one instance; for example, address Id
            // 14 with AlertId 2 becomes refs to alert 2 and address 14. Both refs are keyed on a
            // column named Id, so the dotted aliases such as ...Alert.Id and
            // ...AlertEmailAddress.Id keep the two keys apart as they pass from T1 through T2.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_Alerts_AlertEmailAddresses_AlertId", "\r\n    SELECT VALUE -- Constructing FK_Alerts_AlertEmailAddresses_AlertId\r\n        " +
                    "[WellaNor.ManagementModel.FK_Alerts_AlertEmailAddresses_AlertId](T3.[FK_Alerts_" +
                    "AlertEmailAddresses_AlertId.Alert], T3.[FK_Alerts_AlertEmailAddresses_AlertId.Alert" +
                    "EmailAddress])\r\n    FROM (\r\n        SELECT -- Constructing Alert\r\n            " +
                    "CreateRef(ManagementModelEntities.Alerts, row(T2.[FK_Alerts_AlertEmailAddresses_Al" +
                    "ertId.Alert.Id]),[WellaNor.ManagementModel.Alert]) AS [FK_Alerts_AlertEmailAddre" +
                    "sses_AlertId.Alert], \r\n            T2.[FK_Alerts_AlertEmailAddresses_AlertId.Alert" +
                    "EmailAddress]\r\n        FROM (\r\n            SELECT -- Constructing AlertEmailAddre" +
                    "ss\r\n                CreateRef(ManagementModelEntities.AlertEmailAddresses, row(T1" +
                    ".[FK_Alerts_AlertEmailAddresses_AlertId.AlertEmailAddress.Id]),[WellaNor.Managem" +
                    "entModel.AlertEmailAddress]) AS [FK_Alerts_AlertEmailAddresses_AlertId.AlertEmailAd" +
                    "dress], \r\n                T1.[FK_Alerts_AlertEmailAddresses_AlertId.Alert.Id]\r\n  " +
                    "          FROM (\r\n                SELECT \r\n                    T.AlertId AS [FK_A" +
                    "lerts_AlertEmailAddresses_AlertId.Alert.Id], \r\n                    T.Id AS [FK_Alerts" +
                    "_AlertEmailAddresses_AlertId.AlertEmailAddress.Id], \r\n                    True AS _fr" +
                    "om0\r\n                FROM WellaNorManagementModelStoreContainer.AlertEmailAddres" +
                    "ses AS T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Same shape as GetView222, but for AlertItems: each item row's AlertId and Id become refs
        /// into Alerts and AlertItems, with the alert as the first constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView223()
        {
            // The query has no filter, so every AlertItems row contributes an instance. At T2 only
            // the item has been turned into a ref and the alert key is still a plain value. T3
            // then converts that key, so each level carries exactly the columns the next one
            // needs.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_Alerts_AlertItems_AlertId", "\r\n    SELECT VALUE -- Constructing FK_Alerts_AlertItems_AlertId\r\n        [DynamicO" +
                    "ps.ManagementModel.FK_Alerts_AlertItems_AlertId](T3.[FK_Alerts_AlertItems_AlertId" +
                    ".Alert], T3.[FK_Alerts_AlertItems_AlertId.AlertItem])\r\n    FROM (\r\n        SELECT" +
                    " -- Constructing Alert\r\n            CreateRef(ManagementModelEntities.Alerts, row(" +
                    "T2.[FK_Alerts_AlertItems_AlertId.Alert.Id]),[WellaNor.ManagementModel.Alert]) AS" +
                    " [FK_Alerts_AlertItems_AlertId.Alert], \r\n            T2.[FK_Alerts_AlertItems_Alert" +
                    "Id.AlertItem]\r\n        FROM (\r\n            SELECT -- Constructing AlertItem\r\n  " +
                    "              CreateRef(ManagementModelEntities.AlertItems, row(T1.[FK_Alerts_Alert" +
                    "Items_AlertId.AlertItem.Id]),[WellaNor.ManagementModel.AlertItem]) AS [FK_Alerts" +
                    "_AlertItems_AlertId.AlertItem], \r\n                T1.[FK_Alerts_AlertItems_AlertId" +
                    ".Alert.Id]\r\n            FROM (\r\n                SELECT \r\n                    T.Alert" +
                    "Id AS [FK_Alerts_AlertItems_AlertId.Alert.Id], \r\n                    T.Id AS [FK_Aler" +
                    "ts_AlertItems_AlertId.AlertItem.Id], \r\n                    True AS _from0\r\n       " +
                    "         FROM WellaNorManagementModelStoreContainer.AlertItems AS T\r\n            " +
                    ") AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Builds the alert association of host reservations from the HostReservation table's
        /// AlertId column. The reservation end is keyed on HostReservationID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView224()
        {
            // Reservations with a null AlertId are excluded by the WHERE clause. A reservation
            // with HostReservationID 21 and AlertId 6 yields refs to alert 6 and reservation 21,
            // while one with no alert yields nothing.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_Alerts_HostReservation_AlertId", "\r\n    SELECT VALUE -- Constructing FK_Alerts_HostReservation_AlertId\r\n        [D" +
                    "ynamicOps.ManagementModel.FK_Alerts_HostReservation_AlertId](T3.[FK_Alerts_Host" +
                    "Reservation_AlertId.Alert], T3.[FK_Alerts_HostReservation_AlertId.HostReservatio" +
                    "n])\r\n    FROM (\r\n        SELECT -- Constructing Alert\r\n            CreateRef(M" +
                    "anagementModelEntities.Alerts, row(T2.[FK_Alerts_HostReservation_AlertId.Alert.Id" +
                    "]),[WellaNor.ManagementModel.Alert]) AS [FK_Alerts_HostReservation_AlertId.Alert" +
                    "], \r\n            T2.[FK_Alerts_HostReservation_AlertId.HostReservation]\r\n       " +
                    " FROM (\r\n            SELECT -- Constructing HostReservation\r\n                Cre" +
                    "ateRef(ManagementModelEntities.HostReservations, row(T1.[FK_Alerts_HostReservatio" +
                    "n_AlertId.HostReservation.HostReservationID]),[WellaNor.ManagementModel.HostRese" +
                    "rvation]) AS [FK_Alerts_HostReservation_AlertId.HostReservation], \r\n               " +
                    " T1.[FK_Alerts_HostReservation_AlertId.Alert.Id]\r\n            FROM (\r\n            " +
                    "    SELECT \r\n                    T.AlertId AS [FK_Alerts_HostReservation_AlertId." +
                    "Alert.Id], \r\n                    T.HostReservationID AS [FK_Alerts_HostReservation_" +
                    "AlertId.HostReservation.HostReservationID], \r\n                    True AS _from0" +
                    "\r\n                FROM WellaNorManagementModelStoreContainer.HostReservation " +
                    "AS T\r\n                WHERE T.AlertId IS NOT NULL\r\n            ) AS T1\r\n        )" +
                    " AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Assembles the view text in a StringBuilder rather than one concatenated literal, then
        /// returns it under the HostStorageReservationPolicy_HostReservationToStorage set name. The
        /// query links each HostReservationToStorage row to its reservation policy through
        /// HostStorageReservationPolicyID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView225()
        {
            // The 2054 passed in is only the initial capacity. If the appended text runs longer,
            // the builder grows, so the number affects allocation and not the result.
            System.Text.StringBuilder view = new System.Text.StringBuilder(2054);
            // The pieces split words at arbitrary points, such as HostReservationT here and
            // oStorage in the next call. The Append calls must therefore stay in this order with
            // none dropped, or an identifier in the Entity SQL breaks. Each Append returns the
            // same builder, which the discard ignores.
            _ = view.Append("\r\n    SELECT VALUE -- Constructing HostStorageReservationPolicy_HostReservationT");
            _ = view.Append("oStorage\r\n        [WellaNor.ManagementModel.HostStorageReservationPolicy_HostR");
            _ = view.Append("eservationToStorage](T3.[HostStorageReservationPolicy_HostReservationToStorage.H");
            _ = view.Append("ostStorageReservationPolicy], T3.[HostStorageReservationPolicy_HostReservationTo");
            _ = view.Append("Storage.HostReservationToStorage])\r\n    FROM (\r\n        SELECT -- Constructing H");
            _ = view.Append("ostStorageReservationPolicy\r\n            CreateRef(ManagementModelEntities.HostS");
            _ = view.Append("torageReservationPolicies, row(T2.[HostStorageReservationPolicy_HostReservationT");
            _ = view.Append("oStorage.HostStorageReservationPolicy.HostStorageReservationPolicyID]),[DynamicO");
            _ = view.Append("ps.ManagementModel.HostStorageReservationPolicy]) AS [HostStorageReservationPoli");
            _ = view.Append("cy_HostReservationToStorage.HostStorageReservationPolicy], \r\n            T2.[Hos");
            _ = view.Append("tStorageReservationPolicy_HostReservationToStorage.HostReservationToStorage]\r\n  ");
            // The second nesting level starts here: the HostReservationToStorage key is wrapped
            // with CreateRef before the policy key, in the same order as the other views.
            _ = view.Append("      FROM (\r\n            SELECT -- Constructing HostReservationToStorage\r\n     ");
            _ = view.Append("           CreateRef(ManagementModelEntities.HostReservationToStorages, row(T1.[");
            _ = view.Append("HostStorageReservationPolicy_HostReservationToStorage.HostReservationToStorage.H");
            _ = view.Append("ostReservationToStorageID]),[WellaNor.ManagementModel.HostReservationToStorage");
            _ = view.Append("]) AS [HostStorageReservationPolicy_HostReservationToStorage.HostReservationToSt");
            _ = view.Append("orage], \r\n                T1.[HostStorageReservationPolicy_HostReservationToStor");
            _ = view.Append("age.HostStorageReservationPolicy.HostStorageReservationPolicyID]\r\n            FR");
            // The innermost SELECT begins in this chunk and reads the two id columns from the
            // HostReservationToStorage store table.
            _ = view.Append("OM (\r\n                SELECT \r\n                    T.HostStorageReservationPolic");
            _ = view.Append("yID AS [HostStorageReservationPolicy_HostReservationToStorage.HostStorageReserva");
            _ = view.Append("tionPolicy.HostStorageReservationPolicyID], \r\n                    T.HostReservat");
            _ = view.Append("ionToStorageID AS [HostStorageReservationPolicy_HostReservationToStorage.HostRes");
            _ = view.Append("ervationToStorage.HostReservationToStorageID], \r\n                    True AS _fr");
            _ = view.Append("om0\r\n                FROM WellaNorManagementModelStoreContainer.HostReservatio");
            // The WHERE clause keeps only rows that have a policy id, so a
            // HostReservationToStorage row without a policy contributes no association instance.
            _ = view.Append("nToStorage AS T\r\n                WHERE T.HostStorageReservationPolicyID IS NOT N");
            _ = view.Append("ULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
            // ToString joins all chunks into the final text. The key names the association set the
            // view belongs to.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostStorageReservationPolicy_HostReservationToStorage", view.ToString());
        }
        
        /// <summary>
        /// Parallel to GetView225, but over the HostToStorage table: each row that carries a
        /// HostStorageReservationPolicyID is paired with that policy, with HostToStorageID keying
        /// the other end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView226()
        {
            // Both GetView217 and this view read HostToStorage, so one store row can appear in two
            // association sets at once. It enters one through StorageCostProfileId and the other
            // through HostStorageReservationPolicyID, each filtered on its own column.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostStorageReservationPolicy_HostToStorage", "\r\n    SELECT VALUE -- Constructing HostStorageReservationPolicy_HostToStorage\r\n " +
                    "       [WellaNor.ManagementModel.HostStorageReservationPolicy_HostToStorage](T3.[" +
                    "HostStorageReservationPolicy_HostToStorage.HostStorageReservationPolicy], T3.[Hos" +
                    "tStorageReservationPolicy_HostToStorage.HostToStorage])\r\n    FROM (\r\n        SE" +
                    "LECT -- Constructing HostStorageReservationPolicy\r\n            CreateRef(Managemen" +
                    "tModelEntities.HostStorageReservationPolicies, row(T2.[HostStorageReservationPoli" +
                    "cy_HostToStorage.HostStorageReservationPolicy.HostStorageReservationPolicyID]),[D" +
                    "ynamicOps.ManagementModel.HostStorageReservationPolicy]) AS [HostStorageReservatio" +
                    "nPolicy_HostToStorage.HostStorageReservationPolicy], \r\n            T2.[HostStorag" +
                    "eReservationPolicy_HostToStorage.HostToStorage]\r\n        FROM (\r\n            SELE" +
                    "CT -- Constructing HostToStorage\r\n                CreateRef(ManagementModelEntities." +
                    "HostToStorage, row(T1.[HostStorageReservationPolicy_HostToStorage.HostToStorage.Host" +
                    "ToStorageID]),[WellaNor.ManagementModel.HostToStorage]) AS [HostStorageReservatio" +
                    "nPolicy_HostToStorage.HostToStorage], \r\n                T1.[HostStorageReservation" +
                    "Policy_HostToStorage.HostStorageReservationPolicy.HostStorageReservationPolicyID]\r" +
                    "\n            FROM (\r\n                SELECT \r\n                    T.HostStorageRe" +
                    "servationPolicyID AS [HostStorageReservationPolicy_HostToStorage.HostStorageReserv" +
                    "ationPolicy.HostStorageReservationPolicyID], \r\n                    T.HostToStorage" +
                    "ID AS [HostStorageReservationPolicy_HostToStorage.HostToStorage.HostToStorageID], " +
                    "\r\n                    True AS _from0\r\n                FROM WellaNorManagementModel" +
                    "StoreContainer.HostToStorage AS T\r\n                WHERE T.HostStorageReservationPo" +
                    "licyID IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Links each StateOperations row to its definition through StateOperationDefinitionId. The
        /// definition is the first constructor argument and the operation, keyed on Id, the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView227()
        {
            // No WHERE clause is applied, so every state operation yields an instance. GetView228
            // and GetView230 read the same StateOperations table for two other associations, each
            // using a different foreign-key column with the row's Id as the operation end.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId", "\r\n    SELECT VALUE -- Constructing FK_StateOperations_StateOperationDefinitions_S" +
                    "tateOperationDefinitionId\r\n        [WellaNor.ManagementModel.FK_StateOperations_S" +
                    "tateOperationDefinitions_StateOperationDefinitionId](T3.[FK_StateOperations_StateO" +
                    "perationDefinitions_StateOperationDefinitionId.StateOperationDefinition], T3.[FK_S" +
                    "tateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOperation])" +
                    "\r\n    FROM (\r\n        SELECT -- Constructing StateOperationDefinition\r\n        " +
                    "    CreateRef(ManagementModelEntities.StateOperationDefinitions, row(T2.[FK_StateOpe" +
                    "rations_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinit" +
                    "ion.Id]),[WellaNor.ManagementModel.StateOperationDefinition]) AS [FK_StateOperatio" +
                    "ns_StateOperationDefinitions_StateOperationDefinitionId.StateOperationDefinition], \r" +
                    "\n            T2.[FK_StateOperations_StateOperationDefinitions_StateOperationDefinit" +
                    "ionId.StateOperation]\r\n        FROM (\r\n            SELECT -- Constructing StateO" +
                    "peration\r\n                CreateRef(ManagementModelEntities.StateOperations, row" +
                    "(T1.[FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateO" +
                    "peration.Id]),[WellaNor.ManagementModel.StateOperation]) AS [FK_StateOperations_Stat" +
                    "eOperationDefinitions_StateOperationDefinitionId.StateOperation], \r\n                T" +
                    "1.[FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOpera" +
                    "tionDefinition.Id]\r\n            FROM (\r\n                SELECT \r\n                 " +
                    "   T.StateOperationDefinitionId AS [FK_StateOperations_StateOperationDefinitions_St" +
                    "ateOperationDefinitionId.StateOperationDefinition.Id], \r\n                    T.Id AS" +
                    " [FK_StateOperations_StateOperationDefinitions_StateOperationDefinitionId.StateOpe" +
                    "ration.Id], \r\n                    True AS _from0\r\n                FROM WellaNorMan" +
                    "agementModelStoreContainer.StateOperations AS T\r\n            ) AS T1\r\n        ) AS" +
                    " T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Relates state operations to the user that triggered them through TriggeringUserId. The
        /// user end is keyed on UserID and comes first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView228()
        {
            // Operations whose TriggeringUserId is null are removed by the WHERE clause. For
            // instance, operation Id 50 with TriggeringUserId 4 yields refs to user 4 and
            // operation 50, while an operation with no triggering user yields no instance.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StateOperations_Users_TriggeringUserId", "\r\n    SELECT VALUE -- Constructing FK_StateOperations_Users_TriggeringUserId\r\n  " +
                    "      [WellaNor.ManagementModel.FK_StateOperations_Users_TriggeringUserId](T3." +
                    "[FK_StateOperations_Users_TriggeringUserId.User], T3.[FK_StateOperations_Users_Tri" +
                    "ggeringUserId.StateOperation])\r\n    FROM (\r\n        SELECT -- Constructing User" +
                    "\r\n            CreateRef(ManagementModelEntities.Users, row(T2.[FK_StateOperatio" +
                    "ns_Users_TriggeringUserId.User.UserID]),[WellaNor.ManagementModel.User]) AS [FK" +
                    "_StateOperations_Users_TriggeringUserId.User], \r\n            T2.[FK_StateOperations" +
                    "_Users_TriggeringUserId.StateOperation]\r\n        FROM (\r\n            SELECT -- C" +
                    "onstructing StateOperation\r\n                CreateRef(ManagementModelEntities.Sta" +
                    "teOperations, row(T1.[FK_StateOperations_Users_TriggeringUserId.StateOperation.Id]" +
                    "),[WellaNor.ManagementModel.StateOperation]) AS [FK_StateOperations_Users_Trigger" +
                    "ingUserId.StateOperation], \r\n                T1.[FK_StateOperations_Users_Triggeri" +
                    "ngUserId.User.UserID]\r\n            FROM (\r\n                SELECT \r\n            " +
                    "        T.TriggeringUserId AS [FK_StateOperations_Users_TriggeringUserId.User.Us" +
                    "erID], \r\n                    T.Id AS [FK_StateOperations_Users_TriggeringUserId.S" +
                    "tateOperation.Id], \r\n                    True AS _from0\r\n                FROM Dynam" +
                    "icOpsManagementModelStoreContainer.StateOperations AS T\r\n                WHERE T.Tr" +
                    "iggeringUserId IS NOT NULL\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Builds the StateOperationVirtualMachines association from a store table of the same
        /// name, where each row holds a StateOperationId and a VirtualMachineId. The links come
        /// from that table's rows rather than from a column on either entity's own table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView229()
        {
            // The column aliases here use plain underscore names instead of bracketed dotted
            // names; otherwise the structure is the same. There is no filter, so every row
            // contributes an instance; StateOperationId 50 with VirtualMachineId 9 becomes refs to
            // operation 50 and machine 9.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StateOperationVirtualMachines", "\r\n    SELECT VALUE -- Constructing StateOperationVirtualMachines\r\n        [Dynam" +
                    "icOps.ManagementModel.StateOperationVirtualMachines](T3.StateOperationVirtualMac" +
                    "hines_StateOperation, T3.StateOperationVirtualMachines_VirtualMachine)\r\n    FROM " +
                    "(\r\n        SELECT -- Constructing StateOperation\r\n            CreateRef(Managem" +
                    "entModelEntities.StateOperations, row(T2.StateOperationVirtualMachines_StateOperat" +
                    "ion_Id),[WellaNor.ManagementModel.StateOperation]) AS StateOperationVirtualMachi" +
                    "nes_StateOperation, \r\n            T2.StateOperationVirtualMachines_VirtualMachine\r\n" +
                    "        FROM (\r\n            SELECT -- Constructing VirtualMachine\r\n             " +
                    "   CreateRef(ManagementModelEntities.VirtualMachines, row(T1.StateOperationVirtualM" +
                    "achines_VirtualMachine_VirtualMachineID),[WellaNor.ManagementModel.VirtualMachin" +
                    "e]) AS StateOperationVirtualMachines_VirtualMachine, \r\n                T1.StateOper" +
                    "ationVirtualMachines_StateOperation_Id\r\n            FROM (\r\n                SELECT " +
                    "\r\n                    T.StateOperationId AS StateOperationVirtualMachines_StateOpe" +
                    "ration_Id, \r\n                    T.VirtualMachineId AS StateOperationVirtualMachines_" +
                    "VirtualMachine_VirtualMachineID, \r\n                    True AS _from0\r\n            " +
                    "    FROM WellaNorManagementModelStoreContainer.StateOperationVirtualMachines AS T" +
                    "\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
        
        /// <summary>
        /// Links each state operation to its execution state through ExecutionStateId. The
        /// execution state, keyed on Id, is the first constructor argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView230()
        {
            // Every StateOperations row is mapped, since there is no WHERE clause. An operation
            // with Id 50 and ExecutionStateId 2 becomes refs to execution state 2 and operation
            // 50. The row's own Id feeds the StateOperation end, as in GetView227 and GetView228.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_StateOperations_StateOperationExecutionStates_ExecutionStateId", "\r\n    SELECT VALUE -- Constructing FK_StateOperations_StateOperationExecutionState" +
                    "s_ExecutionStateId\r\n        [WellaNor.ManagementModel.FK_StateOperations_StateOperat" +
                    "ionExecutionStates_ExecutionStateId](T3.[FK_StateOperations_StateOperationExecuti" +
                    "onStates_ExecutionStateId.StateOperationExecutionState], T3.[FK_StateOperations_St" +
                    "ateOperationExecutionStates_ExecutionStateId.StateOperation])\r\n    FROM (\r\n     " +
                    "   SELECT -- Constructing StateOperationExecutionState\r\n            CreateRef(Man" +
                    "agementModelEntities.StateOperationExecutionStates, row(T2.[FK_StateOperations_Stat" +
                    "eOperationExecutionStates_ExecutionStateId.StateOperationExecutionState.Id]),[Dynam" +
                    "icOps.ManagementModel.StateOperationExecutionState]) AS [FK_StateOperations_StateOpera" +
                    "tionExecutionStates_ExecutionStateId.StateOperationExecutionState], \r\n            T" +
                    "2.[FK_StateOperations_StateOperationExecutionStates_ExecutionStateId.StateOperation]" +
                    "\r\n        FROM (\r\n            SELECT -- Constructing StateOperation\r\n          " +
                    "      CreateRef(ManagementModelEntities.StateOperations, row(T1.[FK_StateOperations" +
                    "_StateOperationExecutionStates_ExecutionStateId.StateOperation.Id]),[WellaNor.Man" +
                    "agementModel.StateOperation]) AS [FK_StateOperations_StateOperationExecutionStates_Exe" +
                    "cutionStateId.StateOperation], \r\n                T1.[FK_StateOperations_StateOperat" +
                    "ionExecutionStates_ExecutionStateId.StateOperationExecutionState.Id]\r\n            " +
                    "FROM (\r\n                SELECT \r\n                    T.ExecutionStateId AS [FK_St" +
                    "ateOperations_StateOperationExecutionStates_ExecutionStateId.StateOperationExecuti" +
                    "onState.Id], \r\n                    T.Id AS [FK_StateOperations_StateOperationExecut" +
                    "ionStates_ExecutionStateId.StateOperation.Id], \r\n                    True AS _from0" +
                    "\r\n                FROM WellaNorManagementModelStoreContainer.StateOperations AS" +
                    " T\r\n            ) AS T1\r\n        ) AS T2\r\n    ) AS T3");
        }
    }
}
