/*
 * Fills a lightweight VrmEntity with a virtual machine's ID, name and unique ID from a record.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Converts database record into strongly typed <see cref="VrmEntity"/> object
    /// </summary>
    internal class VirtualMachineBaseReader : RecordReader<VrmEntity>
    {
        #region methods
        public override void ReadInstance(IDataRecord record, ref VrmEntity virtualMachine)
        {
            // A missing instance, or one with a different ID, is replaced; a matching one is
            // refilled, so all three fields are overwritten either way.
            if (virtualMachine == null || virtualMachine.ID != ColumnReader<System.Guid>.Read(record, "VirtualMachineID"))
            {
                virtualMachine = new VrmEntity();
            }

            // Copy the data instance
            virtualMachine.ID = ColumnReader<System.Guid>.Read(record, "VirtualMachineID");
            virtualMachine.Name = ColumnReader<System.String>.Read(record, "VirtualMachineName");
            virtualMachine.UniqueID = ColumnReader<System.String>.Read(record, "VMUniqueID");
        } 
        #endregion
    }
}
