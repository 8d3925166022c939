/*
 * Two row readers for virtual machine queries: one yields just the VM name string per row. The
 * other yields a VrmEntity with ID and DNS name, reusing the instance when the incoming one
 * already has that row's ID.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    internal class VirtualMachineNameReader
        : RecordReader<string>
    {
        #region …“IRecordReader

        public override void ReadInstance(IDataRecord record, ref string userName)
        {
                userName = ColumnReader<string>.Read(record, "VirtualMachineName");
        }

        #endregion 
    }

    internal class LastLogonVMsReader
        : RecordReader<VrmEntityBase>
    {
        #region …“IRecordReader

        public override void ReadInstance(IDataRecord record, ref VrmEntityBase lastLogonVM)
        {
            Guid vmID = ColumnReader<Guid>.Read(record, "VirtualMachineID");

            if(lastLogonVM == null || lastLogonVM.ID != vmID)
                lastLogonVM = new VrmEntity();

            lastLogonVM.ID = vmID;
            // Name takes the DNS name column, not the VM name column.
            lastLogonVM.Name = ColumnReader<string>.Read(record, "VMDNSName");
 
        }

        #endregion 
    }
}
