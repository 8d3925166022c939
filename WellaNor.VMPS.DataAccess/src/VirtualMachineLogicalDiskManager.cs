using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

using System.Data.Services.Client;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// This class helps map SqlDataReader to the .Net object (VirtualStorage) and performs basic DB operations on it.
    /// </summary>
    internal class VirtualMachineLogicalDiskManager : RecordManager<VirtualMachineLogicalDisk>
    {
        /// <summary>
        /// Reads the instance.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="vMLogicalDisk">The v m disk hardware.</param>
        public override void ReadInstance(IDataRecord record, ref VirtualMachineLogicalDisk vMLogicalDisk)
        {
            // A new instance is created when none is passed in or the row carries a different
            // logical disk ID, so rows for different disks never share one object.
            if (vMLogicalDisk == null || vMLogicalDisk.ID != ColumnReader<Guid>.Read(record, "VMLogicalDiskID"))
            {
                vMLogicalDisk = new VirtualMachineLogicalDisk();
            }
            // The ID is written even on reuse, so the instance always ends up matching the current
            // row.
            vMLogicalDisk.ID = ColumnReader<Guid>.Read(record, "VMLogicalDiskID");
            vMLogicalDisk.Name = ColumnReader<string>.Read(record, "VMLogicalDiskName");
            vMLogicalDisk.TotalCapacityInGB = ColumnReader<long>.Read(record, "VMLogicalTotalCapacityGB");
            vMLogicalDisk.UsedCapacityInGB = ColumnReader<long>.Read(record, "VMLogicalUsedCapacityGB");
            vMLogicalDisk.VirtualMachineID = ColumnReader<Guid>.Read(record, "VirtualMachineID");
            vMLogicalDisk.UniqueID = ColumnReader<string>.Read(record, "VMLogicalDiskUniqueID");
        }

        /// <summary>
        /// Binds the id.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <returns></returns>
        protected override SqlParameter BindId(Guid ID)
        {
            return new SqlParameter("@VMLogicalDiskID", ID);
        }

        /// <summary>
        /// Binds the parameters.
        /// </summary>
        /// <param name="vMLogicalDisk">The VM disk hardware.</param>
        /// <returns></returns>
        protected override SqlParameter[] BindParameters(VirtualMachineLogicalDisk vMLogicalDisk)
        {
            // Parameter names must match those of the insert/update procedure. A null Name or
            // UniqueID is passed as null, not DBNull.
            SqlParameter[] result = new SqlParameter[]
            {
              BindId(vMLogicalDisk.ID),
              new SqlParameter("@VMLogicalDiskName", vMLogicalDisk.Name),
              new SqlParameter("@VMLogicalTotalCapacityGB", vMLogicalDisk.TotalCapacityInGB),
              new SqlParameter("@VMLogicalUsedCapacityGB", vMLogicalDisk.UsedCapacityInGB),
              new SqlParameter("@VirtualMachineID", vMLogicalDisk.VirtualMachineID),
              new SqlParameter("@VMLogicalDiskUniqueID", vMLogicalDisk.UniqueID)
            };

            return result;
        }

        /// <summary>
        /// Inserts the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string InsertProcName()
        {
            // One procedure serves both insert and update, keyed on @VMLogicalDiskID.
            return "usp_InsertUpdateVMLogicalDisk";
        }

        /// <summary>
        /// Updates the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string UpdateProcName()
        {
            return "usp_InsertUpdateVMLogicalDisk";
        }

        /// <summary>
        /// Deletes the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string DeleteProcName()
        {
            return "usp_DeleteVMLogicalDisk";
        }

        /// <summary>
        /// Selects the proc name.
        /// </summary>
        /// <returns></returns>
        protected override string SelectProcName()
        {
            return "usp_SelectVMLogicalDisk";
        }

        /// <summary>
        /// Gets the logical disks of the virtual machine with the specified id
        /// </summary>
        /// <param name="vmID">Virtual machine identifier.</param>
        /// <returns></returns>
        internal List<VirtualMachineLogicalDisk> EnumerateByVirtualMachine(Guid vmID)
        {
            // Uses the select procedure with only @VirtualMachineID to list all logical disks of
            // one machine.
            List<VirtualMachineLogicalDisk> disks = ConnectionFactory<VirtualMachineLogicalDisk>.ExecuteReader(this,
                "usp_SelectVMLogicalDisk",
                    new SqlParameter("@VirtualMachineID", vmID));
            return disks;
        }
    }
}
