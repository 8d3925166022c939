/*
 * Extends virtual machine reads with the related reservation, host, template and resource pool,
 * each fetched by an ID that the base read has already set. Adds an update path that writes
 * through a state-aware stored procedure.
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
    /// <typeparam name="T">Type of the object</typeparam>
    internal class VirtualMachineExManager<T> : VirtualMachineManager<T>
        where T : VirtualMachineEx
    {
        public override void ReadInstance(IDataRecord record, ref T vm)
        {
            if (vm == null || vm.ID != ColumnReader<System.Guid>.Read(record, "VirtualMachineID"))
            {
                vm = (T)new VirtualMachineEx();
                vm.ID = ColumnReader<System.Guid>.Read(record, "VirtualMachineID");
            }

            // Do base read instance
            base.ReadInstance(record, ref vm);
            vm.Reservation = DaoFactory.GetHostReservationDao().Select(vm.HostReservationID);
            vm.Host = DaoFactory.GetHostDao().Select(vm.HostID);
            vm.Template = DaoFactory.GetTemplateDao().Select(vm.TemplateID);
            vm.ResourcePool = DaoFactory.GetResourcePoolDao().Select(vm.ResourcePoolID);
            // Falls back to the reservation's group when no group was loaded, for example when
            // LoadGroups was false in the base read.
            if (vm.Group == null && vm.Reservation != null)
                vm.Group = (GroupBase)DataAccessLayer.LoadGroup(vm.Reservation.GroupID);
        }

        /// <summary>
        /// Null is ignored; otherwise the base chain copies the state name into PlatformDetails and
        /// writes the row.
        /// </summary>
        public override void Insert(T virtualMachineEx)
        {
            if (virtualMachineEx == null)
            {
                return;
            }

            base.Insert(virtualMachineEx);
        }

        public override void Update(T virtualMachineEx)
        {
            if (virtualMachineEx == null)
            {
                return;
            }

            base.Update(virtualMachineEx);
        }

        public void UpdateWithState(T virtualMachineEx)
        {
            if (virtualMachineEx == null)
            {
                return;
            }
            // Calls the procedure directly instead of base.Update, so the PlatformDetails copy
            // from State in VirtualMachineManager is not made on this path.
            ConnectionFactory.ExecuteNonQuery("usp_UpdateVirtualMachineWithState", BindParameters(virtualMachineEx));
        }
    }
}
