/*
 * Maps HostReservationPolicy records to SQL. Insert, update by ID, delete by ID and select each
 * have their own stored procedure. Writes use one parameter set of ID, name and description, and
 * reads use lower-case column names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostReservationPolicyManager : RecordManager<HostReservationPolicy>
    {

        protected override SqlParameter[] BindParameters(HostReservationPolicy instance)
        {
            // A null Description is sent as an empty string, so this path never passes a null
            // value for it.
            return new[] { new SqlParameter("@Id", instance.ID),
                           new SqlParameter("@Name", instance.Name),
                           new SqlParameter("@Description", instance.Description == null ? string.Empty : instance.Description) };
        }

        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@Id", ID);
        }

        protected override string InsertProcName()
        {
            return "usp_InsertHostReservationPolicy";
        }

        protected override string UpdateProcName()
        {
            return "usp_UpdateHostReservationPolicyById";
        }

        protected override string DeleteProcName()
        {
            return "usp_DeleteHostReservationPolicyById";
        }

        protected override string SelectProcName()
        {
            return "usp_GetHostReservationPolicy";
        }

        public override void ReadInstance(IDataRecord record, ref HostReservationPolicy instance)
        {
            // The passed-in instance is always discarded and a new object is built for each row.
            // LastModified is read here but is not among the bound parameters.
            instance = new HostReservationPolicy();
            instance .ID = ColumnReader<Guid>.Read(record, "id");
            instance.LastModified = ColumnReader<DateTime>.Read(record, "lastmodified");
            instance.Name = ColumnReader<string>.Read(record, "name");
            instance.Description = ColumnReader<string>.Read(record, "description");
        }
    }
}
