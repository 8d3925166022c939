/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each method returns a pair whose key
 * names one extent and whose value is the query that rebuilds that extent's rows from the other
 * side of the mapping. Views keyed by a WellaNorManagementModelStoreContainer extent read from the
 * matching ManagementModelEntities set and construct WellaNor.ManagementModel.Store types. Views
 * keyed by a ManagementModelEntities set read from the store container and construct
 * WellaNor.ManagementModel types. Most views copy columns one to one, while the
 * MachineStateHistory group splits a foreign-key column into an association set and joins it back.
 * No method reads or writes a field, so each returns the same query text on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.EntityClient;
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : EntityViewContainer
    {
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.VirtualMachineExt'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView273()
        {
            // Since the view may be split into multiple strings to break the C# length restriction (64k), we use StringBuilder to assemble the string.
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(2187);
            // The capacity passed to the StringBuilder only presizes its buffer; the builder grows
            // if the text is longer, so editing the query needs no change to that number. SELECT
            // VALUE yields the constructed store VirtualMachineExt values themselves rather than
            // rows. Its type constructor takes arguments by position, so each T1 column must sit
            // in the slot of the matching property of that type. Reordering the aliases in the
            // inner SELECT is harmless, but reordering the constructor list would feed values to
            // the wrong members. The constant _from0 column marks the source of a row and is not
            // among the constructor arguments.
            viewText.Append(@"
    SELECT VALUE -- Constructing VirtualMachineExt
        [WellaNor.ManagementModel.Store.VirtualMachineExt](T1.VirtualMachineExt_VirtualMachineID, T1.VirtualMachineExt_StoragePathsSummary, T1.VirtualMachineExt_MachineName, T1.VirtualMachineExt_Status, T1.VirtualMachineExt_MachineType, T1.VirtualMachineExt_BlueprintName, T1.VirtualMachineExt_UserName, T1.VirtualMachineExt_HostName, T1.VirtualMachineExt_GroupName, T1.VirtualMachineExt_ReservationName, T1.VirtualMachineExt_EndpointName, T1.VirtualMachineExt_EndpointInterfaceType, T1.VirtualMachineExt_CostProfileName, T1.VirtualMachineExt_DestructionDate, T1.VirtualMachineExt_VMCPUs, T1.VirtualMachineExt_VMTotalMemoryGB, T1.VirtualMachineExt_VMTotalStorageGB, T1.VirtualMachineExt_OwnerExistsString, T1.VirtualMachineExt_IsMissingString)
    FROM (
        SELECT 
            T.VirtualMachineID AS VirtualMachineExt_VirtualMachineID, 
            T.StoragePathsSummary AS VirtualMachineExt_StoragePathsSummary, 
            T.MachineName AS VirtualMachineExt_MachineName, 
            T.Status AS VirtualMachineExt_Status, 
            T.MachineType AS VirtualMachineExt_MachineType, 
            T.BlueprintName AS VirtualMachineExt_BlueprintName, 
            T.UserName AS VirtualMachineExt_UserName, 
            T.HostName AS VirtualMachineExt_HostName, 
            T.GroupName AS VirtualMachineExt_GroupName, 
            T.ReservationName AS VirtualMachineExt_ReservationName, 
            T.EndpointName AS VirtualMachineExt_EndpointName, 
            T.EndpointInterfaceType AS VirtualMachineExt_EndpointInterfaceType, 
            T.CostProfileName AS VirtualMachineExt_CostProfileName, 
            T.DestructionDate AS VirtualMachineExt_DestructionDate, 
            T.VMCPUs AS VirtualMachineExt_VMCPUs, 
            T.VMTotalMemoryGB AS VirtualMachineExt_VMTotalMemoryGB, 
            T.VMTotalStorageGB AS VirtualMachineExt_VMTotalStorageGB, 
            T.OwnerExistsString AS VirtualMachineExt_OwnerExistsString, 
            T.IsMissingString AS VirtualMachineExt_IsMissingString, 
            True AS _from0
        FROM ManagementModelEntities.VirtualMachineExts AS T
    ) AS T1");

            // The key is the store extent's qualified name, and the value's FROM reads the
            // conceptual set ManagementModelEntities.VirtualMachineExts, so store-side
            // VirtualMachineExt rows are expressed in terms of entity instances. All 19 columns
            // are copied by name with no filter, join or conversion, so each entity yields exactly
            // one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.VirtualMachineExt", viewText.ToString());
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.VirtualMachineExts'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView274()
        {
            // Since the view may be split into multiple strings to break the C# length restriction (64k), we use StringBuilder to assemble the string.
            System.Text.StringBuilder viewText = new System.Text.StringBuilder(2197);
            // This is the reverse of GetView273: the same 19 columns, but built into the
            // conceptual VirtualMachineExt type, whose constructor takes them in a different
            // order. For example, MachineName is the second argument here while
            // StoragePathsSummary is the second argument in the store view; here
            // StoragePathsSummary comes last. Each list is correct only for its own type, so the
            // two constructor lists cannot be copied between the views.
            viewText.Append(@"
    SELECT VALUE -- Constructing VirtualMachineExts
        [WellaNor.ManagementModel.VirtualMachineExt](T1.VirtualMachineExt_VirtualMachineID, T1.VirtualMachineExt_MachineName, T1.VirtualMachineExt_Status, T1.VirtualMachineExt_DestructionDate, T1.VirtualMachineExt_OwnerExistsString, T1.VirtualMachineExt_IsMissingString, T1.VirtualMachineExt_VMCPUs, T1.VirtualMachineExt_VMTotalMemoryGB, T1.VirtualMachineExt_VMTotalStorageGB, T1.VirtualMachineExt_MachineType, T1.VirtualMachineExt_BlueprintName, T1.VirtualMachineExt_UserName, T1.VirtualMachineExt_HostName, T1.VirtualMachineExt_GroupName, T1.VirtualMachineExt_ReservationName, T1.VirtualMachineExt_EndpointName, T1.VirtualMachineExt_EndpointInterfaceType, T1.VirtualMachineExt_CostProfileName, T1.VirtualMachineExt_StoragePathsSummary)
    FROM (
        SELECT 
            T.VirtualMachineID AS VirtualMachineExt_VirtualMachineID, 
            T.MachineName AS VirtualMachineExt_MachineName, 
            T.Status AS VirtualMachineExt_Status, 
            T.DestructionDate AS VirtualMachineExt_DestructionDate, 
            T.OwnerExistsString AS VirtualMachineExt_OwnerExistsString, 
            T.IsMissingString AS VirtualMachineExt_IsMissingString, 
            T.VMCPUs AS VirtualMachineExt_VMCPUs, 
            T.VMTotalMemoryGB AS VirtualMachineExt_VMTotalMemoryGB, 
            T.VMTotalStorageGB AS VirtualMachineExt_VMTotalStorageGB, 
            T.MachineType AS VirtualMachineExt_MachineType, 
            T.BlueprintName AS VirtualMachineExt_BlueprintName, 
            T.UserName AS VirtualMachineExt_UserName, 
            T.HostName AS VirtualMachineExt_HostName, 
            T.GroupName AS VirtualMachineExt_GroupName, 
            T.ReservationName AS VirtualMachineExt_ReservationName, 
            T.EndpointName AS VirtualMachineExt_EndpointName, 
            T.EndpointInterfaceType AS VirtualMachineExt_EndpointInterfaceType, 
            T.CostProfileName AS VirtualMachineExt_CostProfileName, 
            T.StoragePathsSummary AS VirtualMachineExt_StoragePathsSummary, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.VirtualMachineExt AS T
    ) AS T1");

            // The key names the conceptual set, and the FROM clause reads the store extent
            // WellaNorManagementModelStoreContainer.VirtualMachineExt. Together with GetView273
            // this gives both directions for the same 19 columns. A property added on one side and
            // not the other would therefore not carry across in one of the two directions.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.VirtualMachineExts", viewText.ToString());
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.MachineStateHistory'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView275()
        {
            // The store MachineStateHistory row needs a MachineUsageHistoryId, but the conceptual
            // entity set supplies only Id, MachineState and MachineCount. The foreign key is taken
            // from the association set: Key() extracts each end's Id from the association's
            // references (T1). That result is inner-joined on Id with the entity columns (T2).
            // Example: an entity with Id 5, state and count, linked to usage history 12, yields
            // the store row (5, 12, state, count). Because the join is inner, an entity with no
            // association row produces no store row here. The _from0 and _from1 markers are
            // carried into T3 but not passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.MachineStateHistory", @"
    SELECT VALUE -- Constructing MachineStateHistory
        [WellaNor.ManagementModel.Store.MachineStateHistory](T3.MachineStateHistory_Id, T3.MachineStateHistory_MachineUsageHistoryId, T3.MachineStateHistory_MachineState, T3.MachineStateHistory_MachineCount)
    FROM (
        SELECT T1.MachineStateHistory_Id, T1.MachineStateHistory_MachineUsageHistoryId, T2.MachineStateHistory_MachineState, T2.MachineStateHistory_MachineCount, T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.MachineStateHistory).Id AS MachineStateHistory_Id, 
                Key(T.MachineUsageHistory).Id AS MachineStateHistory_MachineUsageHistoryId, 
                True AS _from1
            FROM ManagementModelEntities.FK_MachineStateHistory_MachineUsageHistory AS T) AS T1
            INNER JOIN (
            SELECT 
                T.Id AS MachineStateHistory_Id, 
                T.MachineState AS MachineStateHistory_MachineState, 
                T.MachineCount AS MachineStateHistory_MachineCount, 
                True AS _from0
            FROM ManagementModelEntities.MachineStateHistories AS T) AS T2
            ON T1.MachineStateHistory_Id = T2.MachineStateHistory_Id
    ) AS T3");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.MachineUsageHistory'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView276()
        {
            // The text is short, so it is returned as one verbatim literal with no StringBuilder.
            // This is a plain copy of the seven MachineUsageHistory columns from the conceptual
            // set into the store type. Its Id is the value that the MachineStateHistory views
            // reference through MachineUsageHistoryId.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.MachineUsageHistory", @"
    SELECT VALUE -- Constructing MachineUsageHistory
        [WellaNor.ManagementModel.Store.MachineUsageHistory](T1.MachineUsageHistory_Id, T1.MachineUsageHistory_DateTaken, T1.MachineUsageHistory_MachineType, T1.MachineUsageHistory_BlueprintType, T1.MachineUsageHistory_TotalMachineCount, T1.MachineUsageHistory_DayTaken, T1.MachineUsageHistory_BatchId)
    FROM (
        SELECT 
            T.Id AS MachineUsageHistory_Id, 
            T.DateTaken AS MachineUsageHistory_DateTaken, 
            T.MachineType AS MachineUsageHistory_MachineType, 
            T.BlueprintType AS MachineUsageHistory_BlueprintType, 
            T.TotalMachineCount AS MachineUsageHistory_TotalMachineCount, 
            T.DayTaken AS MachineUsageHistory_DayTaken, 
            T.BatchId AS MachineUsageHistory_BatchId, 
            True AS _from0
        FROM ManagementModelEntities.MachineUsageHistories AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.MachineStateHistories'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView277()
        {
            // The entity is built from its three own columns, and WITH RELATIONSHIP attaches the
            // link to its usage history without a property on the entity. CREATEREF turns the
            // store column MachineUsageHistoryId into a reference to the MachineUsageHistories
            // entity whose key row is that value. Example: a store row with Id 5 and
            // MachineUsageHistoryId 12 becomes entity 5 with a
            // FK_MachineStateHistory_MachineUsageHistory link to usage history 12. The alias
            // containing dots has to be bracketed, because unbracketed dots would be read as
            // member access.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineStateHistories", @"
    SELECT VALUE -- Constructing MachineStateHistories
        [WellaNor.ManagementModel.MachineStateHistory](T1.MachineStateHistory_Id, T1.MachineStateHistory_MachineState, T1.MachineStateHistory_MachineCount) WITH 
        RELATIONSHIP(CREATEREF(ManagementModelEntities.MachineUsageHistories, ROW(T1.[FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory.Id]),[WellaNor.ManagementModel.MachineUsageHistory]),[WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory],MachineStateHistory,MachineUsageHistory) 
    FROM (
        SELECT 
            T.Id AS MachineStateHistory_Id, 
            T.MachineState AS MachineStateHistory_MachineState, 
            T.MachineCount AS MachineStateHistory_MachineCount, 
            True AS _from0, 
            T.MachineUsageHistoryId AS [FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory.Id]
        FROM WellaNorManagementModelStoreContainer.MachineStateHistory AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.MachineUsageHistories'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView278()
        {
            // This reverses GetView276, but the conceptual constructor orders the middle columns
            // differently. The store type takes MachineType, BlueprintType, TotalMachineCount,
            // while this type takes MachineType, TotalMachineCount, BlueprintType. Swapping these
            // two to match the store view would put the count into the blueprint slot. DateTaken,
            // DayTaken and BatchId keep the same relative positions in both views.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineUsageHistories", @"
    SELECT VALUE -- Constructing MachineUsageHistories
        [WellaNor.ManagementModel.MachineUsageHistory](T1.MachineUsageHistory_Id, T1.MachineUsageHistory_DateTaken, T1.MachineUsageHistory_MachineType, T1.MachineUsageHistory_TotalMachineCount, T1.MachineUsageHistory_BlueprintType, T1.MachineUsageHistory_DayTaken, T1.MachineUsageHistory_BatchId)
    FROM (
        SELECT 
            T.Id AS MachineUsageHistory_Id, 
            T.DateTaken AS MachineUsageHistory_DateTaken, 
            T.MachineType AS MachineUsageHistory_MachineType, 
            T.TotalMachineCount AS MachineUsageHistory_TotalMachineCount, 
            T.BlueprintType AS MachineUsageHistory_BlueprintType, 
            T.DayTaken AS MachineUsageHistory_DayTaken, 
            T.BatchId AS MachineUsageHistory_BatchId, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.MachineUsageHistory AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.FK_MachineStateHistory_MachineUsageHistory'
        /// In order to changed query please change DefiningQuery attribute of corresponding AssociationSetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView279()
        {
            // The association set has no table of its own and is derived from the store
            // MachineStateHistory table, one pair per row. The innermost SELECT (T1) reads both Id
            // columns. The next layer (T2) wraps the row's own Id in a reference to
            // MachineStateHistories. The outer layer (T3) wraps MachineUsageHistoryId in a
            // reference to MachineUsageHistories. Example: store row Id 5 with
            // MachineUsageHistoryId 12 gives the pair (ref usage history 12, ref state history 5).
            // The constructor takes the MachineUsageHistory end first, so the reference order in
            // the final SELECT must stay as it is.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FK_MachineStateHistory_MachineUsageHistory", @"
    SELECT VALUE -- Constructing FK_MachineStateHistory_MachineUsageHistory
        [WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory](T3.[FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory], T3.[FK_MachineStateHistory_MachineUsageHistory.MachineStateHistory])
    FROM (
        SELECT -- Constructing MachineUsageHistory
            CreateRef(ManagementModelEntities.MachineUsageHistories, row(T2.[FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory.Id]),[WellaNor.ManagementModel.MachineUsageHistory]) AS [FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory], 
            T2.[FK_MachineStateHistory_MachineUsageHistory.MachineStateHistory]
        FROM (
            SELECT -- Constructing MachineStateHistory
                CreateRef(ManagementModelEntities.MachineStateHistories, row(T1.[FK_MachineStateHistory_MachineUsageHistory.MachineStateHistory.Id]),[WellaNor.ManagementModel.MachineStateHistory]) AS [FK_MachineStateHistory_MachineUsageHistory.MachineStateHistory], 
                T1.[FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory.Id]
            FROM (
                SELECT 
                    T.MachineUsageHistoryId AS [FK_MachineStateHistory_MachineUsageHistory.MachineUsageHistory.Id], 
                    T.Id AS [FK_MachineStateHistory_MachineUsageHistory.MachineStateHistory.Id], 
                    True AS _from0
                FROM WellaNorManagementModelStoreContainer.MachineStateHistory AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.MachineUsageByState'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView280()
        {
            // MachineUsageByState carries no Id column; the four values are copied from the
            // conceptual set in the same order as the constructor arguments. Apart from the source
            // container and the type namespace, this text matches GetView281.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.MachineUsageByState", @"
    SELECT VALUE -- Constructing MachineUsageByState
        [WellaNor.ManagementModel.Store.MachineUsageByState](T1.MachineUsageByState_MachineCount, T1.MachineUsageByState_MachineState, T1.MachineUsageByState_MachineType, T1.MachineUsageByState_BlueprintType)
    FROM (
        SELECT 
            T.MachineCount AS MachineUsageByState_MachineCount, 
            T.MachineState AS MachineUsageByState_MachineState, 
            T.MachineType AS MachineUsageByState_MachineType, 
            T.BlueprintType AS MachineUsageByState_BlueprintType, 
            True AS _from0
        FROM ManagementModelEntities.MachineUsageByStates AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.MachineUsageByStates'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView281()
        {
            // This is the reverse of GetView280, reading the store extent into the conceptual
            // type. Both types take MachineCount, MachineState, MachineType, BlueprintType in that
            // order, so the argument list is identical to the store view's.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.MachineUsageByStates", @"
    SELECT VALUE -- Constructing MachineUsageByStates
        [WellaNor.ManagementModel.MachineUsageByState](T1.MachineUsageByState_MachineCount, T1.MachineUsageByState_MachineState, T1.MachineUsageByState_MachineType, T1.MachineUsageByState_BlueprintType)
    FROM (
        SELECT 
            T.MachineCount AS MachineUsageByState_MachineCount, 
            T.MachineState AS MachineUsageByState_MachineState, 
            T.MachineType AS MachineUsageByState_MachineType, 
            T.BlueprintType AS MachineUsageByState_BlueprintType, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.MachineUsageByState AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.HostDiscovery'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView282()
        {
            // The five HostDiscovery columns are copied by name from the conceptual set into the
            // store type, with no filter. HostID is the first constructor argument, and the rest
            // follow in the order of the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostDiscovery", @"
    SELECT VALUE -- Constructing HostDiscovery
        [WellaNor.ManagementModel.Store.HostDiscovery](T1.HostDiscovery_HostID, T1.HostDiscovery_EGs, T1.HostDiscovery_Reservations, T1.HostDiscovery_Machines, T1.HostDiscovery_Unmanaged)
    FROM (
        SELECT 
            T.HostID AS HostDiscovery_HostID, 
            T.EGs AS HostDiscovery_EGs, 
            T.Reservations AS HostDiscovery_Reservations, 
            T.Machines AS HostDiscovery_Machines, 
            T.Unmanaged AS HostDiscovery_Unmanaged, 
            True AS _from0
        FROM ManagementModelEntities.HostDiscoveries AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.HostDiscoveries'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView283()
        {
            // This mirrors GetView282 in the opposite direction. Both HostDiscovery types take
            // HostID, EGs, Reservations, Machines, Unmanaged in the same order, so the two views
            // differ only in the FROM container and the constructed type.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostDiscoveries", @"
    SELECT VALUE -- Constructing HostDiscoveries
        [WellaNor.ManagementModel.HostDiscovery](T1.HostDiscovery_HostID, T1.HostDiscovery_EGs, T1.HostDiscovery_Reservations, T1.HostDiscovery_Machines, T1.HostDiscovery_Unmanaged)
    FROM (
        SELECT 
            T.HostID AS HostDiscovery_HostID, 
            T.EGs AS HostDiscovery_EGs, 
            T.Reservations AS HostDiscovery_Reservations, 
            T.Machines AS HostDiscovery_Machines, 
            T.Unmanaged AS HostDiscovery_Unmanaged, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.HostDiscovery AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.HostReservationStats'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView284()
        {
            // The store extent and the conceptual set share the name HostReservationStats. The
            // container prefix in the key and in FROM is therefore the only thing that tells this
            // view apart from GetView285. This one builds the store type from
            // ManagementModelEntities.HostReservationStats.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostReservationStats", @"
    SELECT VALUE -- Constructing HostReservationStats
        [WellaNor.ManagementModel.Store.HostReservationStats](T1.HostReservationStats_HostReservationID, T1.HostReservationStats_MachinesTotal, T1.HostReservationStats_MachinesAllocated, T1.HostReservationStats_MemoryAllocated, T1.HostReservationStats_StorageAllocated, T1.HostReservationStats_StorageUsed, T1.HostReservationStats_StorageSaved)
    FROM (
        SELECT 
            T.HostReservationID AS HostReservationStats_HostReservationID, 
            T.MachinesTotal AS HostReservationStats_MachinesTotal, 
            T.MachinesAllocated AS HostReservationStats_MachinesAllocated, 
            T.MemoryAllocated AS HostReservationStats_MemoryAllocated, 
            T.StorageAllocated AS HostReservationStats_StorageAllocated, 
            T.StorageUsed AS HostReservationStats_StorageUsed, 
            T.StorageSaved AS HostReservationStats_StorageSaved, 
            True AS _from0
        FROM ManagementModelEntities.HostReservationStats AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.HostReservationStats'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView285()
        {
            // This builds the conceptual HostReservationStats type from the store extent of the
            // same name. The seven columns, HostReservationID first and then the machine, memory
            // and storage figures, keep one order in both views.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostReservationStats", @"
    SELECT VALUE -- Constructing HostReservationStats
        [WellaNor.ManagementModel.HostReservationStats](T1.HostReservationStats_HostReservationID, T1.HostReservationStats_MachinesTotal, T1.HostReservationStats_MachinesAllocated, T1.HostReservationStats_MemoryAllocated, T1.HostReservationStats_StorageAllocated, T1.HostReservationStats_StorageUsed, T1.HostReservationStats_StorageSaved)
    FROM (
        SELECT 
            T.HostReservationID AS HostReservationStats_HostReservationID, 
            T.MachinesTotal AS HostReservationStats_MachinesTotal, 
            T.MachinesAllocated AS HostReservationStats_MachinesAllocated, 
            T.MemoryAllocated AS HostReservationStats_MemoryAllocated, 
            T.StorageAllocated AS HostReservationStats_StorageAllocated, 
            T.StorageUsed AS HostReservationStats_StorageUsed, 
            T.StorageSaved AS HostReservationStats_StorageSaved, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.HostReservationStats AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.HostReservationToStorageStats'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView286()
        {
            // Five columns are copied from the conceptual set into the store type in the order the
            // store constructor expects. The two identifiers come second and third:
            // HostReservationID, then HostToStorageID.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.HostReservationToStorageStats", @"
    SELECT VALUE -- Constructing HostReservationToStorageStats
        [WellaNor.ManagementModel.Store.HostReservationToStorageStats](T1.HostReservationToStorageStats_HostReservationToStorageID, T1.HostReservationToStorageStats_HostReservationID, T1.HostReservationToStorageStats_HostToStorageID, T1.HostReservationToStorageStats_MachinesTotal, T1.HostReservationToStorageStats_StorageAllocated)
    FROM (
        SELECT 
            T.HostReservationToStorageID AS HostReservationToStorageStats_HostReservationToStorageID, 
            T.HostReservationID AS HostReservationToStorageStats_HostReservationID, 
            T.HostToStorageID AS HostReservationToStorageStats_HostToStorageID, 
            T.MachinesTotal AS HostReservationToStorageStats_MachinesTotal, 
            T.StorageAllocated AS HostReservationToStorageStats_StorageAllocated, 
            True AS _from0
        FROM ManagementModelEntities.HostReservationToStorageStats AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'ManagementModelEntities.HostReservationToStorageStats'
        /// In order to changed query please change DefiningQuery attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView287()
        {
            // The conceptual constructor orders the same five columns differently from the store
            // one. HostReservationID is the second argument in GetView286 but the fifth here, and
            // MachinesTotal moves from fourth to second. Both lists are positional, so each must
            // follow its own type and cannot be copied from the other view.
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostReservationToStorageStats", @"
    SELECT VALUE -- Constructing HostReservationToStorageStats
        [WellaNor.ManagementModel.HostReservationToStorageStats](T1.HostReservationToStorageStats_HostReservationToStorageID, T1.HostReservationToStorageStats_MachinesTotal, T1.HostReservationToStorageStats_StorageAllocated, T1.HostReservationToStorageStats_HostToStorageID, T1.HostReservationToStorageStats_HostReservationID)
    FROM (
        SELECT 
            T.HostReservationToStorageID AS HostReservationToStorageStats_HostReservationToStorageID, 
            T.MachinesTotal AS HostReservationToStorageStats_MachinesTotal, 
            T.StorageAllocated AS HostReservationToStorageStats_StorageAllocated, 
            T.HostToStorageID AS HostReservationToStorageStats_HostToStorageID, 
            T.HostReservationID AS HostReservationToStorageStats_HostReservationID, 
            True AS _from0
        FROM WellaNorManagementModelStoreContainer.HostReservationToStorageStats AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.ControlInstances'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView288()
        {
            // ControlLayoutId and PropertyDefinitionId are copied as plain scalar columns. Unlike
            // the MachineStateHistory views, no reference or relationship is built for them in
            // this text.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ControlInstances", @"
    SELECT VALUE -- Constructing ControlInstances
        [WellaNor.ManagementModel.Store.ControlInstances](T1.ControlInstances_Id, T1.ControlInstances_ControlLayoutId, T1.ControlInstances_OrderIndex, T1.ControlInstances_PropertyDefinitionId)
    FROM (
        SELECT 
            T.Id AS ControlInstances_Id, 
            T.ControlLayoutId AS ControlInstances_ControlLayoutId, 
            T.OrderIndex AS ControlInstances_OrderIndex, 
            T.PropertyDefinitionId AS ControlInstances_PropertyDefinitionId, 
            True AS _from0
        FROM ManagementModelEntities.ControlInstances AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.ControlLayouts'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView289()
        {
            // The nine ControlLayouts columns are copied from the conceptual set in the order the
            // store constructor takes them, from Id through ShowConfirmation, with no
            // transformation.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ControlLayouts", @"
    SELECT VALUE -- Constructing ControlLayouts
        [WellaNor.ManagementModel.Store.ControlLayouts](T1.ControlLayouts_Id, T1.ControlLayouts_LayoutName, T1.ControlLayouts_LabelWidth, T1.ControlLayouts_ControlWidth, T1.ControlLayouts_FullDescription, T1.ControlLayouts_WorkflowOperationName, T1.ControlLayouts_Title, T1.ControlLayouts_Label, T1.ControlLayouts_ShowConfirmation)
    FROM (
        SELECT 
            T.Id AS ControlLayouts_Id, 
            T.LayoutName AS ControlLayouts_LayoutName, 
            T.LabelWidth AS ControlLayouts_LabelWidth, 
            T.ControlWidth AS ControlLayouts_ControlWidth, 
            T.FullDescription AS ControlLayouts_FullDescription, 
            T.WorkflowOperationName AS ControlLayouts_WorkflowOperationName, 
            T.Title AS ControlLayouts_Title, 
            T.Label AS ControlLayouts_Label, 
            T.ShowConfirmation AS ControlLayouts_ShowConfirmation, 
            True AS _from0
        FROM ManagementModelEntities.ControlLayouts AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.ControlTypes'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView290()
        {
            // ControlTypes has no Id column; Name is the first constructor argument.
            // PropertyDefinitionId is copied as a scalar value like the other four columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.ControlTypes", @"
    SELECT VALUE -- Constructing ControlTypes
        [WellaNor.ManagementModel.Store.ControlTypes](T1.ControlTypes_Name, T1.ControlTypes_FullDescription, T1.ControlTypes_UserControlFileName, T1.ControlTypes_AssemblyFQN, T1.ControlTypes_PropertyDefinitionId)
    FROM (
        SELECT 
            T.Name AS ControlTypes_Name, 
            T.FullDescription AS ControlTypes_FullDescription, 
            T.UserControlFileName AS ControlTypes_UserControlFileName, 
            T.AssemblyFQN AS ControlTypes_AssemblyFQN, 
            T.PropertyDefinitionId AS ControlTypes_PropertyDefinitionId, 
            True AS _from0
        FROM ManagementModelEntities.ControlTypes AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.PropertyAttributes'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView291()
        {
            // The five PropertyAttributes columns are copied one to one. PropertyDefinitionId and
            // PropertyAttributeTypeName are carried as plain values rather than as references.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyAttributes", @"
    SELECT VALUE -- Constructing PropertyAttributes
        [WellaNor.ManagementModel.Store.PropertyAttributes](T1.PropertyAttributes_Id, T1.PropertyAttributes_PropertyDefinitionId, T1.PropertyAttributes_AttributeName, T1.PropertyAttributes_AttributeValue, T1.PropertyAttributes_PropertyAttributeTypeName)
    FROM (
        SELECT 
            T.Id AS PropertyAttributes_Id, 
            T.PropertyDefinitionId AS PropertyAttributes_PropertyDefinitionId, 
            T.AttributeName AS PropertyAttributes_AttributeName, 
            T.AttributeValue AS PropertyAttributes_AttributeValue, 
            T.PropertyAttributeTypeName AS PropertyAttributes_PropertyAttributeTypeName, 
            True AS _from0
        FROM ManagementModelEntities.PropertyAttributes AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.PropertyAttributeTypes'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView292()
        {
            // PropertyAttributeTypes has three columns, with Name first. They are copied from the
            // conceptual set in constructor order.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyAttributeTypes", @"
    SELECT VALUE -- Constructing PropertyAttributeTypes
        [WellaNor.ManagementModel.Store.PropertyAttributeTypes](T1.PropertyAttributeTypes_Name, T1.PropertyAttributeTypes_FullDescription, T1.PropertyAttributeTypes_IsRule)
    FROM (
        SELECT 
            T.Name AS PropertyAttributeTypes_Name, 
            T.FullDescription AS PropertyAttributeTypes_FullDescription, 
            T.IsRule AS PropertyAttributeTypes_IsRule, 
            True AS _from0
        FROM ManagementModelEntities.PropertyAttributeTypes AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.PropertyDefinitions'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView293()
        {
            // All twelve PropertyDefinitions columns are copied in constructor order, including
            // the five flags from IsDefault to IsEncrypted. PropertyDefinitionSetId and
            // ControlTypeName are carried as scalar values. Adding a column means adding it both
            // to the inner SELECT and at the matching position in the constructor list.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyDefinitions", @"
    SELECT VALUE -- Constructing PropertyDefinitions
        [WellaNor.ManagementModel.Store.PropertyDefinitions](T1.PropertyDefinitions_Id, T1.PropertyDefinitions_PropertyName, T1.PropertyDefinitions_PropertyValue, T1.PropertyDefinitions_DisplayName, T1.PropertyDefinitions_FullDescription, T1.PropertyDefinitions_IsDefault, T1.PropertyDefinitions_IsRequired, T1.PropertyDefinitions_IsHidden, T1.PropertyDefinitions_IsRuntime, T1.PropertyDefinitions_IsEncrypted, T1.PropertyDefinitions_PropertyDefinitionSetId, T1.PropertyDefinitions_ControlTypeName)
    FROM (
        SELECT 
            T.Id AS PropertyDefinitions_Id, 
            T.PropertyName AS PropertyDefinitions_PropertyName, 
            T.PropertyValue AS PropertyDefinitions_PropertyValue, 
            T.DisplayName AS PropertyDefinitions_DisplayName, 
            T.FullDescription AS PropertyDefinitions_FullDescription, 
            T.IsDefault AS PropertyDefinitions_IsDefault, 
            T.IsRequired AS PropertyDefinitions_IsRequired, 
            T.IsHidden AS PropertyDefinitions_IsHidden, 
            T.IsRuntime AS PropertyDefinitions_IsRuntime, 
            T.IsEncrypted AS PropertyDefinitions_IsEncrypted, 
            T.PropertyDefinitionSetId AS PropertyDefinitions_PropertyDefinitionSetId, 
            T.ControlTypeName AS PropertyDefinitions_ControlTypeName, 
            True AS _from0
        FROM ManagementModelEntities.PropertyDefinitions AS T
    ) AS T1");
        }
        /// <summary>
        /// Retrieves string view corresponding to extent 'WellaNorManagementModelStoreContainer.PropertyDefinitionSets'
        /// In order to changed query please change QueryView attribute of corresponding EntitySetBase
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView294()
        {
            // The six PropertyDefinitionSets columns are copied from the conceptual set into the
            // store type in constructor order, Id first and the three flags last. As in the other
            // views, the _from0 marker is selected but not passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("WellaNorManagementModelStoreContainer.PropertyDefinitionSets", @"
    SELECT VALUE -- Constructing PropertyDefinitionSets
        [WellaNor.ManagementModel.Store.PropertyDefinitionSets](T1.PropertyDefinitionSets_Id, T1.PropertyDefinitionSets_SetName, T1.PropertyDefinitionSets_FullDescription, T1.PropertyDefinitionSets_IsReadOnly, T1.PropertyDefinitionSets_IsEnabled, T1.PropertyDefinitionSets_IsDefault)
    FROM (
        SELECT 
            T.Id AS PropertyDefinitionSets_Id, 
            T.SetName AS PropertyDefinitionSets_SetName, 
            T.FullDescription AS PropertyDefinitionSets_FullDescription, 
            T.IsReadOnly AS PropertyDefinitionSets_IsReadOnly, 
            T.IsEnabled AS PropertyDefinitionSets_IsEnabled, 
            T.IsDefault AS PropertyDefinitionSets_IsDefault, 
            True AS _from0
        FROM ManagementModelEntities.PropertyDefinitionSets AS T
    ) AS T1");
        }
    }
}
