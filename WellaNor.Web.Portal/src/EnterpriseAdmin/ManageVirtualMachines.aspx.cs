/*
 * Page for managing virtual machines; it holds a virtual machine panel control.
 */
using System.Web;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class ManageVirtualMachines : VmpsPage
    {
        protected UserControls.VirtualMachinePanel vmList;
    }
}
