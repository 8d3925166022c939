/*
 * Loads and saves the full configuration of a virtual machine. On top of the inherited VM fields,
 * it reads the disks, drives and network cards for the VM's ID. After the VM row is written, it
 * saves those child collections through their own DAOs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Provides Virtual Machine table with a proper binding and functionality
    /// </summary>
    internal class VirtualMachineConfigManager : VirtualMachineExManager<VirtualMachineConfig>
    {
        public override void ReadInstance(IDataRecord record, ref VirtualMachineConfig vm)
        {
            if (vm == null || vm.ID != ColumnReader<System.Guid>.Read(record, "VirtualMachineID"))
            {
                vm = new VirtualMachineConfig();
                vm.ID = ColumnReader<System.Guid>.Read(record, "VirtualMachineID");
            }
            
            // Do base read instance
            base.ReadInstance(record, ref vm);
            // Each record read triggers three separate queries, one per child list, keyed by the
            // VM's ID.
            vm.Disks = DaoFactory.GetVirtualMachineDiskDao().EnumerateByVirtualMachine(vm.ID);
            vm.Drives = DaoFactory.GetVirtualMachineDriveDao().EnumerateByVirtualMachine(vm.ID);
            vm.NetworkCards = DaoFactory.GetVMNetworkDao().EnumerateByVirtualMachine(vm.ID); 
        }

        public override void Insert(VirtualMachineConfig virtualMachineEx)
        {
            if (virtualMachineEx == null)
            {
                return;
            }

            // The VM row is written first; null is passed as the stored NIC list, so
            // reconciliation works from the given cards alone.
            base.Insert(virtualMachineEx);
            DaoFactory.GetVMNetworkDao().ReconcileVirtualMachineNics(virtualMachineEx.ID, virtualMachineEx.NetworkCards, null);
            DaoFactory.GetVirtualMachineDiskDao().Update(virtualMachineEx.Disks);
            DaoFactory.GetVirtualMachineDriveDao().Update(virtualMachineEx.Drives);
        }

        public override void Update(VirtualMachineConfig virtualMachineEx)
        {
            if (virtualMachineEx == null)
            {
                return;
            }

            base.Update(virtualMachineEx);
            // The stored NICs and physical disks are read fresh, so each reconciliation compares
            // the object's lists against what the database holds for this VM.
            var dbNics = DaoFactory.GetVMNetworkDao().EnumerateByVirtualMachine(virtualMachineEx.ID);
            DaoFactory.GetVMNetworkDao().ReconcileVirtualMachineNics(virtualMachineEx.ID, virtualMachineEx.NetworkCards, dbNics);
            var dbDisks = DaoFactory.GetVMPhysicalDiskDao().EnumerateByVirtualMachine(virtualMachineEx.ID);
            DaoFactory.GetVMPhysicalDiskDao().ReconcileVirtualMachinePhysicalDisk(virtualMachineEx.ID, virtualMachineEx.Disks, dbDisks);
            DaoFactory.GetVirtualMachineDriveDao().Update(virtualMachineEx.Drives);
        }
    }
}
