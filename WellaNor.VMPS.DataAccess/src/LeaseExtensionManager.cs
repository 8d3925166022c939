/*
 * Maps lease-extension request rows to LeaseExtension objects and writes them back, resolving the
 * virtual machine between its name and its ID. Reads fill the shared request fields through the
 * base manager and then look up the VM name by ID. Inserts and updates first look up the VM by
 * name, so the stored ID and group agree with it. A retry wrapper lists one user's lease
 * extensions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;
using WellaNor.Common.Exceptions;

namespace WellaNor.VMPS.DataAccess
{
    internal class LeaseExtensionManager : RequestManager<LeaseExtension>
    {
        public override void ReadInstance(IDataRecord record, ref LeaseExtension request)
        {
            // Reuses the passed instance only when it already carries this record's RequestID;
            // otherwise a new one is created.
            if (request == null || request.ID != ColumnReader<System.Guid>.Read(record, "RequestID"))
            {
                request = new LeaseExtension();
                request.ID = ColumnReader<System.Guid>.Read(record, "RequestID");
            }

            // Get the instance of base request
            base.ReadInstance(record, ref request);

            // Set the VM Name
            VirtualMachine vm = DaoFactory.GetVirtualMachineDao().Select(request.VirtualMachineID);
            // If no VM matches the ID, VirtualMachineName is left as it was.
            if (vm != null)
            {
                request.VirtualMachineName = vm.Name;
            }
        }

        private void SetVirtualMachineID(LeaseExtension le)
        {
            VirtualMachine vm = DaoFactory.GetVirtualMachineDao().Select(le.VirtualMachineName);
            if (vm != null)
            {
                le.VirtualMachineID = vm.ID;
                // An explicitly set group is kept, and the VM's group only fills an empty one; if
                // no VM has the name, neither the ID nor the group changes.
                if (le.GroupID == Guid.Empty)
                {
                    le.GroupID = vm.GroupID;
                }
            }
        }

        public override void Insert(LeaseExtension instance)
        {
            SetVirtualMachineID(instance);
            base.Insert(instance);
        }

        public override void Update(LeaseExtension instance)
        {
            SetVirtualMachineID(instance);
            base.Update(instance);
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Doing this to implement retry logic.")]
        internal List<LeaseExtension> EnumerateLeaseExtentionsByUserWithRetry(string user)
        {
            List<LeaseExtension> extensions = null;
            RetryTransactionException.RetryIfNecessary(delegate
            {
                extensions = ConnectionFactory<LeaseExtension>.ExecuteReader(this, "usp_SelectRequest", new[] {
						new SqlParameter("@RequestUser", user),
            new SqlParameter("@RequestTypeID", RequestType.LeaseExtension) });
            });
            return extensions;
        }
    }
}
