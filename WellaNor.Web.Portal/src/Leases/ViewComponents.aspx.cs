/*
 * Shows the component machines of one application-service machine, plus a user log for some roles.
 * OnPreInit sets the query mode of the panel and the log from the Role query value. OnInit then
 * looks up the machine by AppServiceVMID. It either titles the panel with that machine's name or
 * reports an error in the banner.
 */
using System;
using System.Web.UI;
using WellaNor.ManagementModel;
using System.Linq;
using Resources;
using WellaNor.Web.Common.Utilities;
using WellaNor.Common.Enums;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    public partial class ViewComponents : VmpsPage
    {
        public int Role
        {
            get
            {
                int role;
                // A missing or non-numeric Role gives -1, which is still cast to VMQueryModeType
                // below.
                if (int.TryParse(Request.QueryString["Role"], out role))
                    return role;
                else
                    return -1;
            }
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            PrepareChildControlsDuringPreInit();
            pnlShowComponents.QueryMode = (VMQueryModeType)Role;
            userLog.QueryMode = (VMQueryModeType)Role;
            // The log is shown only for roles 0 and 3.
            userLog.Visible = Role == 0 || Role == 3;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            var mentities = this.Context.GetServiceContext<ManagementModelEntities>();
            // A missing AppServiceVMID becomes Guid.Empty, which is searched for like any other
            // id.
            var appServiceVmId = Request.QueryString["AppServiceVMID"] == null ? Guid.Empty : new Guid(Request.QueryString["AppServiceVMID"]);
            var appServiceVm =
                mentities.VirtualMachines.Where(vm => vm.VirtualMachineID == appServiceVmId)
                         .FirstOrDefault();

            if (appServiceVm == null)
            {
                Banner.AddError(Messages.CannotFindMachine, appServiceVmId);
                return;
            }

            pnlShowComponents.Title = String.Format(Titles.ComponentMachines,
                                               appServiceVm.VirtualMachineName);
        }
    }
}
