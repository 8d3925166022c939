namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.ManagementModel", "0.0.0.0")]
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        private KeyValuePair<string, string> GetView2()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8536);
            builder.Append("\r\n    SELECT VALUE -- Constructing VirtualMachineTemplate\r\n        [WellaNor.M" +
                    "anagementModel.Store.VirtualMachineTemplate](T6.VirtualMachineTemplate_VirtualMa" +
                    "chineTemplateID, T6.VirtualMachineTemplate_VirtualMachineTemplateName, T6.Virtua" +
                    "lMachineTemplate_VirtualMachineTemplateDescription, T6.VirtualMachineTemplate_Ex" +
                    "pireDays, T6.VirtualMachineTemplate_LeaseDays, T6.VirtualMachineTemplate_Enabled" +
                    ", T6.VirtualMachineTemplate_BlueprintType, T6.VirtualMachineTemplate_RequiresApp" +
                    "roval, T6.VirtualMachineTemplate_Master, T6.VirtualMachineTemplate_MemoryMB, T6." +
                    "VirtualMachineTemplate_MemoryMaxMB, T6.VirtualMachineTemplate_DiskSize0GB, T6.Vi" +
                    "rtualMachineTemplate_DiskSizeMaxGB, T6.VirtualMachineTemplate_CPUCount, T6.Virtu" +
                    "alMachineTemplate_CPUCountMax, T6.VirtualMachineTemplate_MachinePrefix, T6.Virtu" +
                    "alMachineTemplate_Cost, T6.VirtualMachineTemplate_InheritsFromVMTemplateID, T6.V" +
                    "irtualMachineTemplate_Flags, T6.VirtualMachineTemplate_Text1, T6.VirtualMachineT" +
                    "emplate_Text2, T6.VirtualMachineTemplate_WorkflowID, T6.VirtualMachineTemplate_M" +
                    "axVMsPerUser, T6.VirtualMachineTemplate_IsGlobal, T6.VirtualMachineTemplate_RecC" +
                    "reationTime, T6.VirtualMachineTemplate_RecDeleteTime, T6.VirtualMachineTemplate_" +
                    "RecUpdateTime, T6.VirtualMachineTemplate_ApprovalPolicyId, T6.VirtualMachineTemp" +
                    "late_id, T6.VirtualMachineTemplate_ReservationPolicyID, T6.VirtualMachineTemplat" +
                    "e_LeaseDaysMax, T6.VirtualMachineTemplate_MachineType, T6.VirtualMachineTemplate" +
                    "_IsReconfigureAllowed, T6.VirtualMachineTemplate_ReconfigureMaxDisks, T6.Virtual" +
                    "MachineTemplate_ReconfigureMaxNetworks, T6.VirtualMachineTemplate_ReconfigureFor" +
                    "ceShutdown, T6.VirtualMachineTemplate_ReconfigureExecutionSelector, T6.VirtualMa" +
                    "chineTemplate_EnableStoragePolicy, T6.VirtualMachineTemplate_DisplayIconId)\r\n   " +
                    " FROM (\r\n        SELECT T1.VirtualMachineTemplate_VirtualMachineTemplateID, T1.V" +
                    "irtualMachineTemplate_VirtualMachineTemplateName, T1.VirtualMachineTemplate_Virt" +
                    "ualMachineTemplateDescription, T1.VirtualMachineTemplate_ExpireDays, T1.VirtualM" +
                    "achineTemplate_LeaseDays, T1.VirtualMachineTemplate_Enabled, T1.VirtualMachineTe" +
                    "mplate_BlueprintType, T1.VirtualMachineTemplate_RequiresApproval, T1.VirtualMach" +
                    "ineTemplate_Master, T1.VirtualMachineTemplate_MemoryMB, T1.VirtualMachineTemplat" +
                    "e_MemoryMaxMB, T1.VirtualMachineTemplate_DiskSize0GB, T1.VirtualMachineTemplate_" +
                    "DiskSizeMaxGB, T1.VirtualMachineTemplate_CPUCount, T1.VirtualMachineTemplate_CPU" +
                    "CountMax, T1.VirtualMachineTemplate_MachinePrefix, T1.VirtualMachineTemplate_Cos" +
                    "t, T2.VirtualMachineTemplate_InheritsFromVMTemplateID, T1.VirtualMachineTemplate" +
                    "_Flags, T1.VirtualMachineTemplate_Text1, T1.VirtualMachineTemplate_Text2, T5.Vir" +
                    "tualMachineTemplate_WorkflowID, T1.VirtualMachineTemplate_MaxVMsPerUser, T1.Virt" +
                    "ualMachineTemplate_IsGlobal, T1.VirtualMachineTemplate_RecCreationTime, T1.Virtu" +
                    "alMachineTemplate_RecDeleteTime, T1.VirtualMachineTemplate_RecUpdateTime, T3.Vir" +
                    "tualMachineTemplate_ApprovalPolicyId, T1.VirtualMachineTemplate_id, T4.VirtualMa" +
                    "chineTemplate_ReservationPolicyID, T1.VirtualMachineTemplate_LeaseDaysMax, T1.Vi" +
                    "rtualMachineTemplate_MachineType, T1.VirtualMachineTemplate_IsReconfigureAllowed" +
                    ", T1.VirtualMachineTemplate_ReconfigureMaxDisks, T1.VirtualMachineTemplate_Recon" +
                    "figureMaxNetworks, T1.VirtualMachineTemplate_ReconfigureForceShutdown, T1.Virtua" +
                    "lMachineTemplate_ReconfigureExecutionSelector, T1.VirtualMachineTemplate_EnableS" +
                    "toragePolicy, T1.VirtualMachineTemplate_DisplayIconId, T1._from0, (T2._from1 AND" +
                    " T2._from1 IS NOT NULL) AS _from1, (T5._from2 AND T5._from2 IS NOT NULL) AS _fro" +
                    "m2, (T4._from3 AND T4._from3 IS NOT NULL) AS _from3, (T3._from4 AND T3._from4 IS" +
                    " NOT NULL) AS _from4\r\n        FROM  (\r\n            SELECT \r\n                T.Vi" +
                    "rtualMachineTemplateID AS VirtualMachineTemplate_VirtualMachineTemplateID, \r\n   " +
                    "             T.VirtualMachineTemplateName AS VirtualMachineTemplate_VirtualMachi" +
                    "neTemplateName, \r\n                T.VirtualMachineTemplateDescription AS Virtual" +
                    "MachineTemplate_VirtualMachineTemplateDescription, \r\n                T.ExpireDay" +
                    "s AS VirtualMachineTemplate_ExpireDays, \r\n                T.LeaseDays AS Virtual" +
                    "MachineTemplate_LeaseDays, \r\n                T.Enabled AS VirtualMachineTemplate" +
                    "_Enabled, \r\n                T.BlueprintType AS VirtualMachineTemplate_BlueprintT" +
                    "ype, \r\n                T.RequiresApproval AS VirtualMachineTemplate_RequiresAppr" +
                    "oval, \r\n                T.Master AS VirtualMachineTemplate_Master, \r\n           " +
                    "     T.MemoryMB AS VirtualMachineTemplate_MemoryMB, \r\n                T.MemoryMa" +
                    "xMB AS VirtualMachineTemplate_MemoryMaxMB, \r\n                T.DiskSize0GB AS Vi" +
                    "rtualMachineTemplate_DiskSize0GB, \r\n                T.DiskSizeMaxGB AS VirtualMa" +
                    "chineTemplate_DiskSizeMaxGB, \r\n                T.CPUCount AS VirtualMachineTempl" +
                    "ate_CPUCount, \r\n                T.CPUCountMax AS VirtualMachineTemplate_CPUCount" +
                    "Max, \r\n                T.MachinePrefix AS VirtualMachineTemplate_MachinePrefix, " +
                    "\r\n                T.Cost AS VirtualMachineTemplate_Cost, \r\n                T.Fla" +
                    "gs AS VirtualMachineTemplate_Flags, \r\n                T.Text1 AS VirtualMachineT" +
                    "emplate_Text1, \r\n                T.Text2 AS VirtualMachineTemplate_Text2, \r\n    " +
                    "            T.MaxVMsPerUser AS VirtualMachineTemplate_MaxVMsPerUser, \r\n         " +
                    "       T.IsGlobal AS VirtualMachineTemplate_IsGlobal, \r\n                T.RecCre" +
                    "ationTime AS VirtualMachineTemplate_RecCreationTime, \r\n                T.RecDele" +
                    "teTime AS VirtualMachineTemplate_RecDeleteTime, \r\n                T.RecUpdateTim" +
                    "e AS VirtualMachineTemplate_RecUpdateTime, \r\n                T.id AS VirtualMach" +
                    "ineTemplate_id, \r\n                T.LeaseDaysMax AS VirtualMachineTemplate_Lease" +
                    "DaysMax, \r\n                T.MachineType AS VirtualMachineTemplate_MachineType, " +
                    "\r\n                T.IsReconfigureAllowed AS VirtualMachineTemplate_IsReconfigure" +
                    "Allowed, \r\n                T.ReconfigureMaxDisks AS VirtualMachineTemplate_Recon" +
                    "figureMaxDisks, \r\n                T.ReconfigureMaxNetworks AS VirtualMachineTemp" +
                    "late_ReconfigureMaxNetworks, \r\n                T.ReconfigureForceShutdown AS Vir" +
                    "tualMachineTemplate_ReconfigureForceShutdown, \r\n                T.ReconfigureExe" +
                    "cutionSelector AS VirtualMachineTemplate_ReconfigureExecutionSelector, \r\n       " +
                    "         T.EnableStoragePolicy AS VirtualMachineTemplate_EnableStoragePolicy, \r\n");
            builder.Append("                T.DisplayIconId AS VirtualMachineTemplate_DisplayIconId, \r\n     " +
                    "           True AS _from0\r\n            FROM ManagementModelEntities.VirtualMachi" +
                    "neTemplates AS T) AS T1\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n   " +
                    "             Key(T.VirtualMachineTemplate1).VirtualMachineTemplateID AS VirtualM" +
                    "achineTemplate_VirtualMachineTemplateID, \r\n                Key(T.VirtualMachineT" +
                    "emplate).VirtualMachineTemplateID AS VirtualMachineTemplate_InheritsFromVMTempla" +
                    "teID, \r\n                True AS _from1\r\n            FROM ManagementModelEntities" +
                    ".VirtualMachineTemplate_VirtualMachineTemplate AS T) AS T2\r\n            ON T1.Vi" +
                    "rtualMachineTemplate_VirtualMachineTemplateID = T2.VirtualMachineTemplate_Virtua" +
                    "lMachineTemplateID\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n        " +
                    "        Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS VirtualMachine" +
                    "Template_VirtualMachineTemplateID, \r\n                Key(T.ApprovalPolicy).Polic" +
                    "yId AS VirtualMachineTemplate_ApprovalPolicyId, \r\n                True AS _from4" +
                    "\r\n            FROM ManagementModelEntities.ApprovalPolicy_VirtualMachineTemplate" +
                    " AS T) AS T3\r\n            ON T1.VirtualMachineTemplate_VirtualMachineTemplateID " +
                    "= T3.VirtualMachineTemplate_VirtualMachineTemplateID\r\n            LEFT OUTER JOI" +
                    "N (\r\n            SELECT \r\n                Key(T.VirtualMachineTemplate).VirtualM" +
                    "achineTemplateID AS VirtualMachineTemplate_VirtualMachineTemplateID, \r\n         " +
                    "       Key(T.HostReservationPolicy).id AS VirtualMachineTemplate_ReservationPoli" +
                    "cyID, \r\n                True AS _from3\r\n            FROM ManagementModelEntities" +
                    ".HostReservationPolicy_VirtualMachineTemplate AS T) AS T4\r\n            ON T1.Vir" +
                    "tualMachineTemplate_VirtualMachineTemplateID = T4.VirtualMachineTemplate_Virtual" +
                    "MachineTemplateID\r\n            LEFT OUTER JOIN (\r\n            SELECT \r\n         " +
                    "       Key(T.VirtualMachineTemplate).VirtualMachineTemplateID AS VirtualMachineT" +
                    "emplate_VirtualMachineTemplateID, \r\n                Key(T.WorkflowInfo).Workflow" +
                    "ID AS VirtualMachineTemplate_WorkflowID, \r\n                True AS _from2\r\n     " +
                    "       FROM ManagementModelEntities.WorkflowInfo_VirtualMachineTemplate AS T) AS" +
                    " T5\r\n            ON T1.VirtualMachineTemplate_VirtualMachineTemplateID = T5.Virt" +
                    "ualMachineTemplate_VirtualMachineTemplateID\r\n    ) AS T6");
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachineTemplate", builder.ToString());
        }
        private KeyValuePair<string, string> GetView3()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.CostProfile", "\r\n    SELECT VALUE -- Constructing CostProfile\r\n        [WellaNor.ManagementModel.Stor" +
                    "e.CostProfile](T1.CostProfile_CostProfileID, T1.CostProfile_CostProfileName, T1.C" +
                    "ostProfile_CostProfileDescription, T1.CostProfile_MemoryCost, T1.CostProfile_Dis" +
                    "kCost, T1.CostProfile_CpuCost, T1.CostProfile_Flags, T1.CostProfile_Text1, T1.Co" +
                    "stProfile_Text2)\r\n    FROM (\r\n        SELECT \r\n            T.CostProfileID AS C" +
                    "ostProfile_CostProfileID, \r\n            T.CostProfileName AS CostProfile_CostProf" +
                    "ileName, \r\n            T.CostProfileDescription AS CostProfile_CostProfileDescri" +
                    "ption, \r\n            T.MemoryCost AS CostProfile_MemoryCost, \r\n            T.DiskC" +
                    "ost AS CostProfile_DiskCost, \r\n            T.CpuCost AS CostProfile_CpuCost, \r\n  " +
                    "          T.Flags AS CostProfile_Flags, \r\n            T.Text1 AS CostProfile_Text1, " +
                    "\r\n            T.Text2 AS CostProfile_Text2, \r\n            True AS _from0\r\n      " +
                    "  FROM ManagementModelEntities.CostProfiles AS T\r\n    ) AS T1");
        }
        private KeyValuePair<string, string> GetView4()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.GlobalProfiles", "\r\n    SELECT VALUE -- Constructing GlobalProfiles\r\n        [WellaNor.ManagementModel.Store" +
                    ".GlobalProfiles](T1.GlobalProfiles_GlobalProfileID, T1.GlobalProfiles_ProfileName" +
                    ", T1.GlobalProfiles_Description)\r\n    FROM (\r\n        SELECT \r\n            T.Glob" +
                    "alProfileID AS GlobalProfiles_GlobalProfileID, \r\n            T.ProfileName AS Globa" +
                    "lProfiles_ProfileName, \r\n            T.Description AS GlobalProfiles_Description, " +
                    "\r\n            True AS _from0\r\n        FROM ManagementModelEntities.GlobalProfile" +
                    "s AS T\r\n    ) AS T1");
        }
        private KeyValuePair<string, string> GetView5()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6348);
            builder.Append("\r\n    SELECT VALUE -- Constructing HostReservation\r\n        [WellaNor.Manageme" +
                    "ntModel.Store.HostReservation](T8.HostReservation_HostReservationID, T8.HostRese" +
                    "rvation_HostReservationName, T8.HostReservation_Enabled, T8.HostReservation_Grou" +
                    "pID, T8.HostReservation_ReservationMemorySizeMB, T8.HostReservation_ReservationS" +
                    "torageSizeGB, T8.HostReservation_MaxVMsPowerOn, T8.HostReservation_MaxVMsCreate," +
                    " T8.HostReservation_ResourcePoolID, T8.HostReservation_Flags, T8.HostReservation" +
                    "_Text1, T8.HostReservation_Text2, T8.HostReservation_HostID, T8.HostReservation_" +
                    "ReservationPriority, T8.HostReservation_StorageAllocationPolicyID, T8.HostReserv" +
                    "ation_CurrentStorageAllocationIndex, T8.HostReservation_CurrentNetworkAllocation" +
                    "Index, T8.HostReservation_id, T8.HostReservation_ReservationPolicyID, T8.HostRes" +
                    "ervation_IsFileLevelCloningEnabled, T8.HostReservation_MachineType, T8.HostReser" +
                    "vation_AlertId)\r\n    FROM (\r\n        SELECT T4.HostReservation_HostReservationID" +
                    ", T4.HostReservation_HostReservationName, T4.HostReservation_Enabled, T4.HostRes" +
                    "ervation_GroupID, T4.HostReservation_ReservationMemorySizeMB, T4.HostReservation" +
                    "_ReservationStorageSizeGB, T4.HostReservation_MaxVMsPowerOn, T4.HostReservation_" +
                    "MaxVMsCreate, T7.HostReservation_ResourcePoolID, T4.HostReservation_Flags, T4.Ho" +
                    "stReservation_Text1, T4.HostReservation_Text2, T4.HostReservation_HostID, T4.Hos" +
                    "tReservation_ReservationPriority, T4.HostReservation_StorageAllocationPolicyID, " +
                    "T4.HostReservation_CurrentStorageAllocationIndex, T4.HostReservation_CurrentNetw" +
                    "orkAllocationIndex, T4.HostReservation_id, T5.HostReservation_ReservationPolicyI" +
                    "D, T4.HostReservation_IsFileLevelCloningEnabled, T4.HostReservation_MachineType," +
                    " T6.HostReservation_AlertId, T4._from0, T4._from1, (T7._from2 AND T7._from2 IS N" +
                    "OT NULL) AS _from2, T4._from3, (T5._from4 AND T5._from4 IS NOT NULL) AS _from4, " +
                    "(T6._from5 AND T6._from5 IS NOT NULL) AS _from5\r\n        FROM  (\r\n            SE" +
                    "LECT T1.HostReservation_HostReservationID, T1.HostReservation_HostReservationNam" +
                    "e, T1.HostReservation_Enabled, T3.HostReservation_GroupID, T1.HostReservation_Re" +
                    "servationMemorySizeMB, T1.HostReservation_ReservationStorageSizeGB, T1.HostReser" +
                    "vation_MaxVMsPowerOn, T1.HostReservation_MaxVMsCreate, T1.HostReservation_Flags," +
                    " T1.HostReservation_Text1, T1.HostReservation_Text2, T2.HostReservation_HostID, " +
                    "T1.HostReservation_ReservationPriority, T1.HostReservation_StorageAllocationPoli" +
                    "cyID, T1.HostReservation_CurrentStorageAllocationIndex, T1.HostReservation_Curre" +
                    "ntNetworkAllocationIndex, T1.HostReservation_id, T1.HostReservation_IsFileLevelC" +
                    "loningEnabled, T1.HostReservation_MachineType, T1._from0, T2._from1, T3._from3\r" +
                    "\n            FROM  (\r\n                SELECT \r\n                    T.HostReservat" +
                    "ionID AS HostReservation_HostReservationID, \r\n                    T.HostReservat" +
                    "ionName AS HostReservation_HostReservationName, \r\n                    T.Enabled " +
                    "AS HostReservation_Enabled, \r\n                    T.ReservationMemorySizeMB AS H" +
                    "ostReservation_ReservationMemorySizeMB, \r\n                    T.ReservationStora" +
                    "geSizeGB AS HostReservation_ReservationStorageSizeGB, \r\n                    T.Ma" +
                    "xVMsPowerOn AS HostReservation_MaxVMsPowerOn, \r\n                    T.MaxVMsCrea" +
                    "te AS HostReservation_MaxVMsCreate, \r\n                    T.Flags AS HostReserva" +
                    "tion_Flags, \r\n                    T.Text1 AS HostReservation_Text1, \r\n          " +
                    "          T.Text2 AS HostReservation_Text2, \r\n                    T.ReservationP" +
                    "riority AS HostReservation_ReservationPriority, \r\n                    T.StorageA" +
                    "llocationPolicyID AS HostReservation_StorageAllocationPolicyID, \r\n              " +
                    "      T.CurrentStorageAllocationIndex AS HostReservation_CurrentStorageAllocatio" +
                    "nIndex, \r\n                    T.CurrentNetworkAllocationIndex AS HostReservation" +
                    "_CurrentNetworkAllocationIndex, \r\n                    T.id AS HostReservation_id" +
                    ", \r\n                    T.IsFileLevelCloningEnabled AS HostReservation_IsFileLev" +
                    "elCloningEnabled, \r\n                    T.MachineType AS HostReservation_Machine" +
                    "Type, \r\n                    True AS _from0\r\n                FROM ManagementModel" +
                    "Entities.HostReservations AS T) AS T1\r\n                INNER JOIN (\r\n           " +
                    "         SELECT \r\n                    Key(T.HostReservation).HostReservationID AS Ho" +
                    "stReservation_HostReservationID, \r\n                    Key(T.Host).HostID AS Hos" +
                    "tReservation_HostID, \r\n                    True AS _from1\r\n                FROM ");
            builder.Append("ManagementModelEntities.Host_HostReservation AS T) AS T2\r\n                ON T1." +
                    "HostReservation_HostReservationID = T2.HostReservation_HostReservationID\r\n      " +
                    "          INNER JOIN (\r\n                SELECT \r\n                    Key(T.HostR" +
                    "eservation).HostReservationID AS HostReservation_HostReservationID, \r\n          " +
                    "          Key(T.ProvisioningGroup).GroupID AS HostReservation_GroupID, \r\n       " +
                    "             True AS _from3\r\n                FROM ManagementModelEntities.FK_Hos" +
                    "tReservation_Group AS T) AS T3\r\n                ON T1.HostReservation_HostReserv" +
                    "ationID = T3.HostReservation_HostReservationID) AS T4\r\n            LEFT OUTER JO" +
                    "IN (\r\n            SELECT \r\n                Key(T.HostReservation).HostReservatio" +
                    "nID AS HostReservation_HostReservationID, \r\n                Key(T.HostReservatio" +
                    "nPolicy).id AS HostReservation_ReservationPolicyID, \r\n                True AS _f" +
                    "rom4\r\n            FROM ManagementModelEntities.HostReservationPolicy_HostReserva" +
                    "tion AS T) AS T5\r\n            ON T4.HostReservation_HostReservationID = T5.HostR" +
                    "eservation_HostReservationID\r\n            LEFT OUTER JOIN (\r\n            SELECT " +
                    "\r\n                Key(T.HostReservation).HostReservationID AS HostReservation_Ho" +
                    "stReservationID, \r\n                Key(T.Alert).Id AS HostReservation_AlertId, \r" +
                    "\n                True AS _from5\r\n            FROM ManagementModelEntities.FK_Ale" +
                    "rts_HostReservation_AlertId AS T) AS T6\r\n            ON T4.HostReservation_HostR" +
                    "eservationID = T6.HostReservation_HostReservationID\r\n            LEFT OUTER JOIN" +
                    " (\r\n            SELECT \r\n                Key(T.HostReservation).HostReservationI" +
                    "D AS HostReservation_HostReservationID, \r\n                Key(T.ResourcePool).Re" +
                    "sourcePoolID AS HostReservation_ResourcePoolID, \r\n                True AS _from2");
            builder.Append("\r\n            FROM ManagementModelEntities.ResourcePool_HostReservation AS T) AS" +
                    " T7\r\n            ON T4.HostReservation_HostReservationID = T7.HostReservation_Ho" +
                    "stReservationID\r\n    ) AS T8");
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostReservation", builder.ToString());
        }
        private KeyValuePair<string, string> GetView6()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ResourcePool", "\r\n    SELECT VALUE -- Constructing ResourcePool\r\n        [WellaNor.Management" +
                    "Model.Store.ResourcePool](T3.ResourcePool_ResourcePoolID, T3.ResourcePool_Resourc" +
                    "ePoolUniqueID, T3.ResourcePool_HostID, T3.ResourcePool_ResourcePoolName, T3.Reso" +
                    "urcePool_ResourcePoolDesc, T3.ResourcePool_ResourcePoolMemoryMB, T3.ResourcePool" +
                    "_ResourcePoolCPU, T3.ResourcePool_Flags, T3.ResourcePool_Text1, T3.ResourcePool_" +
                    "Text2)\r\n    FROM (\r\n        SELECT T1.ResourcePool_ResourcePoolID, T2.ResourcePoo" +
                    "l_ResourcePoolUniqueID, T1.ResourcePool_HostID, T2.ResourcePool_ResourcePoolName" +
                    ", T2.ResourcePool_ResourcePoolDesc, T2.ResourcePool_ResourcePoolMemoryMB, T2.Reso" +
                    "urcePool_ResourcePoolCPU, T2.ResourcePool_Flags, T2.ResourcePool_Text1, T2.Resour" +
                    "cePool_Text2, T2._from0, T1._from1\r\n        FROM  (\r\n            SELECT \r\n        " +
                    "        Key(T.ResourcePool).ResourcePoolID AS ResourcePool_ResourcePoolID, \r\n     " +
                    "           Key(T.Host).HostID AS ResourcePool_HostID, \r\n                True AS " +
                    "_from1\r\n            FROM ManagementModelEntities.Host_ResourcePool AS T) AS T1\r\n " +
                    "           INNER JOIN (\r\n            SELECT \r\n                T.ResourcePoolID AS" +
                    " ResourcePool_ResourcePoolID, \r\n                T.ResourcePoolUniqueID AS ResourceP" +
                    "ool_ResourcePoolUniqueID, \r\n                T.ResourcePoolName AS ResourcePool_Res" +
                    "ourcePoolName, \r\n                T.ResourcePoolDesc AS ResourcePool_ResourcePoolD" +
                    "esc, \r\n                T.ResourcePoolMemoryMB AS ResourcePool_ResourcePoolMemoryMB" +
                    ", \r\n                T.ResourcePoolCPU AS ResourcePool_ResourcePoolCPU, \r\n         " +
                    "       T.Flags AS ResourcePool_Flags, \r\n                T.Text1 AS ResourcePool_Te" +
                    "xt1, \r\n                T.Text2 AS ResourcePool_Text2, \r\n                True AS _fr" +
                    "om0\r\n            FROM ManagementModelEntities.ResourcePools AS T) AS T2\r\n         " +
                    "   ON T1.ResourcePool_ResourcePoolID = T2.ResourcePool_ResourcePoolID\r\n    ) AS T3");
        }
        private KeyValuePair<string, string> GetView7()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.UserLog", "\r\n    SELECT VALUE -- Constructing UserLog\r\n        [WellaNor.ManagementModel.Stor" +
                    "e.UserLog](T3.UserLog_UserLogId, T3.UserLog_UserName, T3.UserLog_Timestamp, T3.Us" +
                    "erLog_Type, T3.UserLog_Message, T3.UserLog_GroupID)\r\n    FROM (\r\n        SELECT T1" +
                    ".UserLog_UserLogId, T1.UserLog_UserName, T1.UserLog_Timestamp, T1.UserLog_Type, T" +
                    "1.UserLog_Message, T2.UserLog_GroupID, T1._from0, (T2._from1 AND T2._from1 IS NOT" +
                    " NULL) AS _from1\r\n        FROM  (\r\n            SELECT \r\n                T.UserLog" +
                    "Id AS UserLog_UserLogId, \r\n                T.UserName AS UserLog_UserName, \r\n   " +
                    "             T.Timestamp AS UserLog_Timestamp, \r\n                T.Type AS UserLo" +
                    "g_Type, \r\n                T.Message AS UserLog_Message, \r\n                True AS" +
                    " _from0\r\n            FROM ManagementModelEntities.UserLogs AS T) AS T1\r\n         " +
                    "   LEFT OUTER JOIN (\r\n            SELECT \r\n                Key(T.UserLog).UserLog" +
                    "Id AS UserLog_UserLogId, \r\n                Key(T.ProvisioningGroup).GroupID AS Us" +
                    "erLog_GroupID, \r\n                True AS _from1\r\n            FROM ManagementModel" +
                    "Entities.FK_UserLog_Group AS T) AS T2\r\n            ON T1.UserLog_UserLogId = T2.Us" +
                    "erLog_UserLogId\r\n    ) AS T3");
        }
        private KeyValuePair<string, string> GetView8()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.WorkflowInfo", "\r\n    SELECT VALUE -- Constructing WorkflowInfo\r\n        [WellaNor.ManagementModel.St" +
                    "ore.WorkflowInfo](T1.WorkflowInfo_WorkflowID, T1.WorkflowInfo_WorkflowName, T1.Wo" +
                    "rkflowInfo_AssemblyFQN, T1.WorkflowInfo_WorkflowDescription, T1.WorkflowInfo_Wor" +
                    "kflowBuildTagType)\r\n    FROM (\r\n        SELECT \r\n            T.WorkflowID AS Wo" +
                    "rkflowInfo_WorkflowID, \r\n            T.WorkflowName AS WorkflowInfo_WorkflowName, " +
                    "\r\n            T.AssemblyFQN AS WorkflowInfo_AssemblyFQN, \r\n            T.Workflow" +
                    "Description AS WorkflowInfo_WorkflowDescription, \r\n            T.WorkflowBuildTagT" +
                    "ype AS WorkflowInfo_WorkflowBuildTagType, \r\n            True AS _from0\r\n        F" +
                    "ROM ManagementModelEntities.WorkflowInfoes AS T\r\n    ) AS T1");
        }
    }
}
