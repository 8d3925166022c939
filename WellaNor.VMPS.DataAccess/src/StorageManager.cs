/*
 * Maps storage rows to Storage objects and writes them back through one procedure that both
 * inserts and updates. It also reconciles a storage array's storages with a freshly collected
 * list. To do so it loads the array's current storages with the select procedure and detaches each
 * one whose UniqueID is missing from the new list by clearing its StorageArrayID. It then writes
 * every storage in the new list through Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common.Utils;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
	class StorageManager : RecordManager<Storage>
	{
		/// <summary>
		/// ReadInstance a storage create request from database record.
		/// </summary>
		/// <param name="record">the data record for database query result.</param>
		/// <param name="storage">return storage create request entity object.</param>
		public override void ReadInstance(IDataRecord record, ref Storage storage)
		{
			// Keeps the given storage only when its ID matches the StorageID column; otherwise it
			// creates a new one before filling all fields.
			if (storage == null || storage.ID != ColumnReader<Guid>.Read(record, "StorageID"))
			{
				storage = new Storage();
			}
			storage.ID = ColumnReader<Guid>.Read(record, "StorageID");
			storage.Name = ColumnReader<string>.Read(record, Columns.StorageName);
			storage.UniqueID = ColumnReader<string>.Read(record, "StorageUniqueID");
			storage.DeviceName = ColumnReader<string>.Read(record, "StorageDevice");
			storage.TotalCapacityInGB = ColumnReader<long>.Read(record, "StorageTotalCapacityGB");
			storage.FreeCapacityInGB = ColumnReader<long>.Read(record, "StorageFreeCapacityGB");
			// The type is stored as a byte and converted to the StorageType enum; the array ID is
			// read from the management endpoint column.
			storage.Type = EnumUtils.NumToEnum<StorageType>(ColumnReader<byte>.Read(record, Columns.StorageTypeID));
			storage.StorageArrayID = ColumnReader<Guid>.Read(record, Columns.ManagementEndpointID);
			storage.IsFileLevelCloneInstalled = ColumnReader<bool>.Read(record, Columns.IsFileLevelCloneInstalled);
            storage.VolumeSaving = ColumnReader<decimal>.Read(record, Columns.VolumeSaving);
		}

		protected override SqlParameter BindId(Guid ID)
		{
			return new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StorageID, ID);
		}

		protected override SqlParameter BindName(string name)
		{
			return new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StorageName, name);
		}

		protected override SqlParameter[] BindParameters(Storage storage)
		{
			return new SqlParameter[] { 
                BindId(storage.ID),
                new SqlParameter("@StorageUniqueID", storage.UniqueID),
                new SqlParameter("@StorageDevice", storage.DeviceName),
                new SqlParameter("@StorageTotalCapacityGB", storage.TotalCapacityInGB),
                new SqlParameter("@StorageFreeCapacityGB", storage.FreeCapacityInGB),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StorageTypeID, storage.Type),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StorageName, storage.Name),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.StorageArrayID, storage.StorageArrayID),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.IsFileLevelCloneInstalled, storage.IsFileLevelCloneInstalled),
                new SqlParameter(WellaNor.VMPS.DataAccess.Parameters.VolumeSaving, storage.VolumeSaving)
            };
		}

		protected override string InsertProcName()
		{
			return WellaNor.VMPS.DataAccess.StoredProcedures.InsertUpdateStorage;
		}

		/// <summary>
		/// Insert and Update share one procedure, so both paths send the same parameter set.
		/// </summary>
		protected override string UpdateProcName()
		{
			return WellaNor.VMPS.DataAccess.StoredProcedures.InsertUpdateStorage;
		}

		protected override string DeleteProcName()
		{
			return WellaNor.VMPS.DataAccess.StoredProcedures.DeleteStorage;
		}

		protected override string SelectProcName()
		{
			return WellaNor.VMPS.DataAccess.StoredProcedures.SelectStorage;
		}

		internal List<Storage> EnumerateByStorageArray(Guid guid)
		{
			// Runs the select procedure with only the array ID bound, so the result is whatever
			// that procedure returns for the array.
			return ConnectionFactory<Storage>.ExecuteReader(this, StoredProcedures.SelectStorage, new SqlParameter(Parameters.StorageArrayID, guid));
		}

		internal void ReconcileStorageByArray(Guid storageArrayID, List<Storage> storages)
		{
			List<Storage> existingStorages = EnumerateByStorageArray(storageArrayID);
			// Keyed by UniqueID. If the incoming list repeats an ID, the last storage wins for the
			// lookup, but all of them are still written in the last loop.
			Dictionary<string, Storage> foundStorages = new Dictionary<string, Storage>();
			if (storages != null)
			{
				foreach (Storage storage in storages)
				{
					foundStorages[storage.UniqueID] = storage;
				}
			}

			// Example: stored A, B and C with incoming B, C and D gives A a cleared array ID and
			// one Update, then B, C and D are each updated. A null incoming list detaches every
			// stored storage.
			foreach (Storage existingStorage in existingStorages)
			{
				if (!foundStorages.ContainsKey(existingStorage.UniqueID))
				{
					existingStorage.StorageArrayID = Guid.Empty;
					Update(existingStorage);
				}
			}

			if (storages != null)
			{
				foreach (Storage storage in storages)
				{
					Update(storage);
				}
			}
		}
	}
}
