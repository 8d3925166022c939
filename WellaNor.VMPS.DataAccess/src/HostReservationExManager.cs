/*
 * Loads and saves extended host reservations, which carry their group, host, resource pool, NICs
 * and storage reservations. ReadInstance builds on the plain reservation reader and then makes
 * separate DAO calls for each related object, so every row costs several more queries. Insert and
 * Update first read the NICs and storage reservations as they are stored. Inside one transaction
 * scope they then create any pool, NIC or storage entries implied by the name fields, save the
 * reservation, reconcile both lists against those originals and save the properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostReservationExManager<T>: HostReservationManager<T> where T : HostReservationEx
    {
      #region RecordReader Members

      public override void ReadInstance(IDataRecord record, ref T hostReservationEx)
      {
        // Derived managers create their own subtype before calling here, so with matching IDs this
        // branch is skipped and no cast to a subtype is attempted.
        if (hostReservationEx == null
          || hostReservationEx.ID != ColumnReader<Guid>.Read(record, "HostReservationID"))
        {
            hostReservationEx = (T)new HostReservationEx();
            hostReservationEx.ID = ColumnReader<Guid>.Read(record,"HostReservationID");
        }

        // The base keeps this instance because its ID now matches the row, and fills every plain
        // reservation column, including GroupID, HostID and ResourcePoolID, which the lookups
        // below depend on.
        base.ReadInstance( record, ref hostReservationEx );
        hostReservationEx.Group = DaoFactory.GetGroupDao().Select( hostReservationEx.GroupID );
        hostReservationEx.Host = DaoFactory.GetHostDao().Select(hostReservationEx.HostID);
        hostReservationEx.GroupName = ColumnReader<string>.Read( record, "GroupName" );
        hostReservationEx.HostName = ColumnReader<string>.Read( record, "HostName" );
        hostReservationEx.NetworkName = ColumnReader<string>.Read(record, "NetworkName");
        hostReservationEx.StoragePath = ColumnReader<string>.Read(record, "ReservationPath");

        hostReservationEx.ResourcePoolName = ColumnReader<string>.Read(record, "ResourcePoolName");
        hostReservationEx.ReservationPolicyName = ColumnReader<string>.Read(record, "ReservationPolicyName");
        // Both lists are read with separate queries keyed on the reservation ID and replace any
        // lists already on the object.
        hostReservationEx.StoragePaths = DaoFactory.GetStorageReservationDao().EnumerateByReservation(hostReservationEx.ID);
        hostReservationEx.HostNics = DaoFactory.GetHostNicDao().EnumerateByReservation(hostReservationEx.ID);
        hostReservationEx.ResourcePool = DaoFactory.GetResourcePoolDao().Select(hostReservationEx.ResourcePoolID);
        // Runs after every column and related object is set.
        LoadProperties(hostReservationEx);
      }

      #endregion

        /// <summary>
        /// Saves the HostReservationEx object within a transaction.
        /// </summary>
        public override void Insert(T hostReservationEx)
        {
            // The originals are read before the transaction scope opens, and they are the baseline
            // the reconcile calls use to work out what was added or removed.
            List<HostNic> originalHostNics = DaoFactory.GetHostNicDao().EnumerateByReservation(hostReservationEx.ID);
            List<StorageReservation> originalStorageReservations = DaoFactory.GetStorageReservationDao().EnumerateByReservation(hostReservationEx.ID);

            // Disposing the scope without reaching Complete aborts it, so if any step below
            // throws, none of the work done inside the scope is committed.
            TransactionScope transaction = TransactionScopeFactory.Create();
            try
            {
                // Must run before the base save so that a resource pool ID it creates is in the
                // saved parameters and the NIC and storage entries it adds are part of the
                // reconcile.
                UpdateFromNames(hostReservationEx);
                base.Insert(hostReservationEx);

                // Reconciles against the ID as it stands after the base save, comparing the
                // object's current NICs with the stored originals.
                DaoFactory.GetHostNicDao().ReconcileReservationHostNics(
                    hostReservationEx.ID, hostReservationEx.HostNics, originalHostNics);

                DaoFactory.GetStorageReservationDao().ReconcileHostReservationStorage(
                    hostReservationEx.ID, hostReservationEx.StoragePaths, originalStorageReservations);

                UpdateProperties(hostReservationEx);

                // Complete is reached only if every earlier step returned normally.
                transaction.Complete();
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as Insert, calling the base Update instead of the base Insert.
        /// </summary>
        public override void Update(T hostReservationEx)
        {
            List<HostNic> originalHostNics = DaoFactory.GetHostNicDao().EnumerateByReservation(hostReservationEx.ID);
            List<StorageReservation> originalStorageReservations = DaoFactory.GetStorageReservationDao().EnumerateByReservation(hostReservationEx.ID);

            TransactionScope transaction = TransactionScopeFactory.Create();
            try
            {
                UpdateFromNames(hostReservationEx);
                base.Update(hostReservationEx);

                DaoFactory.GetHostNicDao().ReconcileReservationHostNics(
                    hostReservationEx.ID, hostReservationEx.HostNics, originalHostNics);

                DaoFactory.GetStorageReservationDao().ReconcileHostReservationStorage(
                    hostReservationEx.ID, hostReservationEx.StoragePaths, originalStorageReservations);

                UpdateProperties(hostReservationEx);

                transaction.Complete();
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Updates the reservation and create any new objects need (resource pool, storage reservation)
        /// </summary>
        private void UpdateFromNames(HostReservationEx res)
        {

            // A pool is created only when a name is given and neither a pool object nor a pool ID
            // is set, so an existing pool is never replaced by name.
            if (!string.IsNullOrEmpty(res.ResourcePoolName) && (res.ResourcePool == null && res.ResourcePoolID == Guid.Empty))
            {
                ResourcePool pool = new ResourcePool();
                pool.Name = res.ResourcePoolName;
                pool.HostID = res.HostID;
                // The pool ID is copied after Insert, so the reservation picks up whatever ID
                // Insert leaves on the pool.
                DaoFactory.GetResourcePoolDao().Insert(pool);
                res.ResourcePool = pool;
                res.ResourcePoolID = pool.ID;

            }

            // Only when the NIC list is empty does a network name produce a new NIC on the
            // reservation's host; otherwise the name is ignored.
            if (!string.IsNullOrEmpty(res.NetworkName) && res.HostNics.Count == 0)
            {
                HostNic nic = new HostNic();
                // The network name is used as the NIC's name, network name and unique ID.
                nic.Name = nic.NetworkName = nic.UniqueID = res.NetworkName;
                nic.HostID = res.HostID;
                DaoFactory.GetHostNicDao().Insert(nic);
                res.HostNics.Add(nic);
            }

            // As with the NIC, a storage path is turned into a storage reservation only when the
            // list is empty.
            if (!string.IsNullOrEmpty(res.StoragePath) && res.StoragePaths.Count == 0)
            {
                StorageReservation resStorage = new StorageReservation();
                resStorage.HostReservationID = res.ID;
                resStorage.Name = resStorage.StoragePath = res.StoragePath;

                resStorage.Storage = new HostStorage();
                // The host storage gets a new random ID here, and its name, path, unique ID and
                // device name are all the storage path.
                resStorage.Storage.ID = Guid.NewGuid();
                resStorage.Storage.Name = resStorage.Storage.StoragePath = res.StoragePath;
                resStorage.MaxCapacityInGB = res.StorageInGB;
                resStorage.MaxVMsQuota = res.VirtualMachineQuota;
                resStorage.Storage.HostID = res.HostID;
                resStorage.Storage.UniqueID = resStorage.Storage.DeviceName = resStorage.Storage.Name;

                // The new storage reservation is not inserted here; it is only added to the list,
                // which the reconcile step in Insert or Update then persists.
                res.StoragePaths.Add(resStorage);
            }

        }
    }
}
