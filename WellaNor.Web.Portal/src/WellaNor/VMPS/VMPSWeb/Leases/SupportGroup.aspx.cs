/*
 * Page declaring a virtual machine panel, with no behaviour of its own.
 */
using WellaNor.Web.Controls;
using WellaNor.Web.UserControls;

namespace WellaNor.VMPS.VMPSWeb.Leases
{
    public class SupportGroup : VmpsPage
    {

        protected VirtualMachinePanel virtualMachinePanel;
    }
}
