/*
 * Builds Entity SQL query text for an EntityViewContainer, one private method per store entity
 * set, each returning a pair whose key names a set in WellaNorManagementModelStoreContainer and
 * whose value is a query that rebuilds that set's rows from ManagementModelEntities. Each query
 * projects an entity set's scalar properties into an inner table, then left-outer-joins one
 * association set per navigation to pick up the related entity's key as a foreign-key column. It
 * then hands every column, by position, to the store type's constructor. The methods share no
 * state, build their string afresh on each call and may be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.EntityClient;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the RequestAudit store set: every RequestAudit row from
        /// ManagementModelEntities.RequestAudits, with RequestID taken from the
        /// Request_RequestAudit association rather than from the entity itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView9()
        {
            // The capacity is only an initial buffer size; if the appended text is longer the
            // builder grows, so this number affects allocation but never the resulting query.
            System.Text.StringBuilder cqtString = new System.Text.StringBuilder(2092);
            // The pieces split words and identifiers at arbitrary points (for example "Req" here
            // is finished as "uestAudit" further down), so they must stay in this order and any
            // edit must keep the joined text intact. The "-- Constructing" text is an Entity SQL
            // line comment that ends at the following \r\n; if that line break were lost, the
            // constructor call after it would be commented out.
            cqtString.Append("\r\n    SELECT VALUE -- Constructing RequestAudit\r\n        [WellaNor.ManagementM");
            cqtString.Append("odel.Store.RequestAudit](T3.RequestAudit_RequestAuditID, T3.RequestAudit_Request");
            cqtString.Append("AuditDescription, T3.RequestAudit_RequestAuditDate, T3.RequestAudit_RequestAudit");
            cqtString.Append("User, T3.RequestAudit_RequestID, T3.RequestAudit_Flags, T3.RequestAudit_Text1, T");
            cqtString.Append("3.RequestAudit_Text2, T3.RequestAudit_RequestAuditTypeID, T3.RequestAudit_Reques");
            // The constructor arguments are positional, so their order must match the property
            // order of the store type; inserting or reordering a column here without doing the
            // same in the type would shift values into the wrong properties.
            cqtString.Append("tAuditState, T3.RequestAudit_RequestAuditCounter)\r\n    FROM (\r\n        SELECT T1");
            cqtString.Append(".RequestAudit_RequestAuditID, T1.RequestAudit_RequestAuditDescription, T1.Reques");
            cqtString.Append("tAudit_RequestAuditDate, T1.RequestAudit_RequestAuditUser, T2.RequestAudit_Reque");
            cqtString.Append("stID, T1.RequestAudit_Flags, T1.RequestAudit_Text1, T1.RequestAudit_Text2, T1.Re");
            cqtString.Append("questAudit_RequestAuditTypeID, T1.RequestAudit_RequestAuditState, T1.RequestAudi");
            // T2._from1 is NULL when the left join found no association row, and NULL AND NULL
            // stays NULL, so the IS NOT NULL test makes the combined flag false instead. A
            // RequestAudit with no linked Request therefore gets RequestID NULL and _from1 false.
            cqtString.Append("t_RequestAuditCounter, T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from");
            cqtString.Append("1\r\n        FROM  (\r\n            SELECT \r\n                T.RequestAuditID AS Req");
            cqtString.Append("uestAudit_RequestAuditID, \r\n                T.RequestAuditDescription AS Request");
            cqtString.Append("Audit_RequestAuditDescription, \r\n                T.RequestAuditDate AS RequestAu");
            cqtString.Append("dit_RequestAuditDate, \r\n                T.RequestAuditUser AS RequestAudit_Reque");
            cqtString.Append("stAuditUser, \r\n                T.Flags AS RequestAudit_Flags, \r\n                ");
            cqtString.Append("T.Text1 AS RequestAudit_Text1, \r\n                T.Text2 AS RequestAudit_Text2, ");
            cqtString.Append("\r\n                T.RequestAuditTypeID AS RequestAudit_RequestAuditTypeID, \r\n   ");
            cqtString.Append("             T.RequestAuditState AS RequestAudit_RequestAuditState, \r\n          ");
            cqtString.Append("      T.RequestAuditCounter AS RequestAudit_RequestAuditCounter, \r\n             ");
            // The True marker on the base projection tags every row as coming from the
            // RequestAudits set; the outer constructor does not read it.
            cqtString.Append("   True AS _from0\r\n            FROM ManagementModelEntities.RequestAudits AS T) ");
            // The join is on RequestAuditID alone, so each audit yields one row only while
            // Request_RequestAudit holds at most one row per audit; a second row for the same
            // audit would duplicate it.
            cqtString.Append("AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T");
            cqtString.Append(".RequestAudit).RequestAuditID AS RequestAudit_RequestAuditID, \r\n                ");
            cqtString.Append("Key(T.Request).RequestID AS RequestAudit_RequestID, \r\n                True AS _f");
            cqtString.Append("rom1\r\n            FROM ManagementModelEntities.Request_RequestAudit AS T) AS T2\r");
            cqtString.Append("\n            ON T1.RequestAudit_RequestAuditID = T2.RequestAudit_RequestAuditID\r");
            cqtString.Append("\n    ) AS T3");
            // The key must name the store set exactly as written, since it is the only thing tying
            // this query text to a set.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.RequestAudit", cqtString.ToString());
        }
        
        /// <summary>
        /// Returns the view for the VirtualMachine store set: the scalar columns come from
        /// ManagementModelEntities.VirtualMachines, and eight foreign-key columns come from eight
        /// separate association sets, each joined by VirtualMachineID.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView10()
        {
            // As with the other builders, this capacity only sizes the first buffer; the query
            // text is whatever the appends below produce.
            System.Text.StringBuilder cqtString = new System.Text.StringBuilder(10765);
            // The constructor receives the columns of T10 in the store type's property order;
            // Host, template, reservation, pool, owner, approver, storage reservation and physical
            // machine IDs are interleaved among the scalar columns at their positional slots
            // rather than grouped at the end.
            cqtString.Append("\r\n    SELECT VALUE -- Constructing VirtualMachine\r\n        [WellaNor.Managemen");
            cqtString.Append("tModel.Store.VirtualMachine](T10.VirtualMachine_VirtualMachineID, T10.VirtualMac");
            cqtString.Append("hine_IsManaged, T10.VirtualMachine_HostID, T10.VirtualMachine_VirtualMachineTemp");
            cqtString.Append("lateID, T10.VirtualMachine_HostReservationID, T10.VirtualMachine_ResourcePoolID,");
            cqtString.Append(" T10.VirtualMachine_VirtualMachineName, T10.VirtualMachine_Expires, T10.VirtualM");
            cqtString.Append("achine_ExpireDays, T10.VirtualMachine_BlueprintType, T10.VirtualMachine_Initiato");
            cqtString.Append("rType, T10.VirtualMachine_Notes, T10.VirtualMachine_GuestOS, T10.VirtualMachine_");
            cqtString.Append("VMUniqueID, T10.VirtualMachine_PlatformDetails, T10.VirtualMachine_VMCreationDat");
            cqtString.Append("e, T10.VirtualMachine_VMDeleteDate, T10.VirtualMachine_LastLoggedDate, T10.Virtu");
            cqtString.Append("alMachine_LastLoggedUser, T10.VirtualMachine_LastPowerOffDate, T10.VirtualMachin");
            cqtString.Append("e_LastPowerOnDate, T10.VirtualMachine_OwnerExists, T10.VirtualMachine_UsageIndex");
            cqtString.Append(", T10.VirtualMachine_UsageIndexIgnoreBy, T10.VirtualMachine_IsDeleted, T10.Virtu");
            cqtString.Append("alMachine_IsMissing, T10.VirtualMachine_IsRogue, T10.VirtualMachine_IsRunning, T");
            cqtString.Append("10.VirtualMachine_RecCreationTime, T10.VirtualMachine_RecDeleteTime, T10.Virtual");
            cqtString.Append("Machine_RecUpdateTime, T10.VirtualMachine_Flags, T10.VirtualMachine_Text1, T10.V");
            cqtString.Append("irtualMachine_Text2, T10.VirtualMachine_VMCPUs, T10.VirtualMachine_VMTotalMemory");
            cqtString.Append("MB, T10.VirtualMachine_VMTotalStorageGB, T10.VirtualMachine_Owner, T10.VirtualMa");
            cqtString.Append("chine_Approver, T10.VirtualMachine_GuestOSFamily, T10.VirtualMachine_VirtualMach");
            cqtString.Append("ineState, T10.VirtualMachine_CurrentTask, T10.VirtualMachine_HostStorageReservat");
            cqtString.Append("ionID, T10.VirtualMachine_StoragePath, T10.VirtualMachine_IsTemplate, T10.Virtua");
            cqtString.Append("lMachine_ConnectToVdi, T10.VirtualMachine_VMDNSName, T10.VirtualMachine_VMUsedSt");
            cqtString.Append("orageGB, T10.VirtualMachine_FileLevelCloneImageName, T10.VirtualMachine_VMInitia");
            cqtString.Append("lUsedSpace, T10.VirtualMachine_VMEstimatedUsedSpace, T10.VirtualMachine_Physical");
            // The inner SELECT reads each foreign key from the alias that joined its association:
            // HostID from T2, template from T5, host reservation from T9, resource pool from T4,
            // owner from T3, approver from T8, storage reservation from T6 and physical machine
            // from T7. The alias numbers follow join order, not column order.
            cqtString.Append("MachineID, T10.VirtualMachine_MachineType, T10.VirtualMachine_IsComponent)\r\n    ");
            cqtString.Append("FROM (\r\n        SELECT T1.VirtualMachine_VirtualMachineID, T1.VirtualMachine_IsM");
            cqtString.Append("anaged, T2.VirtualMachine_HostID, T5.VirtualMachine_VirtualMachineTemplateID, T9");
            cqtString.Append(".VirtualMachine_HostReservationID, T4.VirtualMachine_ResourcePoolID, T1.VirtualM");
            cqtString.Append("achine_VirtualMachineName, T1.VirtualMachine_Expires, T1.VirtualMachine_ExpireDa");
            cqtString.Append("ys, T1.VirtualMachine_BlueprintType, T1.VirtualMachine_InitiatorType, T1.Virtual");
            cqtString.Append("Machine_Notes, T1.VirtualMachine_GuestOS, T1.VirtualMachine_VMUniqueID, T1.Virtu");
            cqtString.Append("alMachine_PlatformDetails, T1.VirtualMachine_VMCreationDate, T1.VirtualMachine_V");
            cqtString.Append("MDeleteDate, T1.VirtualMachine_LastLoggedDate, T1.VirtualMachine_LastLoggedUser,");
            cqtString.Append(" T1.VirtualMachine_LastPowerOffDate, T1.VirtualMachine_LastPowerOnDate, T1.Virtu");
            cqtString.Append("alMachine_OwnerExists, T1.VirtualMachine_UsageIndex, T1.VirtualMachine_UsageInde");
            cqtString.Append("xIgnoreBy, T1.VirtualMachine_IsDeleted, T1.VirtualMachine_IsMissing, T1.VirtualM");
            cqtString.Append("achine_IsRogue, T1.VirtualMachine_IsRunning, T1.VirtualMachine_RecCreationTime, ");
            cqtString.Append("T1.VirtualMachine_RecDeleteTime, T1.VirtualMachine_RecUpdateTime, T1.VirtualMach");
            cqtString.Append("ine_Flags, T1.VirtualMachine_Text1, T1.VirtualMachine_Text2, T1.VirtualMachine_V");
            cqtString.Append("MCPUs, T1.VirtualMachine_VMTotalMemoryMB, T1.VirtualMachine_VMTotalStorageGB, T3");
            cqtString.Append(".VirtualMachine_Owner, T8.VirtualMachine_Approver, T1.VirtualMachine_GuestOSFami");
            cqtString.Append("ly, T1.VirtualMachine_VirtualMachineState, T1.VirtualMachine_CurrentTask, T6.Vir");
            cqtString.Append("tualMachine_HostStorageReservationID, T1.VirtualMachine_StoragePath, T1.VirtualM");
            cqtString.Append("achine_IsTemplate, T1.VirtualMachine_ConnectToVdi, T1.VirtualMachine_VMDNSName, ");
            cqtString.Append("T1.VirtualMachine_VMUsedStorageGB, T1.VirtualMachine_FileLevelCloneImageName, T1");
            cqtString.Append(".VirtualMachine_VMInitialUsedSpace, T1.VirtualMachine_VMEstimatedUsedSpace, T7.V");
            cqtString.Append("irtualMachine_PhysicalMachineID, T1.VirtualMachine_MachineType, T1.VirtualMachin");
            // The _fromN numbers do not follow the alias numbers (T9 carries _from2 while T3
            // carries _from8), so when editing, match each flag to its join by the flag name
            // inside each subquery, not by counting aliases.
            cqtString.Append("e_IsComponent, T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1, (T9._");
            cqtString.Append("from2 AND T9._from2 IS NOT NULL) AS _from2, (T4._from3 AND T4._from3 IS NOT NULL");
            cqtString.Append(") AS _from3, (T5._from4 AND T5._from4 IS NOT NULL) AS _from4, (T6._from5 AND T6.");
            cqtString.Append("_from5 IS NOT NULL) AS _from5, (T7._from6 AND T7._from6 IS NOT NULL) AS _from6, ");
            cqtString.Append("(T8._from7 AND T8._from7 IS NOT NULL) AS _from7, (T3._from8 AND T3._from8 IS NOT");
            // The base projection reads only columns the VirtualMachines entity holds directly;
            // every foreign-key column is absent here and supplied only through the joins below.
            cqtString.Append(" NULL) AS _from8\r\n        FROM  (\r\n            SELECT \r\n                T.Virtua");
            cqtString.Append("lMachineID AS VirtualMachine_VirtualMachineID, \r\n                T.IsManaged AS ");
            cqtString.Append("VirtualMachine_IsManaged, \r\n                T.VirtualMachineName AS VirtualMachi");
            cqtString.Append("ne_VirtualMachineName, \r\n                T.Expires AS VirtualMachine_Expires, \r\n");
            cqtString.Append("                T.ExpireDays AS VirtualMachine_ExpireDays, \r\n                T.B");
            cqtString.Append("lueprintType AS VirtualMachine_BlueprintType, \r\n                T.InitiatorType ");
            cqtString.Append("AS VirtualMachine_InitiatorType, \r\n                T.Notes AS VirtualMachine_Not");
            cqtString.Append("es, \r\n                T.GuestOS AS VirtualMachine_GuestOS, \r\n                T.V");
            cqtString.Append("MUniqueID AS VirtualMachine_VMUniqueID, \r\n                T.PlatformDetails AS V");
            cqtString.Append("irtualMachine_PlatformDetails, \r\n                T.VMCreationDate AS VirtualMach");
            cqtString.Append("ine_VMCreationDate, \r\n                T.VMDeleteDate AS VirtualMachine_VMDeleteD");
            cqtString.Append("ate, \r\n                T.LastLoggedDate AS VirtualMachine_LastLoggedDate, \r\n    ");
            cqtString.Append("            T.LastLoggedUser AS VirtualMachine_LastLoggedUser, \r\n               ");
            cqtString.Append(" T.LastPowerOffDate AS VirtualMachine_LastPowerOffDate, \r\n                T.Last");
            cqtString.Append("PowerOnDate AS VirtualMachine_LastPowerOnDate, \r\n                T.OwnerExists A");
            cqtString.Append("S VirtualMachine_OwnerExists, \r\n                T.UsageIndex AS VirtualMachine_U");
            cqtString.Append("sageIndex, \r\n                T.UsageIndexIgnoreBy AS VirtualMachine_UsageIndexIg");
            cqtString.Append("noreBy, \r\n                T.IsDeleted AS VirtualMachine_IsDeleted, \r\n           ");
            cqtString.Append("     T.IsMissing AS VirtualMachine_IsMissing, \r\n                T.IsRogue AS Vir");
            cqtString.Append("tualMachine_IsRogue, \r\n                T.IsRunning AS VirtualMachine_IsRunning, ");
            cqtString.Append("\r\n                T.RecCreationTime AS VirtualMachine_RecCreationTime, \r\n       ");
            cqtString.Append("         T.RecDeleteTime AS VirtualMachine_RecDeleteTime, \r\n                T.Re");
            cqtString.Append("cUpdateTime AS VirtualMachine_RecUpdateTime, \r\n                T.Flags AS Virtua");
            cqtString.Append("lMachine_Flags, \r\n                T.Text1 AS VirtualMachine_Text1, \r\n           ");
            cqtString.Append("     T.Text2 AS VirtualMachine_Text2, \r\n                T.VMCPUs AS VirtualMachi");
            cqtString.Append("ne_VMCPUs, \r\n                T.VMTotalMemoryMB AS VirtualMachine_VMTotalMemoryMB");
            cqtString.Append(", \r\n                T.VMTotalStorageGB AS VirtualMachine_VMTotalStorageGB, \r\n   ");
            cqtString.Append("             T.GuestOSFamily AS VirtualMachine_GuestOSFamily, \r\n                ");
            cqtString.Append("T.VirtualMachineState AS VirtualMachine_VirtualMachineState, \r\n                T");
            cqtString.Append(".CurrentTask AS VirtualMachine_CurrentTask, \r\n                T.StoragePath AS V");
            cqtString.Append("irtualMachine_StoragePath, \r\n                T.IsTemplate AS VirtualMachine_IsTe");
            cqtString.Append("mplate, \r\n                T.ConnectToVdi AS VirtualMachine_ConnectToVdi, \r\n     ");
            cqtString.Append("           T.VMDNSName AS VirtualMachine_VMDNSName, \r\n                T.VMUsedSt");
            cqtString.Append("orageGB AS VirtualMachine_VMUsedStorageGB, \r\n                T.FileLevelCloneIma");
            cqtString.Append("geName AS VirtualMachine_FileLevelCloneImageName, \r\n                T.VMInitialU");
            cqtString.Append("sedSpace AS VirtualMachine_VMInitialUsedSpace, \r\n                T.VMEstimatedUs");
            cqtString.Append("edSpace AS VirtualMachine_VMEstimatedUsedSpace, \r\n                T.MachineType ");
            cqtString.Append("AS VirtualMachine_MachineType, \r\n                T.IsComponent AS VirtualMachine");
            cqtString.Append("_IsComponent, \r\n                True AS _from0\r\n            FROM ManagementModel");
            // Each LEFT OUTER JOIN keeps every virtual machine even when the association has no
            // row for it; the joined key column is then NULL. For example, a machine with no
            // Host_VirtualMachine row gets HostID NULL and _from1 false.
            cqtString.Append("Entities.VirtualMachines AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n           ");
            cqtString.Append(" SELECT \r\n                Key(T.VirtualMachine).VirtualMachineID AS VirtualMachi");
            cqtString.Append("ne_VirtualMachineID, \r\n                Key(T.Host).HostID AS VirtualMachine_Host");
            cqtString.Append("ID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities.H");
            cqtString.Append("ost_VirtualMachine AS T) AS T2\r\n            ON T1.VirtualMachine_VirtualMachineI");
            // Owner and, further down, Approver both take Key(T.Users).UserID but from two
            // different association sets, so the same user key type fills two distinct columns
            // depending on which association it came through.
            cqtString.Append("D = T2.VirtualMachine_VirtualMachineID\r\n            LEFT OUTER JOIN (\r\n         ");
            cqtString.Append("   SELECT \r\n                Key(T.VirtualMachine).VirtualMachineID AS VirtualMac");
            cqtString.Append("hine_VirtualMachineID, \r\n                Key(T.Users).UserID AS VirtualMachine_O");
            cqtString.Append("wner, \r\n                True AS _from8\r\n            FROM ManagementModelEntities");
            cqtString.Append(".Users_VirtualMachine_Owner AS T) AS T3\r\n            ON T1.VirtualMachine_Virtua");
            cqtString.Append("lMachineID = T3.VirtualMachine_VirtualMachineID\r\n            LEFT OUTER JOIN (\r\n");
            cqtString.Append("            SELECT \r\n                Key(T.VirtualMachine).VirtualMachineID AS V");
            cqtString.Append("irtualMachine_VirtualMachineID, \r\n                Key(T.ResourcePool).ResourcePo");
            cqtString.Append("olID AS VirtualMachine_ResourcePoolID, \r\n                True AS _from3\r\n       ");
            cqtString.Append("     FROM ManagementModelEntities.ResourcePool_VirtualMachine AS T) AS T4\r\n     ");
            cqtString.Append("       ON T1.VirtualMachine_VirtualMachineID = T4.VirtualMachine_VirtualMachineI");
            // All eight joins match on VirtualMachineID alone, so the view gives one row per
            // machine only while each association set holds at most one row per machine; any set
            // with two rows for one machine would duplicate that machine, and with several such
            // sets the copies multiply.
            cqtString.Append("D\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.Vir");
            cqtString.Append("tualMachine).VirtualMachineID AS VirtualMachine_VirtualMachineID, \r\n            ");
            cqtString.Append("    Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS VirtualMachine_Vir");
            cqtString.Append("tualMachineTemplateID, \r\n                True AS _from4\r\n            FROM Manage");
            cqtString.Append("mentModelEntities.FK_VirtualMachine_VirtualMachineTemplate AS T) AS T5\r\n        ");
            cqtString.Append("    ON T1.VirtualMachine_VirtualMachineID = T5.VirtualMachine_VirtualMachineID\r\n");
            cqtString.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.Virtua");
            cqtString.Append("lMachine).VirtualMachineID AS VirtualMachine_VirtualMachineID, \r\n               ");
            // The storage reservation column takes the key named HostReservationToStorageID but is
            // exposed as HostStorageReservationID, so the column name and the key name differ
            // here.
            cqtString.Append(" Key(T.HostReservationToStorage).HostReservationToStorageID AS VirtualMachine_Ho");
            cqtString.Append("stStorageReservationID, \r\n                True AS _from5\r\n            FROM Manag");
            cqtString.Append("ementModelEntities.HostReservationToStorage_VirtualMachine AS T) AS T6\r\n        ");
            cqtString.Append("    ON T1.VirtualMachine_VirtualMachineID = T6.VirtualMachine_VirtualMachineID\r\n");
            cqtString.Append("            LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.Virtua");
            cqtString.Append("lMachine).VirtualMachineID AS VirtualMachine_VirtualMachineID, \r\n               ");
            cqtString.Append(" Key(T.PhysicalMachines).PhysicalMachineID AS VirtualMachine_PhysicalMachineID, ");
            cqtString.Append("\r\n                True AS _from6\r\n            FROM ManagementModelEntities.FK_Vi");
            cqtString.Append("rtualMachinePhysicalMachine AS T) AS T7\r\n            ON T1.VirtualMachine_Virtua");
            cqtString.Append("lMachineID = T7.VirtualMachine_VirtualMachineID\r\n            LEFT OUTER JOIN (\r\n");
            cqtString.Append("            SELECT \r\n                Key(T.VirtualMachine).VirtualMachineID AS V");
            cqtString.Append("irtualMachine_VirtualMachineID, \r\n                Key(T.Users).UserID AS Virtual");
            cqtString.Append("Machine_Approver, \r\n                True AS _from7\r\n            FROM ManagementM");
            cqtString.Append("odelEntities.Users_VirtualMachine_Approver AS T) AS T8\r\n            ON T1.Virtua");
            cqtString.Append("lMachine_VirtualMachineID = T8.VirtualMachine_VirtualMachineID\r\n            LEFT");
            cqtString.Append(" OUTER JOIN (\r\n            SELECT \r\n                Key(T.VirtualMachine).Virtua");
            cqtString.Append("lMachineID AS VirtualMachine_VirtualMachineID, \r\n                Key(T.HostReser");
            cqtString.Append("vation).HostReservationID AS VirtualMachine_HostReservationID, \r\n               ");
            // This last join, for host reservations, carries _from2 even though it is written
            // after the joins flagged _from3 through _from8.
            cqtString.Append(" True AS _from2\r\n            FROM ManagementModelEntities.FK_VirtualMachine_Host");
            cqtString.Append("Reservation AS T) AS T9\r\n            ON T1.VirtualMachine_VirtualMachineID = T9.");
            cqtString.Append("VirtualMachine_VirtualMachineID\r\n    ) AS T10");
            // The pair is keyed by the VirtualMachine store set, and its value is the assembled
            // query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachine", cqtString.ToString());
        }
        
        /// <summary>
        /// Returns the view for the Request store set: the scalar columns come from
        /// ManagementModelEntities.Requests, and the user, host, template, group and virtual
        /// machine keys come from five association sets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView11()
        {
            // The capacity only presizes the buffer and does not limit or change the query.
            System.Text.StringBuilder cqtString = new System.Text.StringBuilder(3924);
            cqtString.Append("\r\n    SELECT VALUE -- Constructing Request\r\n        [WellaNor.ManagementModel.");
            cqtString.Append("Store.Request](T7.Request_RequestID, T7.Request_RequestUser, T7.Request_RequestD");
            cqtString.Append("ate, T7.Request_RequestComments, T7.Request_RequestFilter, T7.Request_VirtualMac");
            cqtString.Append("hineID, T7.Request_HostID, T7.Request_VirtualMachineTemplateID, T7.Request_Compl");
            cqtString.Append("eteDate, T7.Request_RequestTypeID, T7.Request_ReasonFlags, T7.Request_RequestDes");
            cqtString.Append("cription, T7.Request_Flags, T7.Request_Text1, T7.Request_Text2, T7.Request_Reque");
            // RequestUser is filled from T3, which reads Key(T.Users).UserID, so the column holds
            // a user key taken from the Users_Request association rather than a value stored on
            // the request.
            cqtString.Append("stState, T7.Request_WorkflowID, T7.Request_GroupID)\r\n    FROM (\r\n        SELECT ");
            cqtString.Append("T1.Request_RequestID, T3.Request_RequestUser, T1.Request_RequestDate, T1.Request");
            cqtString.Append("_RequestComments, T1.Request_RequestFilter, T6.Request_VirtualMachineID, T2.Requ");
            cqtString.Append("est_HostID, T4.Request_VirtualMachineTemplateID, T1.Request_CompleteDate, T1.Req");
            cqtString.Append("uest_RequestTypeID, T1.Request_ReasonFlags, T1.Request_RequestDescription, T1.Re");
            cqtString.Append("quest_Flags, T1.Request_Text1, T1.Request_Text2, T1.Request_RequestState, T1.Req");
            // Each flag turns a missing join match into false rather than NULL; a request with no
            // VirtualMachine_Request row gets VirtualMachineID NULL and _from2 false.
            cqtString.Append("uest_WorkflowID, T5.Request_GroupID, T1._from0, (T2._from1 AND T2._from1 IS NOT ");
            cqtString.Append("NULL) AS _from1, (T6._from2 AND T6._from2 IS NOT NULL) AS _from2, (T4._from3 AND");
            cqtString.Append(" T4._from3 IS NOT NULL) AS _from3, (T5._from4 AND T5._from4 IS NOT NULL) AS _fro");
            cqtString.Append("m4, (T3._from5 AND T3._from5 IS NOT NULL) AS _from5\r\n        FROM  (\r\n          ");
            cqtString.Append("  SELECT \r\n                T.RequestID AS Request_RequestID, \r\n                T");
            cqtString.Append(".RequestDate AS Request_RequestDate, \r\n                T.RequestComments AS Requ");
            cqtString.Append("est_RequestComments, \r\n                T.RequestFilter AS Request_RequestFilter,");
            cqtString.Append(" \r\n                T.CompleteDate AS Request_CompleteDate, \r\n                T.R");
            cqtString.Append("equestTypeID AS Request_RequestTypeID, \r\n                T.ReasonFlags AS Reques");
            cqtString.Append("t_ReasonFlags, \r\n                T.RequestDescription AS Request_RequestDescript");
            cqtString.Append("ion, \r\n                T.Flags AS Request_Flags, \r\n                T.Text1 AS Re");
            cqtString.Append("quest_Text1, \r\n                T.Text2 AS Request_Text2, \r\n                T.Req");
            cqtString.Append("uestState AS Request_RequestState, \r\n                T.WorkflowID AS Request_Wor");
            cqtString.Append("kflowID, \r\n                True AS _from0\r\n            FROM ManagementModelEntit");
            // The Host join comes first as T2 and carries _from1; the aliases after it do not line
            // up with their flag numbers (T3 is _from5 and T6 is _from2), so pair them by the flag
            // name.
            cqtString.Append("ies.Requests AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n  ");
            cqtString.Append("              Key(T.Request).RequestID AS Request_RequestID, \r\n                K");
            cqtString.Append("ey(T.Host).HostID AS Request_HostID, \r\n                True AS _from1\r\n         ");
            cqtString.Append("   FROM ManagementModelEntities.Host_Request AS T) AS T2\r\n            ON T1.Requ");
            cqtString.Append("est_RequestID = T2.Request_RequestID\r\n            LEFT OUTER JOIN (\r\n           ");
            // Users_Request supplies the requesting user's key; with no row, RequestUser is NULL
            // for that request.
            cqtString.Append(" SELECT \r\n                Key(T.Request).RequestID AS Request_RequestID, \r\n     ");
            cqtString.Append("           Key(T.Users).UserID AS Request_RequestUser, \r\n                True AS");
            cqtString.Append(" _from5\r\n            FROM ManagementModelEntities.Users_Request AS T) AS T3\r\n   ");
            cqtString.Append("         ON T1.Request_RequestID = T3.Request_RequestID\r\n            LEFT OUTER ");
            cqtString.Append("JOIN (\r\n            SELECT \r\n                Key(T.Request).RequestID AS Request");
            cqtString.Append("_RequestID, \r\n                Key(T.VirtualMachineTemplate).VirtualMachineTempla");
            cqtString.Append("teID AS Request_VirtualMachineTemplateID, \r\n                True AS _from3\r\n    ");
            cqtString.Append("        FROM ManagementModelEntities.VirtualMachineTemplate_Request AS T) AS T4\r");
            cqtString.Append("\n            ON T1.Request_RequestID = T4.Request_RequestID\r\n            LEFT OU");
            // ProvisioningGroup_Request exposes the group key as GroupID, which becomes
            // Request_GroupID; the association's key name differs from the set's name.
            cqtString.Append("TER JOIN (\r\n            SELECT \r\n                Key(T.Request).RequestID AS Req");
            cqtString.Append("uest_RequestID, \r\n                Key(T.ProvisioningGroup).GroupID AS Request_Gr");
            cqtString.Append("oupID, \r\n                True AS _from4\r\n            FROM ManagementModelEntitie");
            cqtString.Append("s.ProvisioningGroup_Request AS T) AS T5\r\n            ON T1.Request_RequestID = T");
            cqtString.Append("5.Request_RequestID\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n       ");
            cqtString.Append("         Key(T.Request).RequestID AS Request_RequestID, \r\n                Key(T.");
            cqtString.Append("VirtualMachine).VirtualMachineID AS Request_VirtualMachineID, \r\n                ");
            cqtString.Append("True AS _from2\r\n            FROM ManagementModelEntities.VirtualMachine_Request ");
            // The whole derived table is named T7, and the outer constructor reads every column
            // from it; the name must match the T7 prefixes in the constructor call.
            cqtString.Append("AS T) AS T6\r\n            ON T1.Request_RequestID = T6.Request_RequestID\r\n    ) A");
            cqtString.Append("S T7");
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.Request", cqtString.ToString());
        }
        
        /// <summary>
        /// Returns the view for HostReservationPolicy as a single literal, because the query has no
        /// joins: every column is read directly from HostReservationPolicies, and no foreign key is
        /// pulled from an association.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView12()
        {
            // The lowercase column names (id, lastmodified, name, description) are kept exactly as
            // written; they must match the entity's property names. The _from0 marker is projected
            // but not read by the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostReservationPolicy", "\r\n    SELECT VALUE -- Constructing HostReservationPolicy\r\n        [WellaNor.ManagementModel.Store.HostReservationPolicy](T1.HostReservationPolicy_id, T1.HostReservationPolicy_lastmodified, T1.HostReservationPolicy_name, T1.HostReservationPolicy_description)\r\n    FROM (\r\n        SELECT \r\n            T.id AS HostReservationPolicy_id, \r\n            T.lastmodified AS HostReservationPolicy_lastmodified, \r\n            T.name AS HostReservationPolicy_name, \r\n            T.description AS HostReservationPolicy_description, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.HostReservationPolicies AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the ProvisioningGroup store set: group columns come from
        /// ProvisioningGroups, and HostnamePrefixID comes from the FK_Group_HostNamePrefix
        /// association.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView13()
        {
            // The capacity affects only the first buffer size, not the query text.
            System.Text.StringBuilder cqtString = new System.Text.StringBuilder(2134);
            cqtString.Append("\r\n    SELECT VALUE -- Constructing ProvisioningGroup\r\n        [WellaNor.Manage");
            cqtString.Append("mentModel.Store.ProvisioningGroup](T3.ProvisioningGroup_GroupID, T3.Provisioning");
            cqtString.Append("Group_GroupName, T3.ProvisioningGroup_GroupDescription, T3.ProvisioningGroup_Hos");
            cqtString.Append("tnamePrefixID, T3.ProvisioningGroup_AdContainer, T3.ProvisioningGroup_Administra");
            cqtString.Append("torEmail, T3.ProvisioningGroup_IsTestGroup, T3.ProvisioningGroup_Flags, T3.Provi");
            cqtString.Append("sioningGroup_Text1, T3.ProvisioningGroup_Text2, T3.ProvisioningGroup_GroupType)\r");
            cqtString.Append("\n    FROM (\r\n        SELECT T1.ProvisioningGroup_GroupID, T1.ProvisioningGroup_G");
            cqtString.Append("roupName, T1.ProvisioningGroup_GroupDescription, T2.ProvisioningGroup_HostnamePr");
            cqtString.Append("efixID, T1.ProvisioningGroup_AdContainer, T1.ProvisioningGroup_AdministratorEmai");
            cqtString.Append("l, T1.ProvisioningGroup_IsTestGroup, T1.ProvisioningGroup_Flags, T1.Provisioning");
            cqtString.Append("Group_Text1, T1.ProvisioningGroup_Text2, T1.ProvisioningGroup_GroupType, T1._fro");
            // A group with no FK_Group_HostNamePrefix row keeps its row with HostnamePrefixID NULL
            // and _from1 false, because NULL AND NULL is NULL and the IS NOT NULL test turns it
            // into false.
            cqtString.Append("m0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1\r\n        FROM  (\r\n          ");
            cqtString.Append("  SELECT \r\n                T.GroupID AS ProvisioningGroup_GroupID, \r\n           ");
            cqtString.Append("     T.GroupName AS ProvisioningGroup_GroupName, \r\n                T.GroupDescri");
            cqtString.Append("ption AS ProvisioningGroup_GroupDescription, \r\n                T.AdContainer AS ");
            cqtString.Append("ProvisioningGroup_AdContainer, \r\n                T.AdministratorEmail AS Provisi");
            cqtString.Append("oningGroup_AdministratorEmail, \r\n                T.IsTestGroup AS ProvisioningGr");
            cqtString.Append("oup_IsTestGroup, \r\n                T.Flags AS ProvisioningGroup_Flags, \r\n       ");
            cqtString.Append("         T.Text1 AS ProvisioningGroup_Text1, \r\n                T.Text2 AS Provis");
            cqtString.Append("ioningGroup_Text2, \r\n                T.GroupType AS ProvisioningGroup_GroupType,");
            cqtString.Append(" \r\n                True AS _from0\r\n            FROM ManagementModelEntities.Prov");
            cqtString.Append("isioningGroups AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n");
            cqtString.Append("                Key(T.ProvisioningGroup).GroupID AS ProvisioningGroup_GroupID, \r");
            // The association end is named HostNamePrefix while its key property is
            // HostnamePrefixID; the casing differs, and each must be written exactly as here.
            cqtString.Append("\n                Key(T.HostNamePrefix).HostnamePrefixID AS ProvisioningGroup_Hos");
            cqtString.Append("tnamePrefixID, \r\n                True AS _from1\r\n            FROM ManagementMode");
            cqtString.Append("lEntities.FK_Group_HostNamePrefix AS T) AS T2\r\n            ON T1.ProvisioningGro");
            cqtString.Append("up_GroupID = T2.ProvisioningGroup_GroupID\r\n    ) AS T3");
            // The pair is keyed by the ProvisioningGroup store set, and its value is the assembled
            // query.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ProvisioningGroup", cqtString.ToString());
        }
        
        /// <summary>
        /// Returns the view for VMPerformance as a single literal with no joins; VirtualMachineID
        /// is read as a plain column of the VMPerformances set, not through an association as in
        /// the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView14()
        {
            // The seven constructor arguments follow the store type's property order, and the
            // averages come before the timestamp and machine key; reordering them would assign
            // values to the wrong properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VMPerformance", "\r\n    SELECT VALUE -- Constructing VMPerformance\r\n        [WellaNor.ManagementModel.Store.VMPerformance](T1.VMPerformance_CpuUsageAverage, T1.VMPerformance_MemUsageAverage, T1.VMPerformance_NetUsageAverage, T1.VMPerformance_DiskUsageAverage, T1.VMPerformance_LastCollectedTime, T1.VMPerformance_VirtualMachineID, T1.VMPerformance_PerfTimeStamp)\r\n    FROM (\r\n        SELECT \r\n            T.CpuUsageAverage AS VMPerformance_CpuUsageAverage, \r\n            T.MemUsageAverage AS VMPerformance_MemUsageAverage, \r\n            T.NetUsageAverage AS VMPerformance_NetUsageAverage, \r\n            T.DiskUsageAverage AS VMPerformance_DiskUsageAverage, \r\n            T.LastCollectedTime AS VMPerformance_LastCollectedTime, \r\n            T.VirtualMachineID AS VMPerformance_VirtualMachineID, \r\n            T.PerfTimeStamp AS VMPerformance_PerfTimeStamp, \r\n            True AS _from0\r\n        FROM ManagementModelEntities.VMPerformances AS T\r\n    ) AS T1");
        }
    }
}
