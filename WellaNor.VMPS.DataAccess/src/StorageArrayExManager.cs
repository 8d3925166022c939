/*
 * Extends the storage array manager with the array's storages. Each read also loads the array's
 * storages. Each insert or update writes the array row and then reconciles its storage list, both
 * inside one transaction.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data;
using System.Transactions;

namespace WellaNor.VMPS.DataAccess
{
    internal class StorageArrayExManager : StorageArrayManager<StorageArrayEx>
    {
        public override void ReadInstance(IDataRecord record, ref StorageArrayEx storageArray)
        {
            if (storageArray == null || storageArray.ID != ColumnReader<Guid>.Read(record, "StorageArrayID"))
            {
                storageArray = new StorageArrayEx();
                storageArray.ID = ColumnReader<Guid>.Read(record, "StorageArrayID");
            }

            base.ReadInstance(record, ref storageArray);
            // Runs one more query per row to fill Storages, on top of the credential query made by
            // the base ReadInstance.
            storageArray.Storages = DaoFactory.GetStorageDao().EnumerateByStorageArray(storageArray.ID);
        }

        public override void Insert(StorageArrayEx storageArray)
        {
            // Insert and update are the same operation here, as they are in the base class.
            Update(storageArray);
        }

        public override void Update(StorageArrayEx storageArray)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                base.Update(storageArray);
                DaoFactory.GetStorageDao().ReconcileStorageByArray(storageArray.ID, storageArray.Storages);

                scope.Complete();
            }
        }
    }
}
