/*
 * Handles storage arrays through two DAOs from DaoFactory, one for StorageArray and one for
 * StorageArrayEx. Plain methods call the DAO directly. WithRetry variants run the same call inside
 * RetryTransactionException.RetryIfNecessary and capture any result in a local. Enumeration passes
 * a list of array names to the DAO.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WellaNor.Common;
using WellaNor.Common.Exceptions;
using WellaNor.VMPS.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    public partial class DataAccessLayer
    {
        #region Methods

        public static void InsertStorageArray(StorageArray storageArray)
        {
            var manager = DaoFactory.GetStorageArrayDao();
            manager.Insert(storageArray);
        }

        public static void UpdateStorageArray(StorageArray storageArray)
        {
            var manager = DaoFactory.GetStorageArrayDao();
            manager.Update(storageArray);
        }

        public static void DeleteStorageArrayWithRetry(Guid storageArrayID)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                // Delete goes to the base StorageArray DAO, inside the retry.
                DaoFactory.GetStorageArrayDao().Delete(storageArrayID);
            }));
        }

        public static List<StorageArray> EnumerateStorageArrays(List<string> storageArrayNames)
        {
            // Makes the same DAO call as EnumerateStorageArray further down.
            return DaoFactory.GetStorageArrayDao().Enumerate(storageArrayNames);
        }

        public static void InsertStorageArrayEx(StorageArrayEx StorageArray)
        {
            DaoFactory.GetStorageArrayExDao().Insert(StorageArray);
        }

        /// <summary>
        /// Takes a StorageArrayEx and updates it through the StorageArrayEx DAO.
        /// </summary>
        public static void UpdateStorageArrayWithRetry(StorageArrayEx StorageArray)
        {
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                DaoFactory.GetStorageArrayExDao().Update(StorageArray);
            }));
        }

        public static void UpdateStorageArrayExsWithRetry(List<StorageArrayEx> StorageArrays)
        {
            // Each array gets its own retried update with no shared transaction, so arrays updated
            // before a failure stay updated. A null list throws NullReferenceException at the
            // foreach.
            foreach (StorageArrayEx StorageArray in StorageArrays)
            {
                UpdateStorageArrayWithRetry(StorageArray);
            }
        }

        public static List<StorageArray> EnumerateStorageArray(List<string> StorageArrays)
        {
            var StorageArrayManager = DaoFactory.GetStorageArrayDao();
            return StorageArrayManager.Enumerate(StorageArrays);
        }

        /// <summary>
        /// Uses the StorageArrayEx DAO and returns the Ex type for the same name filter.
        /// </summary>
        public static List<StorageArrayEx> EnumerateStorageArrayEx(List<string> StorageArrays)
        {
            var StorageArrayManager = DaoFactory.GetStorageArrayExDao();
            return StorageArrayManager.Enumerate(StorageArrays);
        }

        public static StorageArrayEx LoadStorageArrayEx(Guid StorageArrayID)
        {
            var manager = DaoFactory.GetStorageArrayExDao();
            return manager.Select(StorageArrayID);
        }

        public static StorageArrayEx LoadStorageArrayExWithRetry(Guid storageArrayID)
        {
            // Stays null unless the lambda reaches the assignment.
            StorageArrayEx storageArray = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                storageArray = LoadStorageArrayEx(storageArrayID);
            }));
            return storageArray;
        }

        public static StorageArray LoadStorageArray(Guid StorageArrayID)
        {
            var manager = DaoFactory.GetStorageArrayDao();
            return manager.Select(StorageArrayID);
        }

        public static StorageArray LoadStorageArrayWithRetry(Guid storageArrayID)
        {
            // Uses the same capture pattern as LoadStorageArrayExWithRetry, for the base type.
            StorageArray storageArray = null;
            RetryTransactionException.RetryIfNecessary(new Action(() =>
            {
                storageArray = LoadStorageArray(storageArrayID);
            }));
            return storageArray;
        }
        #endregion
    }
}
