namespace WellaNor.VMPS.DataAccess
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using WellaNor.VMPS.Model;

    /// <summary>
    ///  The data access for Host Management Connections
    /// </summary>
    /// <typeparam name="T">The type of connection</typeparam>
    internal class HyperVisorManager<T> : RecordManager<T> where T : HyperVisor
    {
        /// <summary>
        /// Reads the connection row with the IDs of its credential and agents; HyperVisorEx loads
        /// those records. Subclasses make their own instance first.
        /// </summary>
        public override void ReadInstance(IDataRecord record, ref T hyperVisor)
        {
            if (hyperVisor == null || hyperVisor.ID != ColumnReader<Guid>.Read(record, "HyperVisorManagementID"))
                hyperVisor = new HyperVisor() as T;

            hyperVisor.ID = ColumnReader<Guid>.Read(record, "HyperVisorManagementID");
            hyperVisor.Name = ColumnReader<string>.Read(record, "Name");
            hyperVisor.CredentialID = ColumnReader<Guid>.Read(record, "CredentialID");
            hyperVisor.HypervisorAgentID = ColumnReader<Guid>.Read(record, "HypervisorAgentID");
            hyperVisor.MonitoringAgentID = ColumnReader<Guid>.Read(record, "MonitoringAgentID");
        }

        protected override SqlParameter[] BindParameters(T hyperVisor)
        {
            return new SqlParameter[] {
                BindId(hyperVisor.ID),
                BindName(hyperVisor.Name),
                new SqlParameter("@CredentialID", hyperVisor.CredentialID),
                new SqlParameter("@HypervisorAgentID", hyperVisor.HypervisorAgentID),
                new SqlParameter("@MonitoringAgentID", hyperVisor.MonitoringAgentID),
            };
        }

        /// <summary>
        /// To get the Entity object id
        /// </summary>
        /// <param name="ID">The ID<see cref="Guid"/></param>
        /// <returns>The id<see cref="SqlParameter"/></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            // Parameter name shared by all hypervisor stored procedures for the row ID.
            return new SqlParameter("@HyperVisorManagementID", ID);
        }

        #region Database methods

        /// <summary>
        /// Stored procedure name for Management Connection insert.
        /// </summary>
        /// <returns>The Sql database<see cref="string"/></returns>
        protected override string InsertProcName()
        {
            return "usp_InsertUpdateHyperVisor";
        }

        /// <summary>
        /// Stored procedure name for Management Connection update.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHyperVisor";
        }

        /// <summary>
        /// Stored procedure name for Management Connection delete.
        /// </summary>
        /// <returns>The<see cref="string"/></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteHyperVisor";
        }

        /// <summary>
        /// Stored procedure name for Management Connection select.
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHyperVisor";
        }
        #endregion
    }

    /// <summary>
    /// Host Management Connection extended data access
    /// </summary>
    internal class HyperVisorExManager : HyperVisorManager<HyperVisorEx>
    {
        /// <summary>
        /// Data reader wrapper for <see cref="HyperVisorEx"/>.
        /// After the base values are read, the credential and the hypervisor
        /// and monitoring agents are loaded by their IDs.
        /// </summary>
        /// <param name="record">The IDataRecord</param>
        /// <param name="hyperVisor">The HyperVisor</param>
        public override void ReadInstance(IDataRecord record, ref HyperVisorEx hyperVisor)
        {
            // When a new instance is made, its ID is set here so the base ReadInstance sees a
            // matching ID and keeps this derived object rather than replacing it.
            if (hyperVisor == null || hyperVisor.ID != ColumnReader<Guid>.Read(record, "HyperVisorManagementID"))
            {
                hyperVisor = new HyperVisorEx();
                hyperVisor.ID = ColumnReader<Guid>.Read(record, "HyperVisorManagementID");
            }

            // Base fields, including the credential and agent IDs used below, must be read before
            // the related objects are loaded.
            base.ReadInstance(record, ref hyperVisor);

            // Each read makes three further loads, one credential and two agents, so reading many
            // hypervisors multiplies database calls.
            hyperVisor.Credential = DataAccessLayer.LoadCredential(hyperVisor.CredentialID);
            hyperVisor.HypervisorAgent = DataAccessLayer.LoadAgent(hyperVisor.HypervisorAgentID);
            hyperVisor.MonitoringAgent = DataAccessLayer.LoadAgent(hyperVisor.MonitoringAgentID);
        }
    }
}
