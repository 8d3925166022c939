/*
 * Popup that lists template virtual machines on KVM-managed hosts and returns the one the user
 * focused as an ID and name pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Resources;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web.GroupAdmin
{
    public partial class CloneFromKvm : Controls.VmpsPage
    {
        public override void PopupOkButton_Click()
        {
            var vm = GetSelectedVM();
            if (vm != null)
            {
                // No value is returned when no row is focused.
                SubmitPopup(vm.VirtualMachineID.ToString(), vm.VirtualMachineName);
            }
        }

        VirtualMachine GetSelectedVM()
        {
            var index = vmGrid.FocusedRowIndex;
            // A negative focused index means no row is selected.
            if (index < 0) return null;
            return vmGrid.GetRow(index) as VirtualMachine;
        }

        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            // The query loads each VM's extension data and keeps only templates whose host
            // endpoint reports the KVM interface type.
            var vms = new List<VirtualMachine>(from vm in Context.GetServiceContext<ManagementModelEntities>("Manage Any Group Virtual Machine", "Manage Enterprise Virtual Machines").VirtualMachines.Expand(vm => vm.VirtualMachineExt)
                                               where vm.Host.ManagementEndpoint.InterfaceType == "Kvm"
                                               && vm.IsTemplate
                                               select vm);
            vmGrid.DataSource = vms;
            vmGrid.DataBind();
        }
    }
}
