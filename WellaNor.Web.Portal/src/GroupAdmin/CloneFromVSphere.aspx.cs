/*
 * Lets the user pick a virtual machine through the embedded vSphere selector and submits its ID
 * and name to the opener. OK does nothing when the selector returns no machine.
 */
using System;
using WellaNor.ManagementModel;
using VirtualMachine = WellaNor.ManagementModel.VirtualMachine;
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;
using Resources;
using WellaNor.Web.Controls.Panels;
using DevExpress.Web.ASPxEditors;
using WellaNor.Repository;
using WellaNor.ScvmmModel;
using WellaNor.UcsModel;
using WellaNor.VCloudModel;
using WellaNor.VCNSModel;

namespace WellaNor.Web.GroupAdmin
{
    public class CloneFromVSphere : VmpsPage
    {

        protected CloneFromVSphereSelector vSphereSelector;

        private bool ShowMachinesOnly
        {
            get { return vSphereSelector.ShowMachinesOnly; }
        }
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Presence of the key is what counts, so MachinesOnly with any value, even an empty
            // one, turns it on.
            vSphereSelector.ShowMachinesOnly = Request.QueryString["MachinesOnly"] != null;
        }

        public override void PopupOkButton_Click()
        {
            VirtualMachine vm = vSphereSelector.GetSelectedVM();

            if (vm != null)
            {                
                SubmitPopup(vm.VirtualMachineID.ToString(), vm.VirtualMachineName);                
            }
        }




    }
}
