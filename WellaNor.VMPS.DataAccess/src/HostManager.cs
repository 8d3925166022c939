/*
 * Persists full Host records. ReadInstance builds or reuses a T, lets HostBaseManager fill the
 * shared columns, then adds memory, storage, audit times, counts and lookup names. Writes bind a
 * wider parameter set than the base. Before delegating to the base Insert/Update, they resolve
 * cost profile, agent and location names into IDs when only the name is present.
 * HostCapacityManager, HostExManager and HostFullManager derive from this class.
 */
using System;
using System.Collections.Generic;
using WellaNor.VMPS.Model;
using System.Data.SqlClient;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{ 
    internal class HostManager<T>
        : HostBaseManager<T>
        where T : Host
    {
        #region …“IRecordReader

        public override void ReadInstance(IDataRecord record, ref T host)
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor on T, which the
            // where clause does not enforce; without one it throws at runtime.
            if (host == null || host.ID != ColumnReader<Guid>.Read(record, "HostID"))
                    host = Activator.CreateInstance<T>();

            // ID is set before calling the base so that its ID check matches and this T instance
            // is kept rather than replaced with a plain HostBase.
            host.ID = ColumnReader<Guid>.Read(record, "HostID");

            base.ReadInstance(record,ref host);

            host.EnterpriseAdminGroupID = ColumnReader<Guid>.Read(record, "EnterpriseAdminGroupID");

            host.CreatedAt = ColumnReader<DateTime>.Read(record, "RecCreationTime");
            host.DeletedAt = ColumnReader<DateTime>.Read(record, "RecDeleteTime");
            host.UpdatedAt = ColumnReader<DateTime>.Read(record, "RecUpdateTime");

            host.MemoryTotalInMB = ColumnReader<long>.Read(record, "HostTotalMemoryMB");
            host.MemoryUsedInMB = ColumnReader<long>.Read(record, "HostUsedMemoryMB");
            host.StorageTotalInGB = ColumnReader<long>.Read(record, "HostTotalStorageGB");
            // AllocatedStorageGB comes from HostUsedStorageGB, and BindParameters writes it back
            // under the same name, so the two must change together.
            host.AllocatedStorageGB = ColumnReader<long>.Read(record, "HostUsedStorageGB");

            host.CostProfileName = ColumnReader<string>.Read(record, "CostProfileName");
            host.LocationName = ColumnReader<string>.Read(record, "PhysicalLocationName");
            
            host.ProxyAgentAlive = ColumnReader<bool>.Read(record, "AgentAlive");

            host.HostReservationCount = ColumnReader<int>.Read(record, "NumOfHostReservations");
            host.VirtualMachineCount = ColumnReader<int>.Read(record, "NumOfVMsCreated");

            // CollectData is stored in the IsVRMManaged column and is nullable, so it round-trips
            // as three states through @IsVRMManaged.
            host.CollectData = ColumnReader<bool?>.Read(record, "IsVRMManaged");
        }

        #endregion 

        #region …“Protected Members

        protected override SqlParameter[] BindParameters(T host)
        {
            // Replaces the base set: it adds the memory and storage totals and @IsVRMManaged but
            // sends no @AllocationType. AllocationType is therefore not written by managers from
            // this class down.
            return new SqlParameter[] { 
                BindId(host.ID),
                new SqlParameter("@ClusterHostID",host.ClusterHostID),
                new SqlParameter("@PhysicalLocationID",host.PhysicalLocationID),
                new SqlParameter("@CostProfileID",host.CostProfileID),
                new SqlParameter("@ManagementEndpointID",host.ManagementEndpointID),
                new SqlParameter("@HostName", host.HostName),
                new SqlParameter("@HostComments", host.Description),
                new SqlParameter("@HostOSType", host.OsType),
                new SqlParameter("@HostManufacturer", host.Manufacturer),
                new SqlParameter("@HostModel",host.Model),
                new SqlParameter("@HostUniqueID", host.UniqueID),
                new SqlParameter("@IsCluster",host.IsCluster),
                new SqlParameter("@HostProcessors",host.Processors),
                new SqlParameter("@HostProcessorSpeed",host.ProcessorSpeed),
                new SqlParameter("@HostProcessorType",host.ProcessorType),
                new SqlParameter("@HostStateID",host.State),
                new SqlParameter("@HostTotalMemoryMB",host.MemoryTotalInMB),
                new SqlParameter("@HostTotalStorageGB",host.StorageTotalInGB),
                new SqlParameter("@HostUsedMemoryMB",host.MemoryUsedInMB),
                new SqlParameter("@HostUsedStorageGB",host.AllocatedStorageGB),
                new SqlParameter("@ProvisioningAgentID",host.ProxyAgentID),
                new SqlParameter("@EnterpriseAdminGroupID",host.EnterpriseAdminGroupID),
                new SqlParameter("@HostDNSName",string.IsNullOrEmpty(host.DnsName)?host.Name:host.DnsName),
                new SqlParameter("@IsVRMManaged",host.CollectData),
                new SqlParameter("@HostUuid",host.Uuid),
                new SqlParameter("@IsTpmEnabled", host.IsTpmEnabled)
            };
        }

        protected override string InsertProcName()
        {
            return "usp_InsertUpdateHost";
        }

        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHost";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteHost";
        }

        /// <summary>
        /// usp_SelectHost replaces the base usp_SelectBasicHost, which also changes what
        /// EnumerateByAgentName runs on this manager.
        /// </summary>
        protected override string SelectProcName()
        {
            return "usp_SelectHost";
        }

        #endregion

        #region …“IRecordManager

        public override void Insert(T host)
        {
            // A null host is ignored silently rather than reported; Update does the same.
            if (host == null)
                return;

            // Names are resolved before the write so that the procedure receives IDs; an ID that
            // is already set is never overwritten.
            UpdateIDsFromName(host);

            base.Insert(host);
        }

        public override void Update(T host)
        {
            if (host == null)
                return;

            UpdateIDsFromName(host);

            base.Update(host);
        }

        void UpdateDataCollectionStatus(T host)
        {
            Agent agent = DaoFactory.GetAgentDao().Select(host.ProxyAgentID);

            if (agent != null)
                DataAccessLayer.SyncDataCollectionStatus(agent);

        }

        /// <summary>
        /// Each lookup runs only when the ID is Guid.Empty and the name is non-empty, and a lookup
        /// that finds nothing leaves the ID empty. For example, with CostProfileID empty and
        /// CostProfileName "Gold" found with ID g, CostProfileID becomes g.
        /// </summary>
        void UpdateIDsFromName(T host)
        {
            // replace cost profile name w/ id
            if (host.CostProfileID == Guid.Empty && !string.IsNullOrEmpty(host.CostProfileName))
            {
                CostProfile cp = DaoFactory.GetCostProfileDao().Select(host.CostProfileName);
                if (cp != null)
                {
                    host.CostProfileID = cp.ID;
                }
            }

            // replace provisioning agent name w/ id
            if (host.ProxyAgentID == Guid.Empty && !string.IsNullOrEmpty(host.ProxyAgentName))
            {
                Agent agent = DaoFactory.GetAgentDao().Select(host.ProxyAgentName);

                if (agent != null)
                {
                    host.ProxyAgentID = agent.ID;
                }
            }

            // replace physical location name w/ id
            if (host.PhysicalLocationID == Guid.Empty && !string.IsNullOrEmpty(host.LocationName))
            {
                PhysicalLocation pl = DaoFactory.GetPhysicalLocationDao().Select(host.LocationName);

                if (pl != null)
                {
                    host.PhysicalLocationID = pl.ID;
                }
            }
        }

        public List<Host> EnumerateByEnterpriseAdmin(Guid adminID)
        {
            // An empty admin ID returns an empty list without querying.
            if (adminID == Guid.Empty)
                return new List<Host>();

            // Uses its own named procedure rather than SelectProcName(), so subclasses overriding
            // that method do not affect it.
            return ConnectionFactory<Host>.ExecuteReader(DaoFactory.GetHostDao(), "usp_SelectHostByEnterpriseAdmin", new SqlParameter("@EnterpriseAdminGroupID", adminID));
        }

        #endregion

    }
}
