/*
 * Supplies Entity Framework mapping views as pairs: the name of an entity set or association set,
 * and the Entity SQL query that builds it. They cover workflow operations and their link to
 * arguments, virtual machine history records and their properties, and files. A view keyed by a
 * ManagementModelEntities set reads WellaNorManagementModelStoreContainer tables and builds
 * conceptual entities, references or relationships. A view keyed by a store set runs the other
 * way, reading conceptual sets and rebuilding store rows. Where a table has both directions,
 * renaming or reordering a column in one query needs the matching change in its partner. The
 * methods share no state and build their strings afresh on each call.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer {
        
        /// <summary>
        /// Returns the view for the conceptual WorkflowOperations set. Each store row becomes one
        /// WellaNor.ManagementModel.WorkflowOperation built from its Id and OperationName.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView264() {
            // Type constructor arguments are positional, so Id must stay first and OperationName
            // second to match the entity type's member order. The inner True column _from0 is
            // selected but never passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.WorkflowOperations", @"
    SELECT VALUE -- Constructing WorkflowOperations
        [WellaNor.ManagementModel.WorkflowOperation](T1.WorkflowOperation_Id, T1.WorkflowOperation_OperationName)
    FROM (
        SELECT 
            T.Id AS WorkflowOperation_Id, 
            T.OperationName AS WorkflowOperation_OperationName, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.WorkflowOperations AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the association set linking each workflow operation argument to its operation. It
        /// reads only the store WorkflowOperationArguments table, because the link lives in that
        /// table's WorkflowOperation_Id column. No operation rows are read.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView265() {
            // The query nests three levels. T1 reads the raw keys. T2 turns the argument Id into a
            // reference. T3 turns WorkflowOperation_Id into a reference to the operation. For
            // example, an argument row with Id 7 and WorkflowOperation_Id 3 yields one association
            // whose first end refers to operation 3 and whose second end refers to argument 7. The
            // outer constructor takes the WorkflowOperation end first, so swapping the two
            // arguments would bind the ends the wrong way round.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_WorkflowOperationArgumentWorkflowOperation", @"
    SELECT VALUE -- Constructing FK_WorkflowOperationArgumentWorkflowOperation
        [WellaNor.ManagementModel.FK_WorkflowOperationArgumentWorkflowOperation](T3.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation], T3.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperationArgument])
    FROM (
        SELECT -- Constructing WorkflowOperation
            CreateRef(ManagementModelEntities.WorkflowOperations, row(T2.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation.Id]),[WellaNor.ManagementModel.WorkflowOperation]) AS [FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation], 
            T2.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperationArgument]
        FROM (
            SELECT -- Constructing WorkflowOperationArgument
                CreateRef(ManagementModelEntities.WorkflowOperationArguments, row(T1.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperationArgument.Id]),[WellaNor.ManagementModel.WorkflowOperationArgument]) AS [FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperationArgument], 
                T1.[FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation.Id]
            FROM (
                SELECT 
                    T.WorkflowOperation_Id AS [FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperation.Id], 
                    T.Id AS [FK_WorkflowOperationArgumentWorkflowOperation.WorkflowOperationArgument.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.WorkflowOperationArguments AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Returns the store-side view of the VirtualMachineHistory table, rebuilt from the
        /// conceptual VirtualMachineHistories set. It is the reverse of GetView268, which reads the
        /// table and builds conceptual entities. The query is assembled from many short fragments
        /// rather than a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView266() {
            // The number given here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows, so the result is still complete, just with an extra
            // reallocation.
            System.Text.StringBuilder s = new System.Text.StringBuilder(6109);
            // Fragments break inside identifiers and keywords, for example "VirtualMachi" followed
            // by "neID". Only their concatenation is valid Entity SQL. Edit the joined text, not a
            // single piece in isolation, and keep every split point intact.
            s.Append(@"
    SELECT VALUE -- Constructing VirtualMachineHistory
        [WellaNor.ManagementModel.Store.VirtualMachineHistory](T1.VirtualMachineHistory_VirtualMachi");
            s.Append(@"neID, T1.VirtualMachineHistory_IsManaged, T1.VirtualMachineHistory_HostID, T1.Vi");
            s.Append(@"rtualMachineHistory_VirtualMachineTemplateID, T1.VirtualMachineHistory_HostReser");
            s.Append(@"vationID, T1.VirtualMachineHistory_ResourcePoolID, T1.VirtualMachineHistory_Virt");
            s.Append(@"ualMachineName, T1.VirtualMachineHistory_Expires, T1.VirtualMachineHistory_Expir");
            s.Append(@"eDays, T1.VirtualMachineHistory_BlueprintType, T1.VirtualMachineHistory_Initiato");
            s.Append(@"rType, T1.VirtualMachineHistory_Notes, T1.VirtualMachineHistory_GuestOS, T1.Virt");
            s.Append(@"ualMachineHistory_VMUniqueID, T1.VirtualMachineHistory_PlatformDetails, T1.Virtu");
            s.Append(@"alMachineHistory_VMCreationDate, T1.VirtualMachineHistory_VMDeleteDate, T1.Virtu");
            s.Append(@"alMachineHistory_LastLoggedDate, T1.VirtualMachineHistory_LastLoggedUser, T1.Vir");
            s.Append(@"tualMachineHistory_LastPowerOffDate, T1.VirtualMachineHistory_LastPowerOnDate, T");
            s.Append(@"1.VirtualMachineHistory_OwnerExists, T1.VirtualMachineHistory_UsageIndex, T1.Vir");
            s.Append(@"tualMachineHistory_UsageIndexIgnoreBy, T1.VirtualMachineHistory_IsDeleted, T1.Vi");
            s.Append(@"rtualMachineHistory_IsMissing, T1.VirtualMachineHistory_IsRogue, T1.VirtualMachi");
            s.Append(@"neHistory_IsRunning, T1.VirtualMachineHistory_RecCreationTime, T1.VirtualMachine");
            s.Append(@"History_RecDeleteTime, T1.VirtualMachineHistory_RecUpdateTime, T1.VirtualMachine");
            s.Append(@"History_Flags, T1.VirtualMachineHistory_Text1, T1.VirtualMachineHistory_Text2, T");
            s.Append(@"1.VirtualMachineHistory_VMCPUs, T1.VirtualMachineHistory_VMTotalMemoryMB, T1.Vir");
            s.Append(@"tualMachineHistory_VMTotalStorageGB, T1.VirtualMachineHistory_Owner, T1.VirtualM");
            s.Append(@"achineHistory_Approver, T1.VirtualMachineHistory_GuestOSFamily, T1.VirtualMachin");
            s.Append(@"eHistory_VirtualMachineState, T1.VirtualMachineHistory_CurrentTask, T1.VirtualMa");
            s.Append(@"chineHistory_HostStorageReservationID, T1.VirtualMachineHistory_StoragePath, T1.");
            s.Append(@"VirtualMachineHistory_IsTemplate, T1.VirtualMachineHistory_ConnectToVdi, T1.Virt");
            s.Append(@"ualMachineHistory_VMDNSName, T1.VirtualMachineHistory_VMUsedStorageGB, T1.Virtua");
            s.Append(@"lMachineHistory_FileLevelCloneImageName, T1.VirtualMachineHistory_VMInitialUsedS");
            s.Append(@"pace, T1.VirtualMachineHistory_VMEstimatedUsedSpace, T1.VirtualMachineHistory_Ph");
            s.Append(@"ysicalMachineID, T1.VirtualMachineHistory_MachineType, T1.VirtualMachineHistory_");
            // The constructor argument list ends here. Its order follows the store type
            // WellaNor.ManagementModel.Store.VirtualMachineHistory, with IsManaged second and
            // StoragePath before IsTemplate. That order differs from the conceptual type's order
            // in GetView268, and each list must match its own type position by position.
            s.Append(@"IsComponent)
    FROM (
        SELECT 
            T.VirtualMachineID AS Vir");
            s.Append(@"tualMachineHistory_VirtualMachineID, 
            T.IsManaged AS VirtualMachine");
            s.Append(@"History_IsManaged, 
            T.HostID AS VirtualMachineHistory_HostID, 
            T.Virtu");
            s.Append(@"alMachineTemplateID AS VirtualMachineHistory_VirtualMachineTempl");
            s.Append(@"ateID, 
            T.HostReservationID AS VirtualMachineHistory_HostReservatio");
            s.Append(@"nID, 
            T.ResourcePoolID AS VirtualMachineHistory_ResourcePoolID, 
   ");
            s.Append(@"         T.VirtualMachineName AS VirtualMachineHistory_VirtualMachineName, 
 ");
            s.Append(@"           T.Expires AS VirtualMachineHistory_Expires, 
            T.ExpireDay");
            s.Append(@"s AS VirtualMachineHistory_ExpireDays, 
            T.BlueprintType AS VirtualM");
            s.Append(@"achineHistory_BlueprintType, 
            T.InitiatorType AS VirtualMachineHist");
            s.Append(@"ory_InitiatorType, 
            T.Notes AS VirtualMachineHistory_Notes, 
     ");
            s.Append(@"       T.GuestOS AS VirtualMachineHistory_GuestOS, 
            T.VMUniqueID AS");
            s.Append(@" VirtualMachineHistory_VMUniqueID, 
            T.PlatformDetails AS VirtualMac");
            s.Append(@"hineHistory_PlatformDetails, 
            T.VMCreationDate AS VirtualMachineHis");
            s.Append(@"tory_VMCreationDate, 
            T.VMDeleteDate AS VirtualMachineHistory_VMDel");
            s.Append(@"eteDate, 
            T.LastLoggedDate AS VirtualMachineHistory_LastLoggedDate,");
            s.Append(@" 
            T.LastLoggedUser AS VirtualMachineHistory_LastLoggedUser, 
     ");
            s.Append(@"       T.LastPowerOffDate AS VirtualMachineHistory_LastPowerOffDate, 
         ");
            s.Append(@"   T.LastPowerOnDate AS VirtualMachineHistory_LastPowerOnDate, 
            T.O");
            s.Append(@"wnerExists AS VirtualMachineHistory_OwnerExists, 
            T.UsageIndex AS V");
            s.Append(@"irtualMachineHistory_UsageIndex, 
            T.UsageIndexIgnoreBy AS VirtualMa");
            s.Append(@"chineHistory_UsageIndexIgnoreBy, 
            T.IsDeleted AS VirtualMachineHist");
            s.Append(@"ory_IsDeleted, 
            T.IsMissing AS VirtualMachineHistory_IsMissing, 
 ");
            s.Append(@"           T.IsRogue AS VirtualMachineHistory_IsRogue, 
            T.IsRunning");
            s.Append(@" AS VirtualMachineHistory_IsRunning, 
            T.RecCreationTime AS VirtualM");
            s.Append(@"achineHistory_RecCreationTime, 
            T.RecDeleteTime AS VirtualMachineHi");
            s.Append(@"story_RecDeleteTime, 
            T.RecUpdateTime AS VirtualMachineHistory_RecU");
            s.Append(@"pdateTime, 
            T.Flags AS VirtualMachineHistory_Flags, 
            T");
            s.Append(@".Text1 AS VirtualMachineHistory_Text1, 
            T.Text2 AS VirtualMachineHi");
            s.Append(@"story_Text2, 
            T.VMCPUs AS VirtualMachineHistory_VMCPUs, 
         ");
            s.Append(@"   T.VMTotalMemoryMB AS VirtualMachineHistory_VMTotalMemoryMB, 
            T.V");
            s.Append(@"MTotalStorageGB AS VirtualMachineHistory_VMTotalStorageGB, 
            T.Owner");
            s.Append(@" AS VirtualMachineHistory_Owner, 
            T.Approver AS VirtualMachineHisto");
            s.Append(@"ry_Approver, 
            T.GuestOSFamily AS VirtualMachineHistory_GuestOSFamil");
            s.Append(@"y, 
            T.VirtualMachineState AS VirtualMachineHistory_VirtualMachineSt");
            s.Append(@"ate, 
            T.CurrentTask AS VirtualMachineHistory_CurrentTask, 
       ");
            s.Append(@"     T.HostStorageReservationID AS VirtualMachineHistory_HostStorageReservationI");
            s.Append(@"D, 
            T.StoragePath AS VirtualMachineHistory_StoragePath, 
         ");
            s.Append(@"   T.IsTemplate AS VirtualMachineHistory_IsTemplate, 
            T.ConnectToVd");
            s.Append(@"i AS VirtualMachineHistory_ConnectToVdi, 
            T.VMDNSName AS VirtualMac");
            s.Append(@"hineHistory_VMDNSName, 
            T.VMUsedStorageGB AS VirtualMachineHistory_");
            s.Append(@"VMUsedStorageGB, 
            T.FileLevelCloneImageName AS VirtualMachineHistor");
            s.Append(@"y_FileLevelCloneImageName, 
            T.VMInitialUsedSpace AS VirtualMachineH");
            s.Append(@"istory_VMInitialUsedSpace, 
            T.VMEstimatedUsedSpace AS VirtualMachin");
            s.Append(@"eHistory_VMEstimatedUsedSpace, 
            T.PhysicalMachineID AS VirtualMachi");
            s.Append(@"neHistory_PhysicalMachineID, 
            T.MachineType AS VirtualMachineHistor");
            s.Append(@"y_MachineType, 
            T.IsComponent AS VirtualMachineHistory_IsComponent,");
            // The inner projection reads from the conceptual set
            // ManagementModelEntities.VirtualMachineHistories. This is why the view keyed by the
            // store set works in the reverse direction.
            s.Append(@" 
            True AS _from0
        FROM ManagementModelEntities.VirtualMachi");
            // This last fragment is a regular string, not a verbatim one. Its escapes insert a
            // carriage return and line feed before the closing ") AS T1", so the text matches the
            // line breaks the verbatim fragments carry.
            s.Append("neHistories AS T\r\n    ) AS T1");
            // The key names the store-side set. The value is the full concatenated query, turned
            // into a string only after every fragment has been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachineHistory", s.ToString());
        }
        
        /// <summary>
        /// Rebuilds store rows of VirtualMachineHistoryProperties from the conceptual model. It
        /// combines two sources: the association that carries the owning history, and the property
        /// entities that carry the values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView267() {
            // T1 takes each association row's property Id and the VirtualMachineID key of its
            // history, which becomes EntityID. T2 takes the property's own columns. The INNER JOIN
            // on Id pairs them, so a property with no association row produces no store row. For
            // example, property 5 linked to history 12 gives a store row with Id 5, EntityID 12
            // and property 5's name, value and flags. The outer constructor reads Id and EntityID
            // from T1 and the other five columns from T2. The _from0 and _from1 columns are
            // carried into T3 but never used.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachineHistoryProperties", @"
    SELECT VALUE -- Constructing VirtualMachineHistoryProperties
        [WellaNor.ManagementModel.Store.VirtualMachineHistoryProperties](T3.VirtualMachineHistoryProperties_Id, T3.VirtualMachineHistoryProperties_EntityID, T3.VirtualMachineHistoryProperties_PropertyName, T3.VirtualMachineHistoryProperties_PropertyValue, T3.VirtualMachineHistoryProperties_IsHidden, T3.VirtualMachineHistoryProperties_IsRuntime, T3.VirtualMachineHistoryProperties_IsEncrypted)
    FROM (
        SELECT T1.VirtualMachineHistoryProperties_Id, T1.VirtualMachineHistoryProperties_EntityID, T2.VirtualMachineHistoryProperties_PropertyName, T2.VirtualMachineHistoryProperties_PropertyValue, T2.VirtualMachineHistoryProperties_IsHidden, T2.VirtualMachineHistoryProperties_IsRuntime, T2.VirtualMachineHistoryProperties_IsEncrypted, T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.VirtualMachineHistoryProperty).Id AS VirtualMachineHistoryProperties_Id, 
                Key(T.VirtualMachineHistory).VirtualMachineID AS VirtualMachineHistoryProperties_EntityID, 
                True AS _from1
            FROM ManagementModelEntities.FK_VirtualMachineHistoryProperties_VirtualMachineHistory AS T) AS T1
            INNER JOIN (
            SELECT 
                T.Id AS VirtualMachineHistoryProperties_Id, 
                T.PropertyName AS VirtualMachineHistoryProperties_PropertyName, 
                T.PropertyValue AS VirtualMachineHistoryProperties_PropertyValue, 
                T.IsHidden AS VirtualMachineHistoryProperties_IsHidden, 
                T.IsRuntime AS VirtualMachineHistoryProperties_IsRuntime, 
                T.IsEncrypted AS VirtualMachineHistoryProperties_IsEncrypted, 
                True AS _from0
            FROM ManagementModelEntities.VirtualMachineHistoryProperties AS T) AS T2
            ON T1.VirtualMachineHistoryProperties_Id = T2.VirtualMachineHistoryProperties_Id
    ) AS T3");
        }
        
        /// <summary>
        /// Returns the conceptual VirtualMachineHistories view, built from the store
        /// VirtualMachineHistory table. It is the partner of GetView266. Each store row yields one
        /// WellaNor.ManagementModel.VirtualMachineHistory entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView268() {
            // This is an initial capacity only. A longer query would still be built in full.
            System.Text.StringBuilder s = new System.Text.StringBuilder(6119);
            // As in GetView266, fragments split mid-word. Only the joined text is a valid query,
            // so search and edit across fragment boundaries.
            s.Append(@"
    SELECT VALUE -- Constructing VirtualMachineHistories
        [WellaNor.");
            s.Append(@"ManagementModel.VirtualMachineHistory](T1.VirtualMachineHistory_VirtualMachineID");
            s.Append(@", T1.VirtualMachineHistory_HostID, T1.VirtualMachineHistory_VirtualMachineTempla");
            s.Append(@"teID, T1.VirtualMachineHistory_HostReservationID, T1.VirtualMachineHistory_Resou");
            s.Append(@"rcePoolID, T1.VirtualMachineHistory_VirtualMachineName, T1.VirtualMachineHistory");
            s.Append(@"_Expires, T1.VirtualMachineHistory_ExpireDays, T1.VirtualMachineHistory_Initiato");
            s.Append(@"rType, T1.VirtualMachineHistory_Notes, T1.VirtualMachineHistory_GuestOS, T1.Virt");
            s.Append(@"ualMachineHistory_VMUniqueID, T1.VirtualMachineHistory_PlatformDetails, T1.Virtu");
            s.Append(@"alMachineHistory_VMCreationDate, T1.VirtualMachineHistory_VMDeleteDate, T1.Virtu");
            s.Append(@"alMachineHistory_LastLoggedDate, T1.VirtualMachineHistory_LastLoggedUser, T1.Vir");
            s.Append(@"tualMachineHistory_LastPowerOffDate, T1.VirtualMachineHistory_LastPowerOnDate, T");
            s.Append(@"1.VirtualMachineHistory_OwnerExists, T1.VirtualMachineHistory_UsageIndex, T1.Vir");
            s.Append(@"tualMachineHistory_UsageIndexIgnoreBy, T1.VirtualMachineHistory_IsDeleted, T1.Vi");
            s.Append(@"rtualMachineHistory_IsMissing, T1.VirtualMachineHistory_IsRogue, T1.VirtualMachi");
            s.Append(@"neHistory_IsRunning, T1.VirtualMachineHistory_RecCreationTime, T1.VirtualMachine");
            s.Append(@"History_RecDeleteTime, T1.VirtualMachineHistory_RecUpdateTime, T1.VirtualMachine");
            s.Append(@"History_Flags, T1.VirtualMachineHistory_Text1, T1.VirtualMachineHistory_Text2, T");
            s.Append(@"1.VirtualMachineHistory_VMCPUs, T1.VirtualMachineHistory_VMTotalMemoryMB, T1.Vir");
            s.Append(@"tualMachineHistory_VMTotalStorageGB, T1.VirtualMachineHistory_Owner, T1.VirtualM");
            s.Append(@"achineHistory_Approver, T1.VirtualMachineHistory_GuestOSFamily, T1.VirtualMachin");
            s.Append(@"eHistory_VirtualMachineState, T1.VirtualMachineHistory_CurrentTask, T1.VirtualMa");
            s.Append(@"chineHistory_HostStorageReservationID, T1.VirtualMachineHistory_IsTemplate, T1.V");
            s.Append(@"irtualMachineHistory_VMDNSName, T1.VirtualMachineHistory_VMUsedStorageGB, T1.Vir");
            s.Append(@"tualMachineHistory_FileLevelCloneImageName, T1.VirtualMachineHistory_VMInitialUs");
            s.Append(@"edSpace, T1.VirtualMachineHistory_VMEstimatedUsedSpace, T1.VirtualMachineHistory");
            s.Append(@"_PhysicalMachineID, T1.VirtualMachineHistory_StoragePath, T1.VirtualMachineHisto");
            s.Append(@"ry_ConnectToVdi, T1.VirtualMachineHistory_BlueprintType, T1.VirtualMachineHistor");
            s.Append(@"y_MachineType, T1.VirtualMachineHistory_IsManaged, T1.VirtualMachineHistory_IsCo");
            // This argument list holds the same columns as GetView266 but in the conceptual type's
            // order, with IsManaged, BlueprintType, StoragePath and ConnectToVdi placed near the
            // end. Copying the order from the store-side view would assign values to the wrong
            // properties.
            s.Append(@"mponent)
    FROM (
        SELECT 
            T.VirtualMachineID AS Virtual");
            s.Append(@"MachineHistory_VirtualMachineID, 
            T.HostID AS VirtualMachineHistory");
            s.Append(@"_HostID, 
            T.VirtualMachineTemplateID AS VirtualMachineHistory_Virtu");
            s.Append(@"alMachineTemplateID, 
            T.HostReservationID AS VirtualMachineHistory_");
            s.Append(@"HostReservationID, 
            T.ResourcePoolID AS VirtualMachineHistory_Resou");
            s.Append(@"rcePoolID, 
            T.VirtualMachineName AS VirtualMachineHistory_VirtualMa");
            s.Append(@"chineName, 
            T.Expires AS VirtualMachineHistory_Expires, 
         ");
            s.Append(@"   T.ExpireDays AS VirtualMachineHistory_ExpireDays, 
            T.InitiatorTy");
            s.Append(@"pe AS VirtualMachineHistory_InitiatorType, 
            T.Notes AS VirtualMachi");
            s.Append(@"neHistory_Notes, 
            T.GuestOS AS VirtualMachineHistory_GuestOS, 
     ");
            s.Append(@"       T.VMUniqueID AS VirtualMachineHistory_VMUniqueID, 
            T.Platf");
            s.Append(@"ormDetails AS VirtualMachineHistory_PlatformDetails, 
            T.VMCreationD");
            s.Append(@"ate AS VirtualMachineHistory_VMCreationDate, 
            T.VMDeleteDate AS Vir");
            s.Append(@"tualMachineHistory_VMDeleteDate, 
            T.LastLoggedDate AS VirtualMachin");
            s.Append(@"eHistory_LastLoggedDate, 
            T.LastLoggedUser AS VirtualMachineHistory");
            s.Append(@"_LastLoggedUser, 
            T.LastPowerOffDate AS VirtualMachineHistory_LastP");
            s.Append(@"owerOffDate, 
            T.LastPowerOnDate AS VirtualMachineHistory_LastPowerO");
            s.Append(@"nDate, 
            T.OwnerExists AS VirtualMachineHistory_OwnerExists, 
     ");
            s.Append(@"       T.UsageIndex AS VirtualMachineHistory_UsageIndex, 
            T.UsageIn");
            s.Append(@"dexIgnoreBy AS VirtualMachineHistory_UsageIndexIgnoreBy, 
            T.IsDelet");
            s.Append(@"ed AS VirtualMachineHistory_IsDeleted, 
            T.IsMissing AS VirtualMachi");
            s.Append(@"neHistory_IsMissing, 
            T.IsRogue AS VirtualMachineHistory_IsRogue, 
     ");
            s.Append(@"       T.IsRunning AS VirtualMachineHistory_IsRunning, 
            T.Rec");
            s.Append(@"CreationTime AS VirtualMachineHistory_RecCreationTime, 
            T.RecDelete");
            s.Append(@"Time AS VirtualMachineHistory_RecDeleteTime, 
            T.RecUpdateTime AS Vi");
            s.Append(@"rtualMachineHistory_RecUpdateTime, 
            T.Flags AS VirtualMachineHistor");
            s.Append(@"y_Flags, 
            T.Text1 AS VirtualMachineHistory_Text1, 
            T.T");
            s.Append(@"ext2 AS VirtualMachineHistory_Text2, 
            T.VMCPUs AS VirtualMachineHis");
            s.Append(@"tory_VMCPUs, 
            T.VMTotalMemoryMB AS VirtualMachineHistory_VMTotalMem");
            s.Append(@"oryMB, 
            T.VMTotalStorageGB AS VirtualMachineHistory_VMTotalStorageG");
            s.Append(@"B, 
            T.Owner AS VirtualMachineHistory_Owner, 
            T.Approve");
            s.Append(@"r AS VirtualMachineHistory_Approver, 
            T.GuestOSFamily AS VirtualMac");
            s.Append(@"hineHistory_GuestOSFamily, 
            T.VirtualMachineState AS VirtualMachine");
            s.Append(@"History_VirtualMachineState, 
            T.CurrentTask AS VirtualMachineHistor");
            s.Append(@"y_CurrentTask, 
            T.HostStorageReservationID AS VirtualMachineHistory");
            s.Append(@"_HostStorageReservationID, 
            T.IsTemplate AS VirtualMachineHistory_I");
            s.Append(@"sTemplate, 
            T.VMDNSName AS VirtualMachineHistory_VMDNSName, 
     ");
            s.Append(@"       T.VMUsedStorageGB AS VirtualMachineHistory_VMUsedStorageGB, 
           ");
            s.Append(@" T.FileLevelCloneImageName AS VirtualMachineHistory_FileLevelCloneImageName, 
 ");
            s.Append(@"           T.VMInitialUsedSpace AS VirtualMachineHistory_VMInitialUsedSpace, 
 ");
            s.Append(@"           T.VMEstimatedUsedSpace AS VirtualMachineHistory_VMEstimatedUsedSpace,");
            s.Append(@" 
            T.PhysicalMachineID AS VirtualMachineHistory_PhysicalMachineID, 
");
            s.Append(@"            T.StoragePath AS VirtualMachineHistory_StoragePath, 
            T");
            s.Append(@".ConnectToVdi AS VirtualMachineHistory_ConnectToVdi, 
            T.BlueprintTy");
            s.Append(@"pe AS VirtualMachineHistory_BlueprintType, 
            T.MachineType AS Virtua");
            s.Append(@"lMachineHistory_MachineType, 
            T.IsManaged AS VirtualMachineHistory_");
            s.Append(@"IsManaged, 
            T.IsComponent AS VirtualMachineHistory_IsComponent, 
 ");
            // The source is the store container table, the opposite of GetView266, which reads the
            // conceptual set.
            s.Append(@"           True AS _from0
        FROM WellaNorManagementModelStoreContainer.");
            // A regular string whose escapes add a line break before the closing alias, so the
            // query's layout matches the verbatim fragments.
            s.Append("VirtualMachineHistory AS T\r\n    ) AS T1");
            // The key is the conceptual set name. The entity type the query builds,
            // VirtualMachineHistory, is the type that GetView269 and GetView270 reference when
            // they create links to histories.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineHistories", s.ToString());
        }
        
        /// <summary>
        /// Builds conceptual VirtualMachineHistoryProperty entities from the store table. It
        /// attaches each one to its owning history through a relationship, instead of exposing
        /// EntityID as a property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView269() {
            // The WITH RELATIONSHIP clause turns the store EntityID column into a reference to a
            // VirtualMachineHistories entity, using it as VirtualMachineID. A row with Id 5 and
            // EntityID 12 becomes property 5, related to history 12. The two trailing names give
            // the from and to roles: the property end, then the history end. EntityID is selected
            // after _from0 and is not among the constructor arguments, so it reaches the entity
            // only through the relationship.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineHistoryProperties", @"
    SELECT VALUE -- Constructing VirtualMachineHistoryProperties
        [WellaNor.ManagementModel.VirtualMachineHistoryProperty](T1.VirtualMachineHistoryProperty_Id, T1.VirtualMachineHistoryProperty_PropertyName, T1.VirtualMachineHistoryProperty_PropertyValue, T1.VirtualMachineHistoryProperty_IsHidden, T1.VirtualMachineHistoryProperty_IsRuntime, T1.VirtualMachineHistoryProperty_IsEncrypted) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.VirtualMachineHistories, ROW(T1.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachineHistory]),[WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory],VirtualMachineHistoryProperty,VirtualMachineHistory) 
    FROM (
        SELECT 
            T.Id AS VirtualMachineHistoryProperty_Id, 
            T.PropertyName AS VirtualMachineHistoryProperty_PropertyName, 
            T.PropertyValue AS VirtualMachineHistoryProperty_PropertyValue, 
            T.IsHidden AS VirtualMachineHistoryProperty_IsHidden, 
            T.IsRuntime AS VirtualMachineHistoryProperty_IsRuntime, 
            T.IsEncrypted AS VirtualMachineHistoryProperty_IsEncrypted, 
            True AS _from0, 
            T.EntityID AS [FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory.VirtualMachineID]
        FROM WellaNorManagementModelStoreContainer.VirtualMachineHistoryProperties AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the FK_VirtualMachineHistoryProperties_VirtualMachineHistory association set
        /// directly from the store properties table. Each row gives one link between a property and
        /// its history. The history table itself is never read.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView270() {
            // The nesting mirrors GetView265. T1 reads EntityID and Id. T2 turns Id into a
            // property reference. T3 turns EntityID into a history reference. For example, store
            // row Id 5, EntityID 12 yields an association whose first end refers to history 12 and
            // whose second end refers to property 5. GetView267 reads this association back by
            // these same end names, so renaming an end here affects that view too.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_VirtualMachineHistoryProperties_VirtualMachineHistory", @"
    SELECT VALUE -- Constructing FK_VirtualMachineHistoryProperties_VirtualMachineHistory
        [WellaNor.ManagementModel.FK_VirtualMachineHistoryProperties_VirtualMachineHistory](T3.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory], T3.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistoryProperty])
    FROM (
        SELECT -- Constructing VirtualMachineHistory
            CreateRef(ManagementModelEntities.VirtualMachineHistories, row(T2.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory.VirtualMachineID]),[WellaNor.ManagementModel.VirtualMachineHistory]) AS [FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory], 
            T2.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistoryProperty]
        FROM (
            SELECT -- Constructing VirtualMachineHistoryProperty
                CreateRef(ManagementModelEntities.VirtualMachineHistoryProperties, row(T1.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistoryProperty.Id]),[WellaNor.ManagementModel.VirtualMachineHistoryProperty]) AS [FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistoryProperty], 
                T1.[FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory.VirtualMachineID]
            FROM (
                SELECT 
                    T.EntityID AS [FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistory.VirtualMachineID], 
                    T.Id AS [FK_VirtualMachineHistoryProperties_VirtualMachineHistory.VirtualMachineHistoryProperty.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.VirtualMachineHistoryProperties AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        
        /// <summary>
        /// Rebuilds store Files rows from the conceptual Files set. It is the reverse of
        /// GetView272.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView271() {
            // The store type is WellaNor.ManagementModel.Store.Files and the column aliases use
            // the Files_ prefix. The partner view uses File_ and the conceptual type File. Only
            // positions must line up: Id, FileName, Content, Version, Description, Revision, then
            // CreatedAt.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.Files", @"
    SELECT VALUE -- Constructing Files
        [WellaNor.ManagementModel.Store.Files](T1.Files_Id, T1.Files_FileName, T1.Files_Content, T1.Files_Version, T1.Files_Description, T1.Files_Revision, T1.Files_CreatedAt)
    FROM (
        SELECT 
            T.Id AS Files_Id, 
            T.FileName AS Files_FileName, 
            T.Content AS Files_Content, 
            T.Version AS Files_Version, 
            T.Description AS Files_Description, 
            T.Revision AS Files_Revision, 
            T.CreatedAt AS Files_CreatedAt, 
            True AS _from0
        FROM ManagementModelEntities.Files AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds conceptual File entities from the store Files table. Each store row gives one
        /// entity with the same seven columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView272() {
            // The seven constructor arguments appear in the same order as in GetView271.
            // Reordering columns in one of these two views without the other would swap values
            // between properties in one direction only.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Files", @"
    SELECT VALUE -- Constructing Files
        [WellaNor.ManagementModel.File](T1.File_Id, T1.File_FileName, T1.File_Content, T1.File_Version, T1.File_Description, T1.File_Revision, T1.File_CreatedAt)
    FROM (
        SELECT 
            T.Id AS File_Id, 
            T.FileName AS File_FileName, 
            T.Content AS File_Content, 
            T.Version AS File_Version, 
            T.Description AS File_Description, 
            T.Revision AS File_Revision, 
            T.CreatedAt AS File_CreatedAt, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.Files AS T
    ) AS T1");
        }
    }
}
