/*
 * Generic persistence for storage arrays and types derived from them. It reads ID, name, unique ID
 * and credential, and binds them for a single insert-or-update stored procedure. Saving writes the
 * credential first and the array second, inside one transaction. Insert goes through Update, so
 * both paths run the same steps.
 */
using System;
using System.Data;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using System.Transactions;

namespace WellaNor.VMPS.DataAccess
{
    internal class StorageArrayManager<T> : RecordManager<T> where T : StorageArray 
    {
        /// <summary>
        /// The array's credential is loaded with one more query per row. Subclasses make their own
        /// instance first, as the "as T" cast gives null for them.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T storageArray)
        {
            if (storageArray == null || storageArray.ID != ColumnReader<Guid>.Read(record, "StorageArrayID"))
                storageArray = new StorageArray() as T;

            storageArray.ID = ColumnReader<Guid>.Read(record, "StorageArrayID");
            storageArray.Name = ColumnReader<string>.Read(record, "StorageArrayName");
            storageArray.UniqueID = ColumnReader<string>.Read(record, "StorageArrayUniqueID");
            storageArray.Credential = DaoFactory.GetCredentialDao().Select(ColumnReader<Guid>.Read(record, "CredentialID"));
        }

        protected override SqlParameter[] BindParameters(T storageArray)
        {
            return new SqlParameter[] {
                BindId(storageArray.ID),
                new SqlParameter("@StorageArrayName", storageArray.Name),
                new SqlParameter("@StorageArrayUniqueID", storageArray.UniqueID),
                new SqlParameter("@CredentialID", storageArray.Credential == null ? Guid.Empty : storageArray.Credential.ID),
            };
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@StorageArrayID", ID);
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateStorageArray";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateStorageArray";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteStorageArray";
        }

        protected override string SelectProcName()
        {
            return "usp_SelectStorageArray";
        }

        public override void Insert(T storageArray)
        {
            // Insert calls the virtual Update, so a subclass's Update override also runs for
            // inserts. StorageArrayExManager's override, for example, reconciles storages.
            Update(storageArray);
        }

        public override void Update(T storageArray)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // The credential is saved before the array row, inside one scope, and a failure in
                // either skips Complete and rolls back both. Because the scope is created as
                // Required, it joins a transaction the caller already has open.
                if (storageArray.Credential != null)
                {
                    DaoFactory.GetCredentialDao().Update(storageArray.Credential);
                }
                base.Update(storageArray);

                scope.Complete();
            }
        }
    }
}
