/*
 * Maps rows from the management endpoint select procedure onto ManagementEndpointEx objects, and
 * supplies the SQL parameters and procedure names that the RecordManager base works with.
 * ReadInstance fills an instance from one record and reuses the caller's object when its ID
 * matches the row. BindParameters builds its parameters through BindId and BindName, so each
 * parameter name is written in one place.
 */
using System;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;
using System.Linq.Expressions;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Read-only manager for management endpoints; only selection is supported, the other procedure
    /// names throw.
    /// </summary>
    internal class ManagementEndpointManager<T> : RecordManager<T> where T : ManagementEndpointEx
    {
        public override void ReadInstance(System.Data.IDataRecord record, ref T managementEndpoint)
        {
            // A null instance, or one with a different ID, is replaced. When T is a subclass, "as
            // T" gives null here, so the caller must pass its own instance that already has the
            // row's ID.
            if (managementEndpoint == null || managementEndpoint.ID != ColumnReader<Guid>.Read(record, "ManagementEndpointID"))
                managementEndpoint = new ManagementEndpointEx() as T;

            // This is set even when the ID already matched, so a newly made instance takes the
            // row's ID.
            managementEndpoint.ID = ColumnReader<Guid>.Read(record, "ManagementEndpointID");
            managementEndpoint.Name = ColumnReader<string>.Read(record, "ManagementEndpointName");
            managementEndpoint.InterfaceType = ColumnReader<string>.Read(record, "InterfaceType");
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@ManagementEndpointID", ID);
        }

        protected override SqlParameter BindName(string name)
        {
            return new SqlParameter("@ManagementEndpointName", name);
        }

        protected override SqlParameter[] BindParameters(T managementEndpoint)
        {
            // Only ID and name are bound; other endpoint fields are not sent to the select
            // procedure.
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = BindId(managementEndpoint.ID);
            parameters[1] = BindName(managementEndpoint.Name);
            return parameters;
        }

        protected override string InsertProcName()
        {
            throw new NotImplementedException();
        }

        protected override string UpdateProcName()
        {
            throw new NotImplementedException();
        }

        protected override string DeleteProcName()
        {
            throw new NotImplementedException();
        }

        protected override string SelectProcName()
        {
            return "usp_SelectManagementEndpoint";
        }
    }
}
