/*
 * Extends host persistence to a full host graph. Reading a row also loads the host's agents,
 * storages, network cards and resource pools through their DAOs. Writes save the host row and then
 * reconcile each child collection, all inside one transaction.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data;
using System.Transactions;
using System.Data.SqlClient;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostFullManager<T>
        : HostExManager<T>
        where T : HostFull
    {
        #region …“IRecordReader

        public override void ReadInstance(IDataRecord record, ref T host)
        {
            if (host == null || host.ID != ColumnReader<Guid>.Read(record, "HostID"))
            {
                host = new HostFull() as T;
                // Setting ID on the new HostFull makes HostManager.ReadInstance see a matching ID,
                // so it keeps this instance instead of creating its own.
                host.ID = ColumnReader<Guid>.Read(record, "HostID");
            }

            base.ReadInstance(record, ref host);

            // Each host read issues four further queries keyed by host.ID, so enumerating N hosts
            // costs 4N extra round trips.
            host.Agents = DaoFactory.GetAgentDao().EnumerateByHost(host.ID);
            host.Storages = DaoFactory.GetHostStorageDao().EnumerateByHost(host.ID);
            host.NetworkCards = DaoFactory.GetHostNicDao().EnumerateByHost(host.ID);
            host.ResourcePools = DaoFactory.GetResourcePoolDao().EnumerateByHost(host.ID);
            
        }
        #endregion
        #region …“IRecordManager
        public override void Insert(T host)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {

                base.Insert(host);

                DaoFactory.GetHostNicDao().ReconcileHostNics(host.ID, host.NetworkCards);
                DaoFactory.GetAgentDao().ReconcileHostAgents(host.ID, host.Agents);
                DaoFactory.GetResourcePoolDao().ReconcileHostResourcePools(host.ID, host.ResourcePools);
                DaoFactory.GetHostStorageDao().ReconcileHostStorage(host.ID,host.Storages);                

                // Complete is reached only when the base write and all four reconciles succeed. An
                // exception leaves the scope uncompleted, and disposing it rolls everything back.
                scope.Complete();

            }
        }
        public override void Update(T host)
        {
            using (TransactionScope scope = TransactionScopeFactory.Create())
            {

                base.Update(host);

                DaoFactory.GetHostNicDao().ReconcileHostNics(host.ID, host.NetworkCards);
                DaoFactory.GetAgentDao().ReconcileHostAgents(host.ID, host.Agents);
                DaoFactory.GetResourcePoolDao().ReconcileHostResourcePools(host.ID, host.ResourcePools);
                DaoFactory.GetHostStorageDao().ReconcileHostStorage(host.ID, host.Storages);

                scope.Complete();

            }
        }
        #endregion

    }
}
