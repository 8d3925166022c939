/*
 * Supplies the Entity Framework with query views for eleven entity sets of the management model.
 * Each view is an Entity SQL string paired with the name of the entity set it defines. Every view
 * has the same two-level shape. An inner SELECT reads one store table, renames each column to a
 * Type_Property alias and exposes foreign-key columns under bracketed Association.End.Key aliases.
 * The outer SELECT VALUE passes those aliases to the entity type's constructor and adds one
 * RELATIONSHIP clause per navigation end. The methods share no state, can be called in any order,
 * and build a fresh string and pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.ComponentModel;
    
    #region Entity Container View Cache
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view that fills the VirtualMachines set from the VirtualMachine store table.
        /// The argument list of the type constructor and the inner column list have to stay in
        /// step. Entity SQL binds constructor arguments by position to the entity type's
        /// properties. If a column is added to one list but not the other, or in a different place,
        /// every later value shifts into the wrong property instead of failing at the name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView87()
        {
            // The eight RELATIONSHIP clauses turn foreign-key columns into entity references. For
            // example, a row whose Owner column holds 5 yields
            // CREATEREF(ManagementModelEntities.Users, ROW(5)), attached through
            // Users_VirtualMachine_Owner with VirtualMachine as the from end and Users as the to
            // end. Approver and Owner both point into the Users set and are told apart only by
            // their association types, so those two names must not be swapped. The store column
            // HostStorageReservationID feeds the HostReservationToStorageID end key, so store and
            // model names differ there.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing VirtualMachines\r\n        [WellaNor.Manageme" +
    "ntModel.VirtualMachine](T1.VirtualMachine_VirtualMachineID, T1.VirtualMachine_Vi" +
    "rtualMachineName, T1.VirtualMachine_Expires, T1.VirtualMachine_InitiatorType, T1" +
    ".VirtualMachine_Notes, T1.VirtualMachine_GuestOS, T1.VirtualMachine_VMUniqueID, " +
    "T1.VirtualMachine_PlatformDetails, T1.VirtualMachine_VMCreationDate, T1.VirtualM" +
    "achine_VMDeleteDate, T1.VirtualMachine_LastLoggedDate, T1.VirtualMachine_LastLog" +
    "gedUser, T1.VirtualMachine_LastPowerOffDate, T1.VirtualMachine_LastPowerOnDate, " +
    "T1.VirtualMachine_OwnerExists, T1.VirtualMachine_UsageIndex, T1.VirtualMachine_U" +
    "sageIndexIgnoreBy, T1.VirtualMachine_IsDeleted, T1.VirtualMachine_IsMissing, T1." +
    "VirtualMachine_IsRogue, T1.VirtualMachine_IsRunning, T1.VirtualMachine_RecCreati" +
    "onTime, T1.VirtualMachine_RecDeleteTime, T1.VirtualMachine_RecUpdateTime, T1.Vir" +
    "tualMachine_Flags, T1.VirtualMachine_Text1, T1.VirtualMachine_Text2, T1.VirtualM" +
    "achine_VMCPUs, T1.VirtualMachine_VMTotalMemoryMB, T1.VirtualMachine_VMTotalStora" +
    "geGB, T1.VirtualMachine_GuestOSFamily, T1.VirtualMachine_VirtualMachineState, T1" +
    ".VirtualMachine_CurrentTask, T1.VirtualMachine_IsTemplate, T1.VirtualMachine_VMD" +
    "NSName, T1.VirtualMachine_VMUsedStorageGB, T1.VirtualMachine_FileLevelCloneImage" +
    "Name, T1.VirtualMachine_VMInitialUsedSpace, T1.VirtualMachine_VMEstimatedUsedSpa" +
    "ce, T1.VirtualMachine_ExpireDays, T1.VirtualMachine_StoragePath, T1.VirtualMachi" +
    "ne_ConnectToVdi, T1.VirtualMachine_BlueprintType, T1.VirtualMachine_MachineType," +
    " T1.VirtualMachine_IsManaged, T1.VirtualMachine_IsComponent) WITH \r\n        RELA" +
    "TIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[Host_VirtualMachine.Ho" +
    "st.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.ManagementModel.Host_" +
    "VirtualMachine],VirtualMachine,Host) \r\n        RELATIONSHIP(CREATEREF(Management" +
    "ModelEntities.HostReservations, ROW(T1.[FK_VirtualMachine_HostReservation.HostRe" +
    "servation.HostReservationID]),[WellaNor.ManagementModel.HostReservation]),[Dyn" +
    "amicOps.ManagementModel.FK_VirtualMachine_HostReservation],VirtualMachine,HostRe" +
    "servation) \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.ResourcePool" +
    "s, ROW(T1.[ResourcePool_VirtualMachine.ResourcePool.ResourcePoolID]),[WellaNor" +
    ".ManagementModel.ResourcePool]),[WellaNor.ManagementModel.ResourcePool_Virtual" +
    "Machine],VirtualMachine,ResourcePool) \r\n        RELATIONSHIP(CREATEREF(Managemen" +
    "tModelEntities.VirtualMachineTemplates, ROW(T1.[FK_VirtualMachine_VirtualMachine" +
    "Template.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.Managemen" +
    "tModel.VirtualMachineTemplate]),[WellaNor.ManagementModel.FK_VirtualMachine_Vi" +
    "rtualMachineTemplate],VirtualMachine,VirtualMachineTemplate) \r\n        RELATIONS" +
    "HIP(CREATEREF(ManagementModelEntities.HostReservationToStorages, ROW(T1.[HostRes" +
    "ervationToStorage_VirtualMachine.HostReservationToStorage.HostReservationToStora" +
    "geID]),[WellaNor.ManagementModel.HostReservationToStorage]),[WellaNor.Manage" +
    "mentModel.HostReservationToStorage_VirtualMachine],VirtualMachine,HostReservatio" +
    "nToStorage) \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.PhysicalMac" +
    "hines, ROW(T1.[FK_VirtualMachinePhysicalMachine.PhysicalMachines.PhysicalMachine" +
    "ID]),[WellaNor.ManagementModel.PhysicalMachine]),[WellaNor.ManagementModel.F" +
    "K_VirtualMachinePhysicalMachine],VirtualMachine,PhysicalMachines) \r\n        RELA" +
    "TIONSHIP(CREATEREF(ManagementModelEntities.Users, ROW(T1.[Users_VirtualMachine_A" +
    "pprover.Users.UserID]),[WellaNor.ManagementModel.User]),[WellaNor.Management" +
    "Model.Users_VirtualMachine_Approver],VirtualMachine,Users) \r\n        RELATIONSHI" +
    "P(CREATEREF(ManagementModelEntities.Users, ROW(T1.[Users_VirtualMachine_Owner.Us" +
    "ers.UserID]),[WellaNor.ManagementModel.User]),[WellaNor.ManagementModel.User" +
    "s_VirtualMachine_Owner],VirtualMachine,Users) \r\n    FROM (\r\n        SELECT \r\n   " +
    "         T.VirtualMachineID AS VirtualMachine_VirtualMachineID, \r\n            T." +
    "VirtualMachineName AS VirtualMachine_VirtualMachineName, \r\n            T.Expires" +
    " AS VirtualMachine_Expires, \r\n            T.InitiatorType AS VirtualMachine_Init" +
    "iatorType, \r\n            T.Notes AS VirtualMachine_Notes, \r\n            T.GuestO" +
    "S AS VirtualMachine_GuestOS, \r\n            T.VMUniqueID AS VirtualMachine_VMUniq" +
    "ueID, \r\n            T.PlatformDetails AS VirtualMachine_PlatformDetails, \r\n     " +
    "       T.VMCreationDate AS VirtualMachine_VMCreationDate, \r\n            T.VMDele" +
    "teDate AS VirtualMachine_VMDeleteDate, \r\n            T.LastLoggedDate AS Virtual" +
    "Machine_LastLoggedDate, \r\n            T.LastLoggedUser AS VirtualMachine_LastLog" +
    "gedUser, \r\n            T.LastPowerOffDate AS VirtualMachine_LastPowerOffDate, \r\n" +
    "            T.LastPowerOnDate AS VirtualMachine_LastPowerOnDate, \r\n            T" +
    ".OwnerExists AS VirtualMachine_OwnerExists, \r\n            T.UsageIndex AS Virtua" +
    "lMachine_UsageIndex, \r\n            T.UsageIndexIgnoreBy AS VirtualMachine_UsageI" +
    "ndexIgnoreBy, \r\n            T.IsDeleted AS VirtualMachine_IsDeleted, \r\n         " +
    "   T.IsMissing AS VirtualMachine_IsMissing, \r\n            T.IsRogue AS VirtualMa" +
    "chine_IsRogue, \r\n            T.IsRunning AS VirtualMachine_IsRunning, \r\n        " +
    "    T.RecCreationTime AS VirtualMachine_RecCreationTime, \r\n            T.RecDele" +
    "teTime AS VirtualMachine_RecDeleteTime, \r\n            T.RecUpdateTime AS Virtual" +
    "Machine_RecUpdateTime, \r\n            T.Flags AS VirtualMachine_Flags, \r\n        " +
    "    T.Text1 AS VirtualMachine_Text1, \r\n            T.Text2 AS VirtualMachine_Tex" +
    "t2, \r\n            T.VMCPUs AS VirtualMachine_VMCPUs, \r\n            T.VMTotalMemo" +
    "ryMB AS VirtualMachine_VMTotalMemoryMB, \r\n            T.VMTotalStorageGB AS Virt" +
    "ualMachine_VMTotalStorageGB, \r\n            T.GuestOSFamily AS VirtualMachine_Gue" +
    "stOSFamily, \r\n            T.VirtualMachineState AS VirtualMachine_VirtualMachine" +
    "State, \r\n            T.CurrentTask AS VirtualMachine_CurrentTask, \r\n            " +
    "T.IsTemplate AS VirtualMachine_IsTemplate, \r\n            T.VMDNSName AS VirtualM" +
    "achine_VMDNSName, \r\n            T.VMUsedStorageGB AS VirtualMachine_VMUsedStorag" +
    "eGB, \r\n            T.FileLevelCloneImageName AS VirtualMachine_FileLevelCloneIma" +
    "geName, \r\n            T.VMInitialUsedSpace AS VirtualMachine_VMInitialUsedSpace," +
    " \r\n            T.VMEstimatedUsedSpace AS VirtualMachine_VMEstimatedUsedSpace, \r\n" +
    "            T.ExpireDays AS VirtualMachine_ExpireDays, \r\n            T.StoragePa" +
    "th AS VirtualMachine_StoragePath, \r\n            T.ConnectToVdi AS VirtualMachine" +
    "_ConnectToVdi, \r\n            T.BlueprintType AS VirtualMachine_BlueprintType, \r\n" +
    "            T.MachineType AS VirtualMachine_MachineType, \r\n            T.IsManag" +
    "ed AS VirtualMachine_IsManaged, \r\n            T.IsComponent AS VirtualMachine_Is" +
    "Component, \r\n            True AS _from0, \r\n            T.HostID AS [Host_Virtual" +
    "Machine.Host.HostID], \r\n            T.HostReservationID AS [FK_VirtualMachine_Ho" +
    "stReservation.HostReservation.HostReservationID], \r\n            T.ResourcePoolID" +
    " AS [ResourcePool_VirtualMachine.ResourcePool.ResourcePoolID], \r\n            T.V" +
    "irtualMachineTemplateID AS [FK_VirtualMachine_VirtualMachineTemplate.VirtualMach" +
    "ineTemplate.VirtualMachineTemplateID], \r\n            T.HostStorageReservationID " +
    "AS [HostReservationToStorage_VirtualMachine.HostReservationToStorage.HostReserva" +
    "tionToStorageID], \r\n            T.PhysicalMachineID AS [FK_VirtualMachinePhysica" +
    "lMachine.PhysicalMachines.PhysicalMachineID], \r\n            T.Approver AS [Users" +
    "_VirtualMachine_Approver.Users.UserID], \r\n            T.Owner AS [Users_VirtualM" +
    "achine_Owner.Users.UserID]\r\n        FROM WellaNorManagementModelStoreContainer" +
    ".VirtualMachine AS T\r\n    ) AS T1";

            // The key is the container-qualified entity set name, and it is what ties this text to
            // the VirtualMachines set. It must match the set name in the model exactly. The same
            // name appears inside other views' CREATEREF calls, such as the Requests view, so
            // renaming the set means changing all of them together.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachines", viewText);
            // A new pair and a new string are produced on every call; nothing in this method keeps
            // them.
            return kv;
        }
        
        /// <summary>
        /// Builds the view for the Requests set from the Request store table, with thirteen scalar
        /// properties and five navigation ends. The ends are host, virtual machine, template,
        /// provisioning group and requesting user. Two ends read columns whose names differ from
        /// the key they reference. RequestUser supplies the Users.UserID key, and GroupID supplies
        /// the ProvisioningGroup key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView88()
        {
            // The VirtualMachine and ProvisioningGroup references resolve against the sets defined
            // by GetView87 and GetView90. Their set names and key names in CREATEREF must
            // therefore match what those views produce. The outer list names thirteen Request_
            // aliases in the same order as the inner SELECT. The foreign-key aliases are read only
            // by the RELATIONSHIP clauses and never by the constructor.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing Requests\r\n        [WellaNor.ManagementModel" +
    ".Request](T1.Request_RequestID, T1.Request_RequestDate, T1.Request_RequestCommen" +
    "ts, T1.Request_RequestFilter, T1.Request_CompleteDate, T1.Request_RequestTypeID," +
    " T1.Request_ReasonFlags, T1.Request_RequestDescription, T1.Request_Flags, T1.Req" +
    "uest_Text1, T1.Request_Text2, T1.Request_RequestState, T1.Request_WorkflowID) WI" +
    "TH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.Hosts, ROW(T1.[Host_" +
    "Request.Host.HostID]),[WellaNor.ManagementModel.Host]),[WellaNor.ManagementM" +
    "odel.Host_Request],Request,Host) \r\n        RELATIONSHIP(CREATEREF(ManagementMode" +
    "lEntities.VirtualMachines, ROW(T1.[VirtualMachine_Request.VirtualMachine.Virtual" +
    "MachineID]),[WellaNor.ManagementModel.VirtualMachine]),[WellaNor.ManagementM" +
    "odel.VirtualMachine_Request],Request,VirtualMachine) \r\n        RELATIONSHIP(CREA" +
    "TEREF(ManagementModelEntities.VirtualMachineTemplates, ROW(T1.[VirtualMachineTem" +
    "plate_Request.VirtualMachineTemplate.VirtualMachineTemplateID]),[WellaNor.Mana" +
    "gementModel.VirtualMachineTemplate]),[WellaNor.ManagementModel.VirtualMachineT" +
    "emplate_Request],Request,VirtualMachineTemplate) \r\n        RELATIONSHIP(CREATERE" +
    "F(ManagementModelEntities.ProvisioningGroups, ROW(T1.[ProvisioningGroup_Request." +
    "ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]),[Dyn" +
    "amicOps.ManagementModel.ProvisioningGroup_Request],Request,ProvisioningGroup) \r\n" +
    "        RELATIONSHIP(CREATEREF(ManagementModelEntities.Users, ROW(T1.[Users_Requ" +
    "est.Users.UserID]),[WellaNor.ManagementModel.User]),[WellaNor.ManagementMode" +
    "l.Users_Request],Request,Users) \r\n    FROM (\r\n        SELECT \r\n            T.Req" +
    "uestID AS Request_RequestID, \r\n            T.RequestDate AS Request_RequestDate," +
    " \r\n            T.RequestComments AS Request_RequestComments, \r\n            T.Req" +
    "uestFilter AS Request_RequestFilter, \r\n            T.CompleteDate AS Request_Com" +
    "pleteDate, \r\n            T.RequestTypeID AS Request_RequestTypeID, \r\n           " +
    " T.ReasonFlags AS Request_ReasonFlags, \r\n            T.RequestDescription AS Req" +
    "uest_RequestDescription, \r\n            T.Flags AS Request_Flags, \r\n            T" +
    ".Text1 AS Request_Text1, \r\n            T.Text2 AS Request_Text2, \r\n            T" +
    ".RequestState AS Request_RequestState, \r\n            T.WorkflowID AS Request_Wor" +
    "kflowID, \r\n            True AS _from0, \r\n            T.HostID AS [Host_Request.H" +
    "ost.HostID], \r\n            T.VirtualMachineID AS [VirtualMachine_Request.Virtual" +
    "Machine.VirtualMachineID], \r\n            T.VirtualMachineTemplateID AS [VirtualM" +
    "achineTemplate_Request.VirtualMachineTemplate.VirtualMachineTemplateID], \r\n     " +
    "       T.GroupID AS [ProvisioningGroup_Request.ProvisioningGroup.GroupID], \r\n   " +
    "         T.RequestUser AS [Users_Request.Users.UserID]\r\n        FROM WellaNorM" +
    "anagementModelStoreContainer.Request AS T\r\n    ) AS T1";

            // Keys this view to ManagementModelEntities.Requests, the set the other views'
            // references to requests would have to name.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Requests", viewText);
            // Returned as a plain pair; the caller decides how to store or look it up.
            return kv;
        }
        
        /// <summary>
        /// Builds the view for HostReservationPolicies, a four-property entity with no navigation
        /// ends, so the outer query has no WITH clause. The store columns id, lastmodified, name
        /// and description keep their lower-case spelling in both the inner aliases and the
        /// constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView89()
        {
            // The FROM clause names a store container that differs from the one the other views in
            // this class read. The container part of the FROM target decides which mapped table is
            // read, so it must stay as the mapping defines it.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing HostReservationPolicies\r\n        [WellaNor.Ma" +
    "nagementModel.HostReservationPolicy](T1.HostReservationPolicy_id, T1.HostReservat" +
    "ionPolicy_lastmodified, T1.HostReservationPolicy_name, T1.HostReservationPolicy_" +
    "description)\r\n    FROM (\r\n        SELECT \r\n            T.id AS HostReservationPol" +
    "icy_id, \r\n            T.lastmodified AS HostReservationPolicy_lastmodified, \r\n    " +
    "        T.name AS HostReservationPolicy_name, \r\n            T.description AS HostR" +
    "eservationPolicy_description, \r\n            True AS _from0\r\n        FROM Dynamic" +
    "OpsManagementModelStoreContainer.HostReservationPolicy AS T\r\n    ) AS T1";

            // Ties this text to the HostReservationPolicies set, whose plural spelling differs
            // from the entity type name HostReservationPolicy.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostReservationPolicies", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for ProvisioningGroups, with ten scalar properties and one reference to
        /// HostNamePrefixes. The store column HostnamePrefixID, with a lower-case n, feeds the
        /// HostNamePrefix end key. That key is spelled the same way in the inner alias, in the ROW
        /// call and in the view that defines HostNamePrefixes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView90()
        {
            // The single RELATIONSHIP clause has ProvisioningGroup as the from end and
            // HostNamePrefix as the to end. The end names must match those declared by
            // FK_Group_HostNamePrefix, or the relationship cannot be bound.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing ProvisioningGroups\r\n        [WellaNor.Manage" +
    "mentModel.ProvisioningGroup](T1.ProvisioningGroup_GroupID, T1.ProvisioningGroup_" +
    "GroupName, T1.ProvisioningGroup_GroupDescription, T1.ProvisioningGroup_AdContaine" +
    "r, T1.ProvisioningGroup_AdministratorEmail, T1.ProvisioningGroup_IsTestGroup, T1" +
    ".ProvisioningGroup_Flags, T1.ProvisioningGroup_Text1, T1.ProvisioningGroup_Text2," +
    " T1.ProvisioningGroup_GroupType) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementM" +
    "odelEntities.HostNamePrefixes, ROW(T1.[FK_Group_HostNamePrefix.HostNamePrefix.Hos" +
    "tnamePrefixID]),[WellaNor.ManagementModel.HostNamePrefix]),[WellaNor.Manageme" +
    "ntModel.FK_Group_HostNamePrefix],ProvisioningGroup,HostNamePrefix) \r\n    FROM (\r\n" +
    "        SELECT \r\n            T.GroupID AS ProvisioningGroup_GroupID, \r\n          " +
    "  T.GroupName AS ProvisioningGroup_GroupName, \r\n            T.GroupDescription A" +
    "S ProvisioningGroup_GroupDescription, \r\n            T.AdContainer AS Provisioning" +
    "Group_AdContainer, \r\n            T.AdministratorEmail AS ProvisioningGroup_Administr" +
    "atorEmail, \r\n            T.IsTestGroup AS ProvisioningGroup_IsTestGroup, \r\n        " +
    "    T.Flags AS ProvisioningGroup_Flags, \r\n            T.Text1 AS ProvisioningGroup" +
    "_Text1, \r\n            T.Text2 AS ProvisioningGroup_Text2, \r\n            T.GroupTy" +
    "pe AS ProvisioningGroup_GroupType, \r\n            True AS _from0, \r\n            T." +
    "HostnamePrefixID AS [FK_Group_HostNamePrefix.HostNamePrefix.HostnamePrefixID]\r\n     " +
    "   FROM WellaNorManagementModelStoreContainer.ProvisioningGroup AS T\r\n    ) AS T1";

            // The set name here is also the target of the Requests view's CREATEREF, so both must
            // change together.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ProvisioningGroups", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for VMPerformances with seven properties and no navigation ends.
        /// VirtualMachineID is carried as an ordinary scalar property, so no reference to the
        /// VirtualMachines set is built from it in this text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView91()
        {
            // The four usage averages, the collection time, the machine id and the time stamp are
            // read in that order. The constructor receives the aliases in exactly the same order,
            // as positional binding requires.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing VMPerformances\r\n        [WellaNor.Manageme" +
    "ntModel.VMPerformance](T1.VMPerformance_CpuUsageAverage, T1.VMPerformance_MemUsa" +
    "geAverage, T1.VMPerformance_NetUsageAverage, T1.VMPerformance_DiskUsageAverage, " +
    "T1.VMPerformance_LastCollectedTime, T1.VMPerformance_VirtualMachineID, T1.VMPerfo" +
    "rmance_PerfTimeStamp)\r\n    FROM (\r\n        SELECT \r\n            T.CpuUsageAverage " +
    "AS VMPerformance_CpuUsageAverage, \r\n            T.MemUsageAverage AS VMPerformance" +
    "_MemUsageAverage, \r\n            T.NetUsageAverage AS VMPerformance_NetUsageAverage, " +
    "\r\n            T.DiskUsageAverage AS VMPerformance_DiskUsageAverage, \r\n            " +
    "T.LastCollectedTime AS VMPerformance_LastCollectedTime, \r\n            T.VirtualMach" +
    "ineID AS VMPerformance_VirtualMachineID, \r\n            T.PerfTimeStamp AS VMPerforma" +
    "nce_PerfTimeStamp, \r\n            True AS _from0\r\n        FROM WellaNorManagementM" +
    "odelStoreContainer.VMPerformance AS T\r\n    ) AS T1";

            // Keys the text to ManagementModelEntities.VMPerformances.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VMPerformances", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for the Agent set from the Agent store table: thirteen scalar properties
        /// and no navigation ends. Each column is renamed to an Agent_ alias and passed through
        /// unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView92()
        {
            // Inserting a property into the Agent type needs a matching column in the inner SELECT
            // and an argument in the same position in the constructor list. Otherwise the values
            // after it land in the wrong properties.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing Agent\r\n        [WellaNor.ManagementModel" +
    ".Agent](T1.Agent_AgentID, T1.Agent_AgentHostName, T1.Agent_AgentDescription, T1." +
    "Agent_AgentVersion, T1.Agent_AgentName, T1.Agent_AgentGeneratedID, T1.Agent_Agent" +
    "Alive, T1.Agent_WorkItemsProcessed, T1.Agent_ManagesAll, T1.Agent_LastAccessed, T" +
    "1.Agent_Flags, T1.Agent_Text1, T1.Agent_Text2)\r\n    FROM (\r\n        SELECT \r\n       " +
    "     T.AgentID AS Agent_AgentID, \r\n            T.AgentHostName AS Agent_AgentHostN" +
    "ame, \r\n            T.AgentDescription AS Agent_AgentDescription, \r\n            T.Ag" +
    "entVersion AS Agent_AgentVersion, \r\n            T.AgentName AS Agent_AgentName, \r" +
    "\n            T.AgentGeneratedID AS Agent_AgentGeneratedID, \r\n            T.AgentAli" +
    "ve AS Agent_AgentAlive, \r\n            T.WorkItemsProcessed AS Agent_WorkItemsProcesse" +
    "d, \r\n            T.ManagesAll AS Agent_ManagesAll, \r\n            T.LastAccessed AS A" +
    "gent_LastAccessed, \r\n            T.Flags AS Agent_Flags, \r\n            T.Text1 AS Ag" +
    "ent_Text1, \r\n            T.Text2 AS Agent_Text2, \r\n            True AS _from0\r\n       " +
    " FROM WellaNorManagementModelStoreContainer.Agent AS T\r\n    ) AS T1";

            // The set name here is singular, ManagementModelEntities.Agent, unlike most sets in
            // this class. The key must keep that exact spelling.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Agent", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for AgentCapabilities from the AgentCapabilities store table with three
        /// properties. AgentID is kept as a scalar property, and no RELATIONSHIP clause to an agent
        /// is built from it here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView93()
        {
            // The constructor order is AgentID, AgentCapabilityName, then AgentCapDesc, matching
            // the order of the inner aliases.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing AgentCapabilities\r\n        [WellaNor.Manage" +
    "mentModel.AgentCapability](T1.AgentCapability_AgentID, T1.AgentCapability_AgentCa" +
    "pabilityName, T1.AgentCapability_AgentCapDesc)\r\n    FROM (\r\n        SELECT \r\n      " +
    "      T.AgentID AS AgentCapability_AgentID, \r\n            T.AgentCapabilityName A" +
    "S AgentCapability_AgentCapabilityName, \r\n            T.AgentCapDesc AS AgentCapabil" +
    "ity_AgentCapDesc, \r\n            True AS _from0\r\n        FROM WellaNorManagementMo" +
    "delStoreContainer.AgentCapabilities AS T\r\n    ) AS T1";

            // Keys the text to ManagementModelEntities.AgentCapabilities.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.AgentCapabilities", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for the Storage set with twelve scalar properties and one reference to
        /// ManagementEndpoints. The reference is built from the ManagementEndpointID column through
        /// the ManagementEndpoint_Storage1 association, with Storage as the from end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView94()
        {
            // Capacity figures (total and free, in GB), the file-level-clone flag and VolumeSaving
            // are passed through as stored. The only reshaping in this view is renaming columns to
            // Storage_ aliases.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing Storage\r\n        [WellaNor.ManagementMode" +
    "l.Storage](T1.Storage_StorageID, T1.Storage_StorageUniqueID, T1.Storage_StorageD" +
    "evice, T1.Storage_StorageTotalCapacityGB, T1.Storage_StorageFreeCapacityGB, T1.St" +
    "orage_StorageTypeID, T1.Storage_StorageName, T1.Storage_Flags, T1.Storage_Text1, " +
    "T1.Storage_Text2, T1.Storage_IsFileLevelCloneInstalled, T1.Storage_VolumeSaving) " +
    "WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.ManagementEnd" +
    "points, ROW(T1.[ManagementEndpoint_Storage1.ManagementEndpoint.ManagementEndpoint" +
    "ID]),[WellaNor.ManagementModel.ManagementEndpoint]),[WellaNor.ManagementModel" +
    ".ManagementEndpoint_Storage1],Storage,ManagementEndpoint) \r\n    FROM (\r\n        " +
    "SELECT \r\n            T.StorageID AS Storage_StorageID, \r\n            T.Storage" +
    "UniqueID AS Storage_StorageUniqueID, \r\n            T.StorageDevice AS Storage_St" +
    "orageDevice, \r\n            T.StorageTotalCapacityGB AS Storage_StorageTotalCapacit" +
    "yGB, \r\n            T.StorageFreeCapacityGB AS Storage_StorageFreeCapacityGB, \r\n  " +
    "          T.StorageTypeID AS Storage_StorageTypeID, \r\n            T.StorageName A" +
    "S Storage_StorageName, \r\n            T.Flags AS Storage_Flags, \r\n            T.Te" +
    "xt1 AS Storage_Text1, \r\n            T.Text2 AS Storage_Text2, \r\n            T.IsFi" +
    "leLevelCloneInstalled AS Storage_IsFileLevelCloneInstalled, \r\n            T.Volum" +
    "eSaving AS Storage_VolumeSaving, \r\n            True AS _from0, \r\n            T.Ma" +
    "nagementEndpointID AS [ManagementEndpoint_Storage1.ManagementEndpoint.ManagementE" +
    "ndpointID]\r\n        FROM WellaNorManagementModelStoreContainer.Storage AS T\r\n " +
    "   ) AS T1";

            // The set name is singular, ManagementModelEntities.Storage. The HostToStorage view's
            // CREATEREF names this same set, so the two strings must agree.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Storage", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for HostToStorage, which has three scalar properties (id, storage path
        /// and flags) and four navigation ends. The ends point to Host, Storage, StorageCostProfile
        /// and HostStorageReservationPolicy. Each end takes its key from one foreign-key column of
        /// the HostToStorage store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView95()
        {
            // The StorageCostProfile reference uses a key named Id, while the other ends use
            // TypeID keys. The key name inside each bracketed alias has to match the target type's
            // key property. For example, the StorageCostProfileId column feeds
            // [FK_StorageCostProfileHostToStorage.StorageCostProfile.Id], and that becomes
            // ROW(...) in CREATEREF against StorageCostProfiles.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing HostToStorage\r\n        [WellaNor.Management" +
    "Model.HostToStorage](T1.HostToStorage_HostToStorageID, T1.HostToStorage_StoragePa" +
    "th, T1.HostToStorage_Flags) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModel" +
    "Entities.Hosts, ROW(T1.[Host_HostToStorage.Host.HostID]),[WellaNor.ManagementMo" +
    "del.Host]),[WellaNor.ManagementModel.Host_HostToStorage],HostToStorage,Host) \r\n " +
    "       RELATIONSHIP(CREATEREF(ManagementModelEntities.Storage, ROW(T1.[Storage_Ho" +
    "stToStorage.Storage.StorageID]),[WellaNor.ManagementModel.Storage]),[WellaNor" +
    ".ManagementModel.Storage_HostToStorage],HostToStorage,Storage) \r\n        RELATIO" +
    "NSHIP(CREATEREF(ManagementModelEntities.StorageCostProfiles, ROW(T1.[FK_StorageCo" +
    "stProfileHostToStorage.StorageCostProfile.Id]),[WellaNor.ManagementModel.Storag" +
    "eCostProfile]),[WellaNor.ManagementModel.FK_StorageCostProfileHostToStorage],Ho" +
    "stToStorage,StorageCostProfile) \r\n        RELATIONSHIP(CREATEREF(ManagementModelE" +
    "ntities.HostStorageReservationPolicies, ROW(T1.[HostStorageReservationPolicy_Host" +
    "ToStorage.HostStorageReservationPolicy.HostStorageReservationPolicyID]),[DynamicO" +
    "ps.ManagementModel.HostStorageReservationPolicy]),[WellaNor.ManagementModel.Hos" +
    "tStorageReservationPolicy_HostToStorage],HostToStorage,HostStorageReservationPoli" +
    "cy) \r\n    FROM (\r\n        SELECT \r\n            T.HostToStorageID AS HostToStorage_H" +
    "ostToStorageID, \r\n            T.StoragePath AS HostToStorage_StoragePath, \r\n        " +
    "    T.Flags AS HostToStorage_Flags, \r\n            True AS _from0, \r\n            T.H" +
    "ostID AS [Host_HostToStorage.Host.HostID], \r\n            T.StorageID AS [Storage_" +
    "HostToStorage.Storage.StorageID], \r\n            T.StorageCostProfileId AS [FK_Storag" +
    "eCostProfileHostToStorage.StorageCostProfile.Id], \r\n            T.HostStorageReserv" +
    "ationPolicyID AS [HostStorageReservationPolicy_HostToStorage.HostStorageReservatio" +
    "nPolicy.HostStorageReservationPolicyID]\r\n        FROM WellaNorManagementModelStor" +
    "eContainer.HostToStorage AS T\r\n    ) AS T1";

            // Keys the text to ManagementModelEntities.HostToStorage, a set name identical to the
            // store table and entity type names.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostToStorage", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for HostNamePrefixes with four scalar properties: id, MachinePrefix,
        /// NextMachineNo and MachineNumberLength. There are no navigation ends. The
        /// ProvisioningGroups view references this set by the HostnamePrefixID key projected here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView96()
        {
            // NextMachineNo and MachineNumberLength are read exactly as stored. This view only
            // projects them and computes nothing from them.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing HostNamePrefixes\r\n        [WellaNor.Managem" +
    "entModel.HostNamePrefix](T1.HostNamePrefix_HostnamePrefixID, T1.HostNamePrefix_M" +
    "achinePrefix, T1.HostNamePrefix_NextMachineNo, T1.HostNamePrefix_MachineNumberLen" +
    "gth)\r\n    FROM (\r\n        SELECT \r\n            T.HostnamePrefixID AS HostNamePref" +
    "ix_HostnamePrefixID, \r\n            T.MachinePrefix AS HostNamePrefix_MachinePrefix, " +
    "\r\n            T.NextMachineNo AS HostNamePrefix_NextMachineNo, \r\n            T.Machi" +
    "neNumberLength AS HostNamePrefix_MachineNumberLength, \r\n            True AS _from0\r\n" +
    "        FROM WellaNorManagementModelStoreContainer.HostNamePrefix AS T\r\n    ) AS T" +
    "1";

            // Keys the text to ManagementModelEntities.HostNamePrefixes, the same set name used in
            // the ProvisioningGroups view's CREATEREF.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostNamePrefixes", viewText);
            return kv;
        }
        
        /// <summary>
        /// Builds the view for ConnectionCredentials from a store table named Credential. The set
        /// name, entity type name and table name all differ, so each must be kept in its own place.
        /// The entity has seven properties and no navigation ends.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView97()
        {
            // UserName, Domain, Password and Certificate are projected as stored, with no
            // transformation in this text. Any encoding of those values happens outside this view.
            string viewText =
    "\r\n    SELECT VALUE -- Constructing ConnectionCredentials\r\n        [WellaNor.M" +
    "anagementModel.ConnectionCredential](T1.ConnectionCredential_CredentialID, T1.Co" +
    "nnectionCredential_UserName, T1.ConnectionCredential_Domain, T1.ConnectionCreden" +
    "tial_Password, T1.ConnectionCredential_Certificate, T1.ConnectionCredential_Cred" +
    "entialName, T1.ConnectionCredential_CredentialDescription)\r\n    FROM (\r\n        S" +
    "ELECT \r\n            T.CredentialID AS ConnectionCredential_CredentialID, \r\n      " +
    "      T.UserName AS ConnectionCredential_UserName, \r\n            T.Domain AS Conne" +
    "ctionCredential_Domain, \r\n            T.Password AS ConnectionCredential_Password," +
    " \r\n            T.Certificate AS ConnectionCredential_Certificate, \r\n            T.Cr" +
    "edentialName AS ConnectionCredential_CredentialName, \r\n            T.CredentialDesc" +
    "ription AS ConnectionCredential_CredentialDescription, \r\n            True AS _from0" +
    "\r\n        FROM WellaNorManagementModelStoreContainer.Credential AS T\r\n    ) AS T1";

            // Keys the text to ManagementModelEntities.ConnectionCredentials, even though the FROM
            // clause reads the Credential table.
            System.Collections.Generic.KeyValuePair<string, string> kv = new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ConnectionCredentials", viewText);
            // Like every method here, this returns a new pair built from a fixed string, so
            // repeated calls give equal results.
            return kv;
        }
    }
    #endregion
}
