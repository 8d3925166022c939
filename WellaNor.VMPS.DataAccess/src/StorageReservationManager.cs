namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// This is the class for Host reservation to Storage data access
    /// </summary>
    /// <typeparam name="T">type of connection</typeparam>
    internal class StorageReservationManager<T> : RecordManager<T> where T : StorageReservation
    {
        /// <summary>
        /// Data reader wrapper for <see cref="StorageReservation"/>
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/></param>
        /// <param name="storageReservation">The storageReservation<see cref="T"/></param>
        public override void ReadInstance(IDataRecord record, ref T storageReservation)
        {
            // A fresh instance is made when none is passed in or the record belongs to a different
            // row, so that columns from one row never overwrite another reservation object.
            if (storageReservation == null || storageReservation.ID != ColumnReader<Guid>.Read(record, "HostReservationToStorageID"))
            {
                // The cast only holds when T is StorageReservation itself; a derived T must build
                // its own instance before calling this method, as StorageReservationExManager
                // does.
                storageReservation = (T)new StorageReservation();
            }

            storageReservation.ID = ColumnReader<Guid>.Read(record, "HostReservationToStorageID");
            storageReservation.HostReservationID = ColumnReader<Guid>.Read(record, "HostReservationID");
            storageReservation.MaxVMsQuota = ColumnReader<int>.Read(record, "MaxVMsAttachedStorage");
            storageReservation.Priority = ColumnReader<int>.Read(record, "ReservationPriority");
            storageReservation.Enabled = ColumnReader<bool>.Read(record, "Enabled");
            storageReservation.MaxCapacityInGB = ColumnReader<long>.Read(record, "MaxCapacity");
            storageReservation.HostToStorageID = ColumnReader<Guid>.Read(record, "HostToStorageID");
            storageReservation.IsFileLevelCloneEnabled = ColumnReader<bool>.Read(record, "IsFileLevelCloneEnabled");
            storageReservation.HostStorageReservationPolicyID = ColumnReader<Guid>.Read(record, "HostStorageReservationPolicyID");
            // Each reservation read triggers a separate select for its host storage, so reading a
            // list of N reservations issues N further stored procedure calls.
            storageReservation.Storage = DaoFactory.GetHostStorageDao().Select(storageReservation.HostToStorageID);
        }

        /// <summary>
        /// Get the describe the id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The <see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            // The parameter name must match the ID parameter of every stored procedure used by
            // this manager.
            return new SqlParameter("@HostReservationToStorageID", ID);
        }

        /// <summary>
        /// Return a collection of SqlParameter encapsulating the current values of the given Host/StorageReservation object.
        /// </summary>
        /// <param name="storageReservation">The storageReservation<see cref="T"/></param>
        /// <returns>The <see cref="SqlParameter[]"/></returns>
        protected override SqlParameter[] BindParameters(T storageReservation)
        {
            // Parameter names must match the stored procedure signature; the procedure binds by
            // name, so order here does not matter but spelling does.
            return new SqlParameter[]
            {
                this.BindId(storageReservation.ID),
                new SqlParameter("@HostReservationID", storageReservation.HostReservationID),
                new SqlParameter("@MaxVMsAttachedStorage", storageReservation.MaxVMsQuota),
                new SqlParameter("@ReservationPriority", storageReservation.Priority),
                new SqlParameter("@Enabled", storageReservation.Enabled),
                new SqlParameter("@MaxCapacity", storageReservation.MaxCapacityInGB),
                new SqlParameter("@HostToStorageID", storageReservation.HostToStorageID),
                new SqlParameter("@IsFileLevelCloneEnabled", storageReservation.IsFileLevelCloneEnabled),
                new SqlParameter("@HostStorageReservationPolicyID", storageReservation.HostStorageReservationPolicyID)
            };
        }

        /// <summary>
        /// Stored procedure name for StorageReservation insert.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string InsertProcName()
        {
            // Insert and update share one procedure, which decides between them itself, so an
            // insert of an existing ID acts as an update.
            return "usp_InsertUpdateHostReservationToStorage";
        }

        /// <summary>
        /// Stored procedure name for StorageReservation update.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHostReservationToStorage";
        }

        /// <summary>
        /// Stored procedure name for StorageReservation delete.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteHostReservationToStorage";
        }

        /// <summary>
        /// Stored procedure name for StorageReservation select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHostReservationToStorage";
        }

        /// <summary>
        /// Select all the Storage Reservation by Reservation ID
        /// </summary>
        /// <param name="reservationID">The reservationID<see cref="Guid"/></param>
        /// <returns>The <see cref="List{StorageReservation}"/></returns>
        internal List<StorageReservation> EnumerateByReservation(Guid reservationID)
        {
            // The same select procedure is reused with a reservation filter instead of the row ID,
            // so it must accept either parameter.
            return ConnectionFactory<StorageReservation>.ExecuteReader(
                DaoFactory.GetStorageReservationDao(),
                this.SelectProcName(),
                new SqlParameter("@HostReservationID", reservationID));
        }

        /// <summary>
        /// Method to perform update operation based on ID.
        /// </summary>
        /// <param name="instance">The instance<see cref="T"/></param>
        public override void Update(T instance)
        {
            // The host storage is saved first because the reservation row refers to it through
            // HostToStorageID; saving the storage may assign its ID, which is then copied across
            // before the reservation is written.
            DaoFactory.GetHostStorageDao().Update(instance.Storage);
            instance.HostToStorageID = instance.Storage.ID;
            base.Update(instance);
        }

        /// <summary>
        /// Method to insert host reservation storage.
        /// </summary>
        /// <param name="instance">The instance<see cref="T"/></param>
        public override void Insert(T instance)
        {
            // Same ordering as Update: the storage row must exist before the reservation that
            // points to it is inserted. Insert also goes through Update on the storage, which is
            // harmless because both use the shared insert/update procedure.
            DaoFactory.GetHostStorageDao().Update(instance.Storage);
            instance.HostToStorageID = instance.Storage.ID;
            base.Insert(instance);
        }

        /// <summary>
        /// This method will reconcile the Host storage Reservation to storage in the database from the provided sets of new and existing storage reservation.
        /// </summary>
        /// <param name="reservationID">The reservationID<see cref="Guid"/></param>
        /// <param name="storageReservations">The storageReservations<see cref="List{StorageReservation}"/></param>
        /// <param name="existingStorageReservations">The existingStorageReservations<see cref="List{StorageReservation}"/></param>
        internal void ReconcileHostReservationStorage(Guid reservationID, List<StorageReservation> storageReservations, List<StorageReservation> existingStorageReservations)
        {
            // Keyed by ID so lookups are constant time; if the new list holds duplicate IDs, the
            // last one wins here but every copy is still saved below.
            Dictionary < Guid, StorageReservation > newHostReservationStorageDictionary = new Dictionary<Guid, StorageReservation>();

            // A null new list is treated as empty, so every existing reservation is then deleted.
            if (storageReservations != null)
            {
                foreach (StorageReservation newStorageReservation in storageReservations)
                {
                    newHostReservationStorageDictionary[newStorageReservation.ID] = newStorageReservation;
                }
            }

            if (existingStorageReservations != null)
            {
                foreach (StorageReservation existingStorageReservation in existingStorageReservations)
                {
                    // Existing reservations absent from the new list are deleted before any save,
                    // so a removed reservation never lingers after the new set is written.
                    if (!newHostReservationStorageDictionary.ContainsKey(existingStorageReservation.ID))
                    {
                        Delete(existingStorageReservation.ID);
                    }
                }
            }

            if (storageReservations != null)
            {
                foreach (StorageReservation hostReservationStorage in storageReservations)
                {
                    // Every reservation in the new list is saved through Update, which also saves
                    // its storage; the shared insert/update procedure covers both new and existing
                    // rows.
                    Update((T)hostReservationStorage);
                }
            }
        }
    }

    /// <summary>
    /// This is the class for Storage Reservation Extended data access.
    /// </summary>
    internal class StorageReservationExManager : StorageReservationManager<StorageReservationEx>
    {
        /// <summary>
        /// Data reader wrapper for <see cref="StorageReservationEx"/>
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/></param>
        /// <param name="storageReservation">The storageReservation<see cref="StorageReservationEx"/></param>
        public override void ReadInstance(IDataRecord record, ref StorageReservationEx storageReservation)
        {
            // The derived type is created here so the base method sees a non-null instance with a
            // matching ID and skips its own cast, which would fail for this type.
            if (storageReservation == null || storageReservation.ID != ColumnReader<Guid>.Read(record, "HostReservationToStorageID"))
            {
                storageReservation = new StorageReservationEx();
            }

            // The ID is set before calling the base so the base ID comparison matches and keeps
            // this instance.
            storageReservation.ID = ColumnReader<Guid>.Read(record, "HostReservationToStorageID");
            base.ReadInstance(record, ref storageReservation);
            // Read after the base fields; this column is only present in the usage select
            // procedure used by this class.
            storageReservation.UsedCapacityInGB = ColumnReader<long>.Read(record, "UsedCapacityInGB");
        }

        /// <summary>
        /// Get the describe the id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The <see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@HostReservationToStorageID", ID);
        }

        /// <summary>
        /// Stored procedure name for StorageReservationEx select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHostReservationToStorageWithUsage";
        }

        /// <summary>
        /// Select all the Storage Reservation by Reservation ID
        /// </summary>
        /// <param name="reservationID">The reservationID<see cref="Guid"/></param>
        /// <returns>The <see cref="List{StorageReservationEx}"/></returns>
        internal List<StorageReservationEx> EnumerateByReservation(Guid reservationID)
        {
            // Uses the extended DAO so rows are read with ReadInstance of this class and include
            // the used capacity.
            return ConnectionFactory<StorageReservationEx>.ExecuteReader(
                DaoFactory.GetStorageReservationExDao(),
                this.SelectProcName(),
                new SqlParameter("@HostReservationID", reservationID));
        }
    }
}
