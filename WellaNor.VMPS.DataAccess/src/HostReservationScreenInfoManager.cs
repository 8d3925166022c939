/*
 * Reads the capacity figures shown for a host on top of the full host record, and refuses any
 * save. ReadInstance makes sure an instance with this row's ID exists. It then lets the
 * HostFullManager chain fill the host columns and the agent, storage, network card and resource
 * pool lists. Finally it adds VM counts, quotas, and memory and storage figures from the same row.
 * The select source is a query on HostCapacityView rather than a procedure name, and both Insert
 * and Update end in an exception.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using WellaNor.VMPS.Model;


namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Capacity screen data for a host, read from HostCapacityView; saving is refused.
    /// </summary>
    internal class HostReservationScreenInfoManager
        : HostFullManager<HostReservationScreenInfo>
    { 
        #region …“IRecordReader

        public override void ReadInstance(IDataRecord record, ref HostReservationScreenInfo host)
        {
            // The instance is created and given its ID before the base call, so each base reader
            // sees a matching ID and keeps it. Otherwise HostFullManager would make a HostFull,
            // and its "as T" cast would yield null for this subclass.
            if (host == null || host.ID != ColumnReader<Guid>.Read(record, "HostID"))
            {
                host = new HostReservationScreenInfo();
                host.ID = ColumnReader<Guid>.Read(record, "HostID");
            }

            // The base chain reads the host columns and runs the child-list lookups, so each row
            // of the view must carry the host columns as well.
            base.ReadInstance(record, ref host);
            
            //Other Information
            host.NumOfVMsCreated = ColumnReader<int>.Read(record, "NumOfVMsCreated");
            host.NumOfVMsPoweredOn = ColumnReader<int>.Read(record, "NumOfVMsPoweredOn");
            host.NumOfReservations = ColumnReader<int>.Read(record, "NumOfHostReservations");

            // Each quota is read as a maximum, a free amount and two percentages. The percentages
            // come from the view as stored and are not derived from the counts here.
            host.PowerOnVMQuota = ColumnReader<int>.Read(record, "MaxVMsPowerOn");
            host.FreePowerOnVMQuota = ColumnReader<int>.Read(record, "FreePowerOnVMQuota");
            // Used quota is the powered-on count, the same column as NumOfVMsPoweredOn.
            host.UsedPowerOnVMQuota = ColumnReader<int>.Read(record, "NumOfVMsPoweredOn");
            host.PercentFreePowerOnVMQuota = ColumnReader<int>.Read(record, "PercentFreePowerOnVMQuota");
            host.PercentUsedPowerOnVMQuota = ColumnReader<int>.Read(record, "PercentUsedPowerOnVMQuota");


            host.CreateVMQuota = ColumnReader<int>.Read(record, "MaxVMsCreate");
            host.FreeCreateVMQuota = ColumnReader<int>.Read(record, "FreeCreateVMQuota");
            // Used create quota is the created count, the same column as NumOfVMsCreated.
            host.UsedCreateVMQuota = ColumnReader<int>.Read(record, "NumOfVMsCreated");
            host.PercentFreeCreateVMQuota = ColumnReader<int>.Read(record, "PercentFreeCreateVMQuota");
            host.PercentUsedCreateVMQuota = ColumnReader<int>.Read(record, "PercentUsedCreateVMQuota");


            // The memory figures are all taken straight from the view. None of them is computed
            // from the others in this method.
            host.ReservedMemoryMB = ColumnReader<long>.Read(record, "HostReservedMemoryMB");
            host.UnreservedMemoryMB = ColumnReader<long>.Read(record, "HostUnreservedMemoryMB");
            host.UsedMemoryMB = ColumnReader<long>.Read(record, "HostUsedMemoryMB");
            host.FreeMemoryMB = ColumnReader<long>.Read(record, "HostFreeMemoryMB");
            host.PercentMemoryReserved = ColumnReader<int>.Read(record, "PercentMemoryReserved");
            host.PercentMemoryAllocated = ColumnReader<int>.Read(record, "PercentMemoryAllocated");
            host.PercentMemoryFree = ColumnReader<int>.Read(record, "PercentMemoryFree");


            host.ReservedStorageGB = ColumnReader<long>.Read(record, "HostReservedStorageGB");
            host.UnreservedStorageGB = ColumnReader<long>.Read(record, "HostUnreservedStorageGB");
            host.AllocatedStorageGB = ColumnReader<long>.Read(record, "HostUsedStorageGB");
            host.FreeStorageGB = ColumnReader<long>.Read(record, "HostFreeStorageGB");
            host.PercentStorageReserved = ColumnReader<int>.Read(record, "PercentStorageReserved");
            host.PercentStorageAllocated = ColumnReader<int>.Read(record, "PercentStorageAllocated");
            host.PercentStorageFree = ColumnReader<int>.Read(record, "PercentStorageFree");
            // UsedStorageGB reads the clone storage column, not HostUsedStorageGB, which feeds
            // AllocatedStorageGB.
            host.UsedStorageGB = ColumnReader<long>.Read(record, "HostUsedFlCloneStorageGB");
            host.StorageSavingsGB = ColumnReader<long>.Read(record, "HostFlCloneStorageSavingsGB");
            host.PercentStorageUsed = ColumnReader<int>.Read(record, "HostPercentUsedFlConeStorage");
            host.PercentateSpaceEfficiency = ColumnReader<int>.Read(record, "HostPercentSpaceEfficiency");

        }

        #endregion

        #region …“Protected Members

        /// <summary>
        /// This returns SQL text rather than a procedure name, the same query HostCapacityManager
        /// uses.
        /// </summary>
        protected override string SelectProcName()
        {
            return "SELECT * FROM HostCapacityView";
        }

        #endregion

        #region …“IRecordManager

        /// <summary>
        /// Insert goes through Update, so it always throws.
        /// </summary>
        public override void Insert(HostReservationScreenInfo host)
        {
            Update(host);
        }

        public override void Update(HostReservationScreenInfo host)
        {
            // This throws unconditionally, so the transaction in HostFullManager and its child
            // reconciliations are never reached for this type.
            throw new ApplicationException("Insert of HostCapacityInfo object not allowed");
        }

        #endregion
    }
}
