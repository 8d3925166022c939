namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// This is the class for Host to Storage data access
    /// </summary>
    internal class HostToStorageManager : RecordManager<HostStorage>
    {
        /// <summary>
        /// Data reader wrapper for <see cref="HostStorage"/>
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/></param>
        /// <param name="hostToStorage">The hostToStorage<see cref="HostStorage"/></param>
        public override void ReadInstance(IDataRecord record, ref HostStorage hostToStorage)
        {
            // A new object is made when none is supplied or the row is for a different host
            // storage ID.
            if (hostToStorage == null || hostToStorage.ID != ColumnReader<Guid>.Read(record, "HostToStorageID"))
            {
                hostToStorage = new HostStorage();
            }

            hostToStorage.ID = ColumnReader<Guid>.Read(record, "HostToStorageID");
            hostToStorage.HostID = ColumnReader<Guid>.Read(record, "HostID");
            hostToStorage.StorageID = ColumnReader<Guid>.Read(record, "StorageID");
            hostToStorage.StoragePath = ColumnReader<string>.Read(record, "StoragePath");
            hostToStorage.Type = ColumnReader<StorageType>.Read(record, "StorageTypeID");
            hostToStorage.StorageArrayID = ColumnReader<Guid>.Read(record, "ManagementEndpointID");
            hostToStorage.IsFileLevelCloneInstalled = ColumnReader<bool>.Read(record, "IsFileLevelCloneInstalled");
            // The column is read as a long and only the value 1 counts as deleted; any other
            // value, including 0, means not deleted.
            hostToStorage.IsDeleted = ColumnReader<long>.Read(record, "IsDeleted") == 1;
            hostToStorage.Name = ColumnReader<string>.Read(record, "StorageName");
            hostToStorage.UniqueID = ColumnReader<string>.Read(record, "StorageUniqueID");
            hostToStorage.DeviceName = ColumnReader<string>.Read(record, "StorageDevice");
            hostToStorage.TotalCapacityInGB = ColumnReader<long>.Read(record, "StorageTotalCapacityGB");
            hostToStorage.FreeCapacityInGB = ColumnReader<long>.Read(record, "StorageFreeCapacityGB");
            hostToStorage.VolumeSaving = ColumnReader<decimal>.Read(record, "VolumeSaving");
            hostToStorage.ReservedCapacityInGB = ColumnReader<long>.Read(record, "ReservedCapacityInGB");
            hostToStorage.ReservedUsedCapacityInGB = ColumnReader<long>.Read(record, "ReservedUsedCapacityInGB");
            hostToStorage.HostStorageReservationPolicyID = ColumnReader<Guid>.Read(record, "HostStorageReservationPolicyID");
        }

        /// <summary>
        /// Get the describe the id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The <see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@HostToStorageID", ID);
        }

        /// <summary>
        /// Return a collection of SqlParameter encapsulating the current values of the given HostStorage object.
        /// </summary>
        /// <param name="hostToStorage">The hostToStorage<see cref="HostStorage"/></param>
        /// <returns>The <see cref="SqlParameter[]"/></returns>
        protected override SqlParameter[] BindParameters(HostStorage hostToStorage)
        {
            // An empty StorageID is replaced with a new Guid before binding, so saving never sends
            // an empty storage ID; note this changes the passed object.
            if (hostToStorage.StorageID == Guid.Empty)
            {
                hostToStorage.StorageID = Guid.NewGuid();
            }

            return new[]
            {
                this.BindId(hostToStorage.ID),
                new SqlParameter("@HostID", hostToStorage.HostID),
                new SqlParameter("@StorageID", hostToStorage.StorageID),
                new SqlParameter("@StoragePath", hostToStorage.StoragePath),
                new SqlParameter("@StorageUniqueID", hostToStorage.UniqueID),
                new SqlParameter("@StorageDevice", hostToStorage.DeviceName),
                new SqlParameter("@StorageTotalCapacityGB", hostToStorage.TotalCapacityInGB),
                new SqlParameter("@StorageFreeCapacityGB", hostToStorage.FreeCapacityInGB),
                new SqlParameter("@StorageTypeID", hostToStorage.Type),
                new SqlParameter("@StorageName", hostToStorage.Name),
                new SqlParameter("@StorageArrayID", hostToStorage.StorageArrayID),
                new SqlParameter("@IsFileLevelCloneInstalled", hostToStorage.IsFileLevelCloneInstalled),
                new SqlParameter("@VolumeSaving", hostToStorage.VolumeSaving),
                new SqlParameter("@Flags", hostToStorage.Flags),
                new SqlParameter("@HostStorageReservationPolicyID", hostToStorage.HostStorageReservationPolicyID)
            };
        }

        /// <summary>
        /// Stored procedure name for Host-to-Storage insert.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateHostToStorage";
        }

        /// <summary>
        /// Stored procedure name for Host-to-Storage update.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHostToStorage";
        }

        /// <summary>
        /// Stored procedure name for Host-to-Storage delete.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteHostToStorage";
        }

        /// <summary>
        /// Stored procedure name for Host-to-Storage select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHostToStorage";
        }

        /// <summary>
        /// Select all the storage associated with a host by host ID.
        /// </summary>
        /// <param name="hostID">The hostID<see cref="Guid"/></param>
        /// <returns>The <see cref="List{HostStorage}"/></returns>
        internal List<HostStorage> EnumerateByHost(Guid hostID)
        {
            // Same select procedure filtered by host instead of row ID.
            return ConnectionFactory<HostStorage>.ExecuteReader(
                this,
                "usp_SelectHostToStorage",
                new SqlParameter("@HostID", hostID));
        }

        /// <summary>
        /// Method to lookup Host storage by Host id and path.
        /// </summary>
        /// <param name="hostID">The hostID<see cref="Guid"/></param>
        /// <param name="storagePath">The storagePath<see cref="string"/></param>
        /// <returns>Host storage<see cref="List{HostStorage}"/></returns>
        internal List<HostStorage> FindHostStorageByHostAndPath(Guid hostID, string storagePath)
        {
            // Path is passed alongside host, so the procedure is expected to narrow results to
            // that path; a list is returned since more than one row may match.
            return ConnectionFactory<HostStorage>.ExecuteReader(
                this,
                "usp_SelectHostToStorage",
                new SqlParameter("@HostID", hostID),
                new SqlParameter("@StoragePath", storagePath));
        }

        /// <summary>
        /// This method will reconcile the storage in the database from the provided set of new storage objects.
        /// If an existing storage matches none of the new ones by path or by unique ID,
        /// it will be removed from the database.
        /// Every new storage has its flags cleared and
        /// is updated in the database.
        /// </summary>
        /// <param name="hostID">The host identifier.</param>
        /// <param name="storages">The list of new storage objects.</param>
        internal void ReconcileHostStorage(Guid hostID, List<HostStorage> storages)
        {
            // storages must not be null; the LINQ below enumerates it for every old storage, so
            // cost grows with old times new count.
            var oldStorages = this.EnumerateByHost(hostID);
            // An old storage is kept if either its path or its unique ID still appears; it is
            // deleted only when both are gone, so a renamed path with the same unique ID survives.
            var missingStorages = oldStorages.Where(hs => !storages.Select(s => s.StoragePath).Contains(hs.StoragePath) && !storages.Select(s => s.UniqueID).Contains(hs.UniqueID)).ToList();
            foreach (var storage in missingStorages)
            {
                this.Delete(storage.ID);
            }

            foreach (var storage in storages)
            {
                // Flags are reset on every reported storage before saving, so any flag set earlier
                // is cleared on each reconcile.
                storage.Flags = 0;
                this.Update(storage);
            }
        }
    }
}
