namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// This is the class for Resource Pool data access
    /// </summary>
    internal class ResourcePoolManager : RecordManager<ResourcePool>
    {
        /// <summary>
        /// Data reader wrapper for <see cref="ResourcePool"/>
        /// </summary>
        /// <param name="record">The record<see cref="IDataRecord"/></param>
        /// <param name="resourcePool">The resourcePool<see cref="ResourcePool"/></param>
        public override void ReadInstance(IDataRecord record, ref ResourcePool resourcePool)
        {
            // A new object is made when none is passed in or the row ID differs.
            if (resourcePool == null || resourcePool.ID != ColumnReader<Guid>.Read(record, "ResourcePoolID"))
            {
                resourcePool = new ResourcePool();
            }

            resourcePool.ID = ColumnReader<Guid>.Read(record, "ResourcePoolID");
            resourcePool.UniqueID = ColumnReader<string>.Read(record, "ResourcePoolUniqueID");
            resourcePool.HostID = ColumnReader<Guid>.Read(record, "HostID");
            resourcePool.Name = ColumnReader<string>.Read(record, "ResourcePoolName");
            resourcePool.Description = ColumnReader<string>.Read(record, "ResourcePoolDesc");
            resourcePool.MemoryInMB = ColumnReader<int>.Read(record, "ResourcePoolMemoryMB");
            resourcePool.NumOfCPUs = ColumnReader<int>.Read(record, "ResourcePoolCPU");
        }

        /// <summary>
        /// Get the describe the id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The <see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@ResourcePoolID", ID);
        }

        /// <summary>
        /// Binds the parameters.
        /// </summary>
        /// <param name="resourcePool">The resourcePool<see cref="ResourcePool"/></param>
        /// <returns>The <see cref="SqlParameter[]"/></returns>
        protected override SqlParameter[] BindParameters(ResourcePool resourcePool)
        {
            return new[]
            {
                this.BindId(resourcePool.ID),
                new SqlParameter("@ResourcePoolUniqueID", resourcePool.UniqueID),
                new SqlParameter("@HostID", resourcePool.HostID),
                new SqlParameter("@ResourcePoolName", resourcePool.Name),
                new SqlParameter("@ResourcePoolDesc", resourcePool.Description),
                new SqlParameter("@ResourcePoolMemoryMB", resourcePool.MemoryInMB),
                new SqlParameter("@ResourcePoolCPU", resourcePool.NumOfCPUs)
            };
        }

        /// <summary>
        /// Stored procedure name for Resource Pool insert.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateResourcePool";
        }

        /// <summary>
        /// Stored procedure name for Resource Pool update.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateResourcePool";
        }

        /// <summary>
        /// Stored procedure name for Resource Pool delete.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteResourcePool";
        }

        /// <summary>
        /// Stored procedure name for Resource Pool select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectResourcePool";
        }

        /// <summary>
        /// Method to lookup Resource Pools by Host.
        /// </summary>
        /// <param name="hostID">The hostID<see cref="Guid"/></param>
        /// <returns>The <see cref="List{ResourcePool}"/></returns>
        internal List<ResourcePool> EnumerateByHost(Guid hostID)
        {
            // Same select procedure filtered by host instead of row ID.
            return ConnectionFactory<ResourcePool>.ExecuteReader(
                this,
                "usp_SelectResourcePool",
                new SqlParameter("@HostID", hostID));
        }

        /// <summary>
        /// This method is used to reconcile the host resource pools.
        /// </summary>
        /// <param name="hostID">The hostID<see cref="Guid"/></param>
        /// <param name="resourcePools">The resourcePools<see cref="List{ResourcePool}"/></param>
        internal void ReconcileHostResourcePools(Guid hostID, List<ResourcePool> resourcePools)
        {
            // Existing pools are read before anything changes so the delete pass compares against
            // the stored state.
            var existingResourcePools = this.EnumerateByHost(hostID);
            var newResourcePoolByName = new Dictionary<string, ResourcePool>();

            if (resourcePools != null)
            {
                foreach (var r in resourcePools)
                {
                    // Pools are matched by name, not ID; unnamed pools are left out of the lookup,
                    // and with duplicate names the last one wins.
                    if (!string.IsNullOrEmpty(r.Name))
                    {
                        newResourcePoolByName[r.Name] = r;
                    }
                }
            }

            // remove resource pool that no longer exist on the host
            foreach (var r in existingResourcePools)
            {
                // Existing pools without a name never match and are always deleted.
                if (string.IsNullOrEmpty(r.Name) || !newResourcePoolByName.ContainsKey(r.Name))
                {
                    this.Delete(r.ID);
                }
            }

            // update/insert new resource pools
            if (resourcePools != null)
            {
                foreach (var r in resourcePools)
                {
                    // Every supplied pool is saved, including unnamed ones skipped in the lookup;
                    // a pool that matches by name but carries a different ID may save as a
                    // separate row while the old one is kept.
                    this.Update(r);
                }
            }
        }
    }
}
