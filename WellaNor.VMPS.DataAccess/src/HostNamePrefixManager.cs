using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    internal class HostNamePrefixManager : RecordManager<HostNamePrefix>
    {
        /// <summary>
        /// Reads the instance.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="hostNamePrefix">The host name prefix.</param>
        public override void ReadInstance(IDataRecord record, ref HostNamePrefix hostNamePrefix)
        {
            // A new instance is created when none is passed in or the row carries a different
            // prefix ID.
            if (hostNamePrefix == null || hostNamePrefix.ID != ColumnReader<Guid>.Read(record, "HostNamePrefixID"))
            {
                hostNamePrefix = new HostNamePrefix();
            }
            hostNamePrefix.ID = ColumnReader<Guid>.Read(record, "HostNamePrefixID");
            hostNamePrefix.MachinePrefix = ColumnReader<string>.Read(record, "MachinePrefix");
            // NextMachineNo and MachineNumberLength are read as 32-bit ints, so the columns must
            // come back as int; a bigint column would not fit this read.
            hostNamePrefix.NextMachineNo = ColumnReader<int>.Read(record, "NextMachineNo");
            hostNamePrefix.MachineNumberLength = ColumnReader<int>.Read(record, "MachineNumberLength");

        }

        /// <summary>
        /// Binds the id.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <returns></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@HostNamePrefixID", ID);
        }

        /// <summary>
        /// Binds the parameters.
        /// </summary>
        /// <param name="hostNamePrefix">The host name prefix to bind the parameters with.</param>
        /// <returns></returns>
        protected override SqlParameter[] BindParameters(HostNamePrefix hostNamePrefix)
        {
            // All four values are sent on every save, so any change to NextMachineNo in memory is
            // written back whole by the insert/update procedure.
            SqlParameter[] result = new SqlParameter[]
            {
              BindId(hostNamePrefix.ID),
              new SqlParameter("@MachinePrefix", hostNamePrefix.MachinePrefix),
              new SqlParameter("@NextMachineNo", hostNamePrefix.NextMachineNo),
              new SqlParameter("@MachineNumberLength", hostNamePrefix.MachineNumberLength),
            };
            return result;
        }

        /// <summary>
        /// Inserts the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string InsertProcName()
        {
            // Insert and update share one procedure, which is expected to decide between them by
            // @HostNamePrefixID.
            return "usp_InsertUpdateHostNamePrefix";
        }

        /// <summary>
        /// Updates the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateHostNamePrefix";
        }

        /// <summary>
        /// Deletes the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteHostNamePrefix";
        }

        /// <summary>
        /// Selects the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectHostNamePrefix";
        }
    }
}
