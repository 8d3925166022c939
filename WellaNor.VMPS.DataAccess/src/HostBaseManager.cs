/*
 * Maps host rows to and from the database for HostBase-derived types. ReadInstance copies named
 * columns of a result row onto a host object. BindParameters turns a host into parameters for the
 * shared insert/update procedure, and the ProcName overrides name the procedures the RecordManager
 * base runs. HostManager and its subclasses override these members and call back into
 * ReadInstance. EnumerateByAgentName runs whichever SelectProcName the runtime type returns and
 * then filters the rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostBaseManager<T>
        : RecordManager<T>
        where T : HostBase
    {
        #region …“IRecordReader 

        public override void ReadInstance(IDataRecord record, ref T host)
        {
            // A passed-in instance is reused only when its ID already equals this row's HostID;
            // otherwise a fresh HostBase is created. Subclasses set ID before calling in so that
            // their own instance is kept.
            if (host == null || host.ID != ColumnReader<Guid>.Read(record, "HostID"))
                host = new HostBase() as T;

            host.ID = ColumnReader<Guid>.Read(record, "HostID");
            host.ClusterHostID = ColumnReader<Guid>.Read(record, "ClusterHostID");
            host.PhysicalLocationID = ColumnReader<Guid>.Read(record, "PhysicalLocationID");
            host.CostProfileID = ColumnReader<Guid>.Read(record, "CostProfileID");
            host.ManagementEndpointID = ColumnReader<Guid>.Read(record, "ManagementEndpointID");
            // Several properties are fed from columns with different names: ProxyAgentID from
            // ProvisioningAgentID, Description from HostComments, and ProxyAgentName from
            // AgentName. Renaming a column means changing the string here, not the property.
            host.ProxyAgentID = ColumnReader<Guid>.Read(record, "ProvisioningAgentID");
            host.HostName = ColumnReader<string>.Read(record, "HostName");
            host.Description = ColumnReader<string>.Read(record, "HostComments");
            host.OsType = ColumnReader<string>.Read(record, "HostOSType");
            host.Manufacturer = ColumnReader<string>.Read(record, "HostManufacturer");
            host.Model = ColumnReader<string>.Read(record, "HostModel");
            host.UniqueID = ColumnReader<string>.Read(record, "HostUniqueID");
            host.IsCluster = ColumnReader<bool>.Read(record, "IsCluster");
            host.Processors = ColumnReader<int>.Read(record, "HostProcessors");
            host.ProcessorSpeed = ColumnReader<int>.Read(record, "HostProcessorSpeed");
            host.ProcessorType = ColumnReader<string>.Read(record, "HostProcessorType");
            host.State = ColumnReader<HostState>.Read(record, "HostStateID");
            host.ProxyAgentName = ColumnReader<string>.Read(record, "AgentName");
            host.DnsName = ColumnReader<string>.Read(record, "HostDNSName");
            host.Uuid = ColumnReader<string>.Read(record, "HostUuid");
            host.AllocationType = ColumnReader<byte>.Read(record, "AllocationType");

            // Read as bool? so the property can carry three states; BindParameters writes it back
            // under @IsTpmEnabled.
            host.IsTpmEnabled = ColumnReader<bool?>.Read(record, "IsTpmEnabled");
        }

        #endregion

        #region …“Protected Members

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@HostID", ID);
        }

        protected override SqlParameter BindName(string hostName)
        {
            return new SqlParameter("@HostName", hostName);
        }

        /// <summary>
        /// Populates Host values into SQL parameters.  Because ID isn't mutable in our
        /// business logic, it's not necessary to write it here; but defined by the subclass.
        /// </summary>
        /// <param name="host">The host object to read</param>
        /// <returns></returns>
        protected override SqlParameter[] BindParameters(T host)
        {
            // The first entry comes from BindId, so the id is sent under @HostID. @HostDNSName
            // falls back to Name when DnsName is null or empty: DnsName "" with Name "esx01" sends
            // "esx01".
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
                new SqlParameter("@ProvisioningAgentID",host.ProxyAgentID),
                new SqlParameter("@EnterpriseAdminGroupID",host.EnterpriseAdminGroupID),
                new SqlParameter("@HostDNSName",string.IsNullOrEmpty(host.DnsName)?host.Name:host.DnsName),
                new SqlParameter("@HostUuid",host.Uuid),
                new SqlParameter("@AllocationType", host.AllocationType),

                new SqlParameter("@IsTpmEnabled", host.IsTpmEnabled),
            };
        }

        /// <summary>
        /// Insert and update both name usp_InsertUpdateHost, so one procedure serves both write
        /// paths.
        /// </summary>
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

        protected override string SelectProcName()
        {
            return "usp_SelectBasicHost";
        }

        #endregion

        #region …“IRecordManager

        public List<HostBase> EnumerateByAgentName(string agentName)
        {
            // A null or empty name returns an empty list without touching the database.
            if (string.IsNullOrEmpty(agentName))
                return new List<HostBase>();

            // SelectProcName() is virtual, so the procedure depends on the runtime manager:
            // usp_SelectBasicHost here, usp_SelectHost from HostManager. The HostBase DAO is
            // passed to ExecuteReader to build the rows.
            List<HostBase> hostList = ConnectionFactory<HostBase>.ExecuteReader(DaoFactory.GetHostBaseDao(), SelectProcName(), new SqlParameter("@AgentName", agentName));

            // Only hosts with an empty ClusterHostID are kept, so hosts that belong to a cluster
            // are dropped. FindAll returns a new list, which is empty when none match.
            return hostList.FindAll(delegate(HostBase host)
            {
                return host.ClusterHostID == Guid.Empty;
            });

        }

        #endregion
    }
}
