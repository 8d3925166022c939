using System;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using System.Transactions;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Insert and Update both go through Update, because one procedure creates or overwrites the
    /// row.
    /// </summary>
    internal class StorageArrayManager<T> : RecordManager<T> where T : StorageArray 
    {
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
            Update(storageArray);
        }

        public override void Update(T storageArray)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {
                // The credential is saved before the array row that refers to it, in the same
                // transaction.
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
