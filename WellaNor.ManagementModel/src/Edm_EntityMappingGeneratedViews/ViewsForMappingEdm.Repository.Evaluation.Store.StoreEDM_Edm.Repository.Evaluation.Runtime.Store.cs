/*
 * Supplies Entity SQL query views that tell the Entity Framework mapping layer how to build
 * several entity sets of ManagementModelEntities from tables in the store container. Each GetView
 * method returns a key/value pair whose key is the fully qualified entity set name and whose value
 * is the query text. Every query has the same two-level shape: an inner SELECT reads one store
 * table T and renames its columns with entity-prefixed aliases, and an outer SELECT VALUE passes
 * those aliases by position to the entity type's constructor. Where a table holds foreign keys,
 * the inner query also exposes them under bracketed aliases, and the outer query turns them into
 * WITH RELATIONSHIP references. The methods share no state and depend on no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for VirtualMachineTemplates from the VirtualMachineTemplate table,
        /// attaching four relationship references: to a parent template, a workflow, a host
        /// reservation policy and an approval policy.
        /// </summary>
        private KeyValuePair<string, string> GetView79()
        {
            // The preset capacity only avoids buffer regrowth; StringBuilder still grows if the
            // text runs longer, so editing the query does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5971);
            // The leading line break gives the text the same layout as the views written as
            // verbatim literals; Entity SQL ignores the extra whitespace.
            builder.Append("\r\n");
            // Everything after -- up to the line break is an Entity SQL comment, so the trailing
            // \r\n is required; without it the comment would swallow the constructor that follows.
            builder.Append("    SELECT VALUE -- Constructing VirtualMachineTemplates\r\n");
            // Constructor arguments are positional, so their order must follow the entity type's
            // declared property order. Each T1 column named here must exist among the inner
            // aliases; for example, VirtualMachineTemplate_CPUCount comes from T.CPUCount. The
            // closing WITH attaches the RELATIONSHIP clauses below to each constructed entity.
            builder.Append("        [WellaNor.ManagementModel.VirtualMachineTemplate](T1.VirtualMac" +
                    "hineTemplate_VirtualMachineTemplateID, T1.VirtualMachineTemplate_VirtualMachineTe" +
                    "mplateName, T1.VirtualMachineTemplate_VirtualMachineTemplateDescription, T1.Virtu" +
                    "alMachineTemplate_ExpireDays, T1.VirtualMachineTemplate_LeaseDays, T1.VirtualMach" +
                    "ineTemplate_Enabled, T1.VirtualMachineTemplate_RequiresApproval, T1.VirtualMachin" +
                    "eTemplate_Master, T1.VirtualMachineTemplate_MemoryMB, T1.VirtualMachineTemplate_Me" +
                    "moryMaxMB, T1.VirtualMachineTemplate_DiskSize0GB, T1.VirtualMachineTemplate_DiskSi" +
                    "zeMaxGB, T1.VirtualMachineTemplate_CPUCount, T1.VirtualMachineTemplate_CPUCountMax" +
                    ", T1.VirtualMachineTemplate_MachinePrefix, T1.VirtualMachineTemplate_Cost, T1.Virt" +
                    "ualMachineTemplate_Flags, T1.VirtualMachineTemplate_Text1, T1.VirtualMachineTempla" +
                    "te_Text2, T1.VirtualMachineTemplate_MaxVMsPerUser, T1.VirtualMachineTemplate_IsGlo" +
                    "bal, T1.VirtualMachineTemplate_RecCreationTime, T1.VirtualMachineTemplate_RecDelet" +
                    "eTime, T1.VirtualMachineTemplate_RecUpdateTime, T1.VirtualMachineTemplate_id, T1.V" +
                    "irtualMachineTemplate_LeaseDaysMax, T1.VirtualMachineTemplate_BlueprintType, T1.Vi" +
                    "rtualMachineTemplate_MachineType, T1.VirtualMachineTemplate_ReconfigureMaxDisks, T" +
                    "1.VirtualMachineTemplate_ReconfigureMaxNetworks, T1.VirtualMachineTemplate_IsRecon" +
                    "figureAllowed, T1.VirtualMachineTemplate_ReconfigureForceShutdown, T1.VirtualMachi" +
                    "neTemplate_ReconfigureExecutionSelector, T1.VirtualMachineTemplate_EnableStoragePo" +
                    "licy, T1.VirtualMachineTemplate_DisplayIconId) WITH \r\n");
            // Self-reference: CREATEREF builds a reference into the same VirtualMachineTemplates
            // set, keyed by the inherited template ID. For example, a row whose
            // InheritsFromVMTemplateID is 7 yields a reference to the template with ID 7, with
            // VirtualMachineTemplate1 as the from-role and VirtualMachineTemplate as the to-role.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachineTemp" +
                    "lates, ROW(T1.[VirtualMachineTemplate_VirtualMachineTemplate.VirtualMachineTemplat" +
                    "e.VirtualMachineTemplateID]),[WellaNor.ManagementModel.VirtualMachineTemplate]),[" +
                    "WellaNor.ManagementModel.VirtualMachineTemplate_VirtualMachineTemplate],VirtualM" +
                    "achineTemplate1,VirtualMachineTemplate) \r\n");
            // The reference points into the WorkflowInfoes set, whose own view is built by
            // GetView85 below. The key is taken from the WorkflowID column aliased in the inner
            // query.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.WorkflowInfoes, RO" +
                    "W(T1.[WorkflowInfo_VirtualMachineTemplate.WorkflowInfo.WorkflowID]),[WellaNor.Ma" +
                    "nagementModel.WorkflowInfo]),[WellaNor.ManagementModel.WorkflowInfo_VirtualMachi" +
                    "neTemplate],VirtualMachineTemplate,WorkflowInfo) \r\n");
            // The key comes from ReservationPolicyID, the same store column name that
            // HostReservation uses for its policy link in GetView82.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.HostReservationPoli" +
                    "cies, ROW(T1.[HostReservationPolicy_VirtualMachineTemplate.HostReservationPolicy.i" +
                    "d]),[WellaNor.ManagementModel.HostReservationPolicy]),[WellaNor.ManagementMode" +
                    "l.HostReservationPolicy_VirtualMachineTemplate],VirtualMachineTemplate,HostReserva" +
                    "tionPolicy) \r\n");
            // The approval policy is keyed by PolicyId, taken from the table's ApprovalPolicyId
            // column. The last two names give the from-role and to-role of the association.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.ApprovalPolicies, R" +
                    "OW(T1.[ApprovalPolicy_VirtualMachineTemplate.ApprovalPolicy.PolicyId]),[WellaNor." +
                    "ManagementModel.ApprovalPolicy]),[WellaNor.ManagementModel.ApprovalPolicy_Virtual" +
                    "MachineTemplate],VirtualMachineTemplate,ApprovalPolicy) \r\n");
            // The inner query has no WHERE clause, so the set holds one entity per table row.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias prefixes the entity name to the column name. The outer query refers only
            // to these aliases, so renaming one here means renaming its use in the constructor as
            // well.
            builder.Append("            T.VirtualMachineTemplateID AS VirtualMachineTemplate_VirtualMach" +
                    "ineTemplateID, \r\n");
            builder.Append("            T.VirtualMachineTemplateName AS VirtualMachineTemplate_VirtualMa" +
                    "chineTemplateName, \r\n");
            builder.Append("            T.VirtualMachineTemplateDescription AS VirtualMachineTemplate_Vir" +
                    "tualMachineTemplateDescription, \r\n");
            builder.Append("            T.ExpireDays AS VirtualMachineTemplate_ExpireDays, \r\n");
            builder.Append("            T.LeaseDays AS VirtualMachineTemplate_LeaseDays, \r\n");
            builder.Append("            T.Enabled AS VirtualMachineTemplate_Enabled, \r\n");
            builder.Append("            T.RequiresApproval AS VirtualMachineTemplate_RequiresApproval, \r" +
                    "\n");
            builder.Append("            T.Master AS VirtualMachineTemplate_Master, \r\n");
            builder.Append("            T.MemoryMB AS VirtualMachineTemplate_MemoryMB, \r\n");
            builder.Append("            T.MemoryMaxMB AS VirtualMachineTemplate_MemoryMaxMB, \r\n");
            builder.Append("            T.DiskSize0GB AS VirtualMachineTemplate_DiskSize0GB, \r\n");
            builder.Append("            T.DiskSizeMaxGB AS VirtualMachineTemplate_DiskSizeMaxGB, \r\n");
            builder.Append("            T.CPUCount AS VirtualMachineTemplate_CPUCount, \r\n");
            builder.Append("            T.CPUCountMax AS VirtualMachineTemplate_CPUCountMax, \r\n");
            builder.Append("            T.MachinePrefix AS VirtualMachineTemplate_MachinePrefix, \r\n");
            builder.Append("            T.Cost AS VirtualMachineTemplate_Cost, \r\n");
            builder.Append("            T.Flags AS VirtualMachineTemplate_Flags, \r\n");
            builder.Append("            T.Text1 AS VirtualMachineTemplate_Text1, \r\n");
            builder.Append("            T.Text2 AS VirtualMachineTemplate_Text2, \r\n");
            builder.Append("            T.MaxVMsPerUser AS VirtualMachineTemplate_MaxVMsPerUser, \r\n");
            builder.Append("            T.IsGlobal AS VirtualMachineTemplate_IsGlobal, \r\n");
            builder.Append("            T.RecCreationTime AS VirtualMachineTemplate_RecCreationTime, \r" +
                    "\n");
            builder.Append("            T.RecDeleteTime AS VirtualMachineTemplate_RecDeleteTime, \r\n");
            builder.Append("            T.RecUpdateTime AS VirtualMachineTemplate_RecUpdateTime, \r\n");
            builder.Append("            T.id AS VirtualMachineTemplate_id, \r\n");
            builder.Append("            T.LeaseDaysMax AS VirtualMachineTemplate_LeaseDaysMax, \r\n");
            builder.Append("            T.BlueprintType AS VirtualMachineTemplate_BlueprintType, \r\n");
            builder.Append("            T.MachineType AS VirtualMachineTemplate_MachineType, \r\n");
            builder.Append("            T.ReconfigureMaxDisks AS VirtualMachineTemplate_ReconfigureMaxDi" +
                    "sks, \r\n");
            builder.Append("            T.ReconfigureMaxNetworks AS VirtualMachineTemplate_ReconfigureMa" +
                    "xNetworks, \r\n");
            builder.Append("            T.IsReconfigureAllowed AS VirtualMachineTemplate_IsReconfigureA" +
                    "llowed, \r\n");
            builder.Append("            T.ReconfigureForceShutdown AS VirtualMachineTemplate_Reconfigure" +
                    "ForceShutdown, \r\n");
            builder.Append("            T.ReconfigureExecutionSelector AS VirtualMachineTemplate_Reconfi" +
                    "gureExecutionSelector, \r\n");
            builder.Append("            T.EnableStoragePolicy AS VirtualMachineTemplate_EnableStoragePol" +
                    "icy, \r\n");
            builder.Append("            T.DisplayIconId AS VirtualMachineTemplate_DisplayIconId, \r\n");
            // A constant true is projected on every row of the inner query.
            builder.Append("            True AS _from0, \r\n");
            // Foreign-key aliases join the association, role and key names with dots, which is why
            // they need brackets. The RELATIONSHIP clauses above must use the identical spelling,
            // or the reference cannot be resolved.
            builder.Append("            T.InheritsFromVMTemplateID AS [VirtualMachineTemplate_VirtualMac" +
                    "hineTemplate.VirtualMachineTemplate.VirtualMachineTemplateID], \r\n");
            builder.Append("            T.WorkflowID AS [WorkflowInfo_VirtualMachineTemplate.WorkflowInf" +
                    "o.WorkflowID], \r\n");
            builder.Append("            T.ReservationPolicyID AS [HostReservationPolicy_VirtualMachineTe" +
                    "mplate.HostReservationPolicy.id], \r\n");
            // This is the last select item, so it carries no trailing comma.
            builder.Append("            T.ApprovalPolicyId AS [ApprovalPolicy_VirtualMachineTemplate.Appr" +
                    "ovalPolicy.PolicyId]\r\n");
            // Reads the table under the name it has in the store container.
            builder.Append("        FROM WellaNorManagementModelStoreContainer.VirtualMachineTemplat" +
                    "e AS T\r\n");
            // T1 is the alias that every outer column reference uses. The text ends here without a
            // trailing line break.
            builder.Append("    ) AS T1");
            // The key must match the entity set name exactly, because it is the name the view is
            // registered under.
            return new KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineTemplates", builder.ToString());
        }
        
        /// <summary>
        /// Builds the CostProfiles view: nine scalar properties copied from the CostProfile table,
        /// with no relationships, so the constructor is not followed by WITH.
        /// </summary>
        private KeyValuePair<string, string> GetView80()
        {
            // Inside the verbatim literal, the line breaks are part of the query text. The break
            // after the -- comment ends that comment before the constructor line.
            return new KeyValuePair<string, string>("ManagementModelEntities.CostProfiles", @"
    SELECT VALUE -- Constructing CostProfiles
        [WellaNor.ManagementModel.CostProfile](T1.CostProfile_CostProfileID, T1.CostProfile_CostProfileName, T1.CostProfile_CostProfileDescription, T1.CostProfile_MemoryCost, T1.CostProfile_DiskCost, T1.CostProfile_Flags, T1.CostProfile_Text1, T1.CostProfile_Text2, T1.CostProfile_CpuCost)
    FROM (
        SELECT 
            T.CostProfileID AS CostProfile_CostProfileID, 
            T.CostProfileName AS CostProfile_CostProfileName, 
            T.CostProfileDescription AS CostProfile_CostProfileDescription, 
            T.MemoryCost AS CostProfile_MemoryCost, 
            T.DiskCost AS CostProfile_DiskCost, 
            T.Flags AS CostProfile_Flags, 
            T.Text1 AS CostProfile_Text1, 
            T.Text2 AS CostProfile_Text2, 
            T.CpuCost AS CostProfile_CpuCost, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.CostProfile AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the GlobalProfiles view from three columns of the GlobalProfiles table. The table
        /// name is plural here, unlike most other tables in this class.
        /// </summary>
        private KeyValuePair<string, string> GetView81()
        {
            // Column ProfileName feeds the alias GlobalProfile_ProfileName, and Description feeds
            // GlobalProfile_Description. The constructor takes them in that order, after the ID.
            return new KeyValuePair<string, string>("ManagementModelEntities.GlobalProfiles", @"
    SELECT VALUE -- Constructing GlobalProfiles
        [WellaNor.ManagementModel.GlobalProfile](T1.GlobalProfile_GlobalProfileID, T1.GlobalProfile_ProfileName, T1.GlobalProfile_Description)
    FROM (
        SELECT 
            T.GlobalProfileID AS GlobalProfile_GlobalProfileID, 
            T.ProfileName AS GlobalProfile_ProfileName, 
            T.Description AS GlobalProfile_Description, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.GlobalProfiles AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the HostReservations view: seventeen scalar properties plus references to a host,
        /// a resource pool, a provisioning group, a host reservation policy and an alert.
        /// </summary>
        private KeyValuePair<string, string> GetView82()
        {
            // As in GetView79, the capacity is only a sizing hint for the appends that follow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3796);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing HostReservations\r\n");
            // Seventeen positional arguments. StorageAllocationPolicyID is passed as a plain
            // scalar property, not as a relationship, while HostReservationID and id are two
            // separate properties.
            builder.Append("        [WellaNor.ManagementModel.HostReservation](T1.HostReservation_Ho" +
                    "stReservationID, T1.HostReservation_HostReservationName, T1.HostReservation_Enable" +
                    "d, T1.HostReservation_ReservationMemorySizeMB, T1.HostReservation_ReservationStora" +
                    "geSizeGB, T1.HostReservation_MaxVMsPowerOn, T1.HostReservation_MaxVMsCreate, T1.Host" +
                    "Reservation_Flags, T1.HostReservation_Text1, T1.HostReservation_Text2, T1.HostReser" +
                    "vation_ReservationPriority, T1.HostReservation_StorageAllocationPolicyID, T1.HostRe" +
                    "servation_CurrentStorageAllocationIndex, T1.HostReservation_CurrentNetworkAllocatio" +
                    "nIndex, T1.HostReservation_id, T1.HostReservation_IsFileLevelCloningEnabled, T1.Hos" +
                    "tReservation_MachineType) WITH \r\n");
            // Host key taken from HostID. ResourcePools in GetView83 links to Hosts through a
            // HostID column in the same way.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[Host_" +
                    "HostReservation.Host.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.Manage" +
                    "mentModel.Host_HostReservation],HostReservation,Host) \r\n");
            // The resource pool is keyed by ResourcePoolID, the key of the set built by GetView83.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.ResourcePools, ROW(" +
                    "T1.[ResourcePool_HostReservation.ResourcePool.ResourcePoolID]),[WellaNor.Manageme" +
                    "ntModel.ResourcePool]),[WellaNor.ManagementModel.ResourcePool_HostReservation],Ho" +
                    "stReservation,ResourcePool) \r\n");
            // Association name and alias follow the FK_ pattern. The key comes from the GroupID
            // column, as in the UserLogs view of GetView84.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.ProvisioningGroups," +
                    " ROW(T1.[FK_HostReservation_Group.ProvisioningGroup.GroupID]),[WellaNor.Managemen" +
                    "tModel.ProvisioningGroup]),[WellaNor.ManagementModel.FK_HostReservation_Group],Ho" +
                    "stReservation,ProvisioningGroup) \r\n");
            // Links to HostReservationPolicies through ReservationPolicyID, the same column name
            // VirtualMachineTemplate uses in GetView79.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.HostReservationPoli" +
                    "cies, ROW(T1.[HostReservationPolicy_HostReservation.HostReservationPolicy.id]),[Dyn" +
                    "amicOps.ManagementModel.HostReservationPolicy]),[WellaNor.ManagementModel.Host" +
                    "ReservationPolicy_HostReservation],HostReservation,HostReservationPolicy) \r\n");
            // Alert reference keyed by the AlertId column. HostReservation is the from-role and
            // Alert is the to-role.
            builder.Append("        RELATIONSHIP(CREATEREF(ManagementModelEntities.Alerts, ROW(T1.[FK_" +
                    "Alerts_HostReservation_AlertId.Alert.Id]),[WellaNor.ManagementModel.Alert]),[Dyna" +
                    "micOps.ManagementModel.FK_Alerts_HostReservation_AlertId],HostReservation,Alert) \r" +
                    "\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Same aliasing scheme as GetView79: scalar columns first, then the constant, then the
            // bracketed foreign keys.
            builder.Append("            T.HostReservationID AS HostReservation_HostReservationID, \r\n");
            builder.Append("            T.HostReservationName AS HostReservation_HostReservationName, " +
                    "\r\n");
            builder.Append("            T.Enabled AS HostReservation_Enabled, \r\n");
            builder.Append("            T.ReservationMemorySizeMB AS HostReservation_ReservationMemoryS" +
                    "izeMB, \r\n");
            builder.Append("            T.ReservationStorageSizeGB AS HostReservation_ReservationStorag" +
                    "eSizeGB, \r\n");
            builder.Append("            T.MaxVMsPowerOn AS HostReservation_MaxVMsPowerOn, \r\n");
            builder.Append("            T.MaxVMsCreate AS HostReservation_MaxVMsCreate, \r\n");
            builder.Append("            T.Flags AS HostReservation_Flags, \r\n");
            builder.Append("            T.Text1 AS HostReservation_Text1, \r\n");
            builder.Append("            T.Text2 AS HostReservation_Text2, \r\n");
            builder.Append("            T.ReservationPriority AS HostReservation_ReservationPriority, \r" +
                    "\n");
            builder.Append("            T.StorageAllocationPolicyID AS HostReservation_StorageAllocatio" +
                    "nPolicyID, \r\n");
            builder.Append("            T.CurrentStorageAllocationIndex AS HostReservation_CurrentStora" +
                    "geAllocationIndex, \r\n");
            builder.Append("            T.CurrentNetworkAllocationIndex AS HostReservation_CurrentNetwor" +
                    "kAllocationIndex, \r\n");
            builder.Append("            T.id AS HostReservation_id, \r\n");
            builder.Append("            T.IsFileLevelCloningEnabled AS HostReservation_IsFileLevelCloning" +
                    "Enabled, \r\n");
            builder.Append("            T.MachineType AS HostReservation_MachineType, \r\n");
            builder.Append("            True AS _from0, \r\n");
            // These five bracketed aliases feed the five RELATIONSHIP clauses, one per key.
            builder.Append("            T.HostID AS [Host_HostReservation.Host.HostID], \r\n");
            builder.Append("            T.ResourcePoolID AS [ResourcePool_HostReservation.ResourcePool." +
                    "ResourcePoolID], \r\n");
            builder.Append("            T.GroupID AS [FK_HostReservation_Group.ProvisioningGroup.GroupID" +
                    "], \r\n");
            builder.Append("            T.ReservationPolicyID AS [HostReservationPolicy_HostReservation" +
                    ".HostReservationPolicy.id], \r\n");
            // Last select item, so there is no trailing comma before FROM.
            builder.Append("            T.AlertId AS [FK_Alerts_HostReservation_AlertId.Alert.Id]\r\n");
            builder.Append("        FROM WellaNorManagementModelStoreContainer.HostReservation AS T" +
                    "\r\n");
            builder.Append("    ) AS T1");
            // Registered under ManagementModelEntities.HostReservations.
            return new KeyValuePair<string, string>("ManagementModelEntities.HostReservations", builder.ToString());
        }
        
        /// <summary>
        /// Builds the ResourcePools view: nine scalar properties and one reference to the owning
        /// host.
        /// </summary>
        private KeyValuePair<string, string> GetView83()
        {
            // The single RELATIONSHIP clause reads T1.[Host_ResourcePool.Host.HostID], which the
            // inner query fills from T.HostID.
            return new KeyValuePair<string, string>("ManagementModelEntities.ResourcePools", @"
    SELECT VALUE -- Constructing ResourcePools
        [WellaNor.ManagementModel.ResourcePool](T1.ResourcePool_ResourcePoolID, T1.ResourcePool_ResourcePoolUniqueID, T1.ResourcePool_ResourcePoolName, T1.ResourcePool_ResourcePoolDesc, T1.ResourcePool_ResourcePoolMemoryMB, T1.ResourcePool_ResourcePoolCPU, T1.ResourcePool_Flags, T1.ResourcePool_Text1, T1.ResourcePool_Text2) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[Host_ResourcePool.Host.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.ManagementModel.Host_ResourcePool],ResourcePool,Host) 
    FROM (
        SELECT 
            T.ResourcePoolID AS ResourcePool_ResourcePoolID, 
            T.ResourcePoolUniqueID AS ResourcePool_ResourcePoolUniqueID, 
            T.ResourcePoolName AS ResourcePool_ResourcePoolName, 
            T.ResourcePoolDesc AS ResourcePool_ResourcePoolDesc, 
            T.ResourcePoolMemoryMB AS ResourcePool_ResourcePoolMemoryMB, 
            T.ResourcePoolCPU AS ResourcePool_ResourcePoolCPU, 
            T.Flags AS ResourcePool_Flags, 
            T.Text1 AS ResourcePool_Text1, 
            T.Text2 AS ResourcePool_Text2, 
            True AS _from0, 
            T.HostID AS [Host_ResourcePool.Host.HostID]
        FROM WellaNorManagementModelStoreContainer.ResourcePool AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the UserLogs view: five scalar properties and a reference to a provisioning group
        /// through GroupID.
        /// </summary>
        private KeyValuePair<string, string> GetView84()
        {
            // Uses the same FK_..._Group association style and GroupID key as the HostReservation
            // view.
            return new KeyValuePair<string, string>("ManagementModelEntities.UserLogs", @"
    SELECT VALUE -- Constructing UserLogs
        [WellaNor.ManagementModel.UserLog](T1.UserLog_UserLogId, T1.UserLog_UserName, T1.UserLog_Timestamp, T1.UserLog_Type, T1.UserLog_Message) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.ProvisioningGroups, ROW(T1.[FK_UserLog_Group.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]),[WellaNor.ManagementModel.FK_UserLog_Group],UserLog,ProvisioningGroup) 
    FROM (
        SELECT 
            T.UserLogId AS UserLog_UserLogId, 
            T.UserName AS UserLog_UserName, 
            T.Timestamp AS UserLog_Timestamp, 
            T.Type AS UserLog_Type, 
            T.Message AS UserLog_Message, 
            True AS _from0, 
            T.GroupID AS [FK_UserLog_Group.ProvisioningGroup.GroupID]
        FROM WellaNorManagementModelStoreContainer.UserLog AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the WorkflowInfoes view, the target of the workflow reference in GetView79. It
        /// has five scalar properties and no relationships of its own.
        /// </summary>
        private KeyValuePair<string, string> GetView85()
        {
            // The key WorkflowInfoes is spelled as the set is named, and the workflow reference in
            // GetView79 names that same set.
            return new KeyValuePair<string, string>("ManagementModelEntities.WorkflowInfoes", @"
    SELECT VALUE -- Constructing WorkflowInfoes
        [WellaNor.ManagementModel.WorkflowInfo](T1.WorkflowInfo_WorkflowID, T1.WorkflowInfo_WorkflowName, T1.WorkflowInfo_AssemblyFQN, T1.WorkflowInfo_WorkflowDescription, T1.WorkflowInfo_WorkflowBuildTagType)
    FROM (
        SELECT 
            T.WorkflowID AS WorkflowInfo_WorkflowID, 
            T.WorkflowName AS WorkflowInfo_WorkflowName, 
            T.AssemblyFQN AS WorkflowInfo_AssemblyFQN, 
            T.WorkflowDescription AS WorkflowInfo_WorkflowDescription, 
            T.WorkflowBuildTagType AS WorkflowInfo_WorkflowBuildTagType, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.WorkflowInfo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the RequestAudits view: ten scalar properties and a reference to the Requests
        /// set, keyed by RequestID.
        /// </summary>
        private KeyValuePair<string, string> GetView86()
        {
            // Each audit row carries its request's key in RequestID. The RELATIONSHIP clause turns
            // that key into a reference, with RequestAudit as the from-role and Request as the
            // to-role.
            return new KeyValuePair<string, string>("ManagementModelEntities.RequestAudits", @"
    SELECT VALUE -- Constructing RequestAudits
        [WellaNor.ManagementModel.RequestAudit](T1.RequestAudit_RequestAuditID, T1.RequestAudit_RequestAuditDescription, T1.RequestAudit_RequestAuditDate, T1.RequestAudit_RequestAuditUser, T1.RequestAudit_Flags, T1.RequestAudit_Text1, T1.RequestAudit_Text2, T1.RequestAudit_RequestAuditTypeID, T1.RequestAudit_RequestAuditState, T1.RequestAudit_RequestAuditCounter) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.Requests, ROW(T1.[Request_RequestAudit.Request.RequestID]),[WellaNor.ManagementModel.Request]),[WellaNor.ManagementModel.Request_RequestAudit],RequestAudit,Request) 
    FROM (
        SELECT 
            T.RequestAuditID AS RequestAudit_RequestAuditID, 
            T.RequestAuditDescription AS RequestAudit_RequestAuditDescription, 
            T.RequestAuditDate AS RequestAudit_RequestAuditDate, 
            T.RequestAuditUser AS RequestAudit_RequestAuditUser, 
            T.Flags AS RequestAudit_Flags, 
            T.Text1 AS RequestAudit_Text1, 
            T.Text2 AS RequestAudit_Text2, 
            T.RequestAuditTypeID AS RequestAudit_RequestAuditTypeID, 
            T.RequestAuditState AS RequestAudit_RequestAuditState, 
            T.RequestAuditCounter AS RequestAudit_RequestAuditCounter, 
            True AS _from0, 
            T.RequestID AS [Request_RequestAudit.Request.RequestID]
        FROM WellaNorManagementModelStoreContainer.RequestAudit AS T
    ) AS T1");
        }
    }
}
