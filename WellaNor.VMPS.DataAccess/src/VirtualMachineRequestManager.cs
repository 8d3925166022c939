/*
 * Reads virtual machine requests, filling the shared request fields through the base manager and
 * then loading the requested template by its ID.
 */
using System;
using WellaNor.VMPS.Model;
using System.Data;

namespace WellaNor.VMPS.DataAccess
{
    internal class VirtualMachineRequestManager : RequestExManager<VirtualMachineRequest>
    {
        public override void ReadInstance(IDataRecord record, ref VirtualMachineRequest request)
        {
            // A passed instance with the same RequestID is refilled; otherwise a new one is
            // created.
            if (request == null || request.ID != ColumnReader<System.Guid>.Read(record, "RequestID"))
            {
                request = new VirtualMachineRequest();
                request.ID = ColumnReader<System.Guid>.Read(record, "RequestID");
            }
            base.ReadInstance(record, ref request);
            request.Template = DaoFactory.GetTemplateDao().Select(request.VirtualMachineTemplateID);
        }
    }
}
