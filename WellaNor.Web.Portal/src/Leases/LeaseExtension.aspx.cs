/*
 * Loads the virtual machine named by the VirtualMachineID query value, shows its name and current
 * expiry, and lets the user propose a later expiry with a reason. OnLoad fetches the machine with
 * its owner, provisioning group and template expanded, and keeps it and the context in fields.
 * Submit reads those fields, builds an Extend request, copies the request into a lease extension
 * record and notifies the group administrator before returning to the caller's page.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.Shim;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    public class RequestLeaseExtension : VmpsPage
    {
        private VirtualMachine virtualMachine;
        private ManagementModelEntities context;

        protected Literal lblName;
        protected Literal lblExpiration;
        protected DateTimeEdit txtProposedDate;
        protected MemoEx txtReason;
        protected FormButtonBar formButtonBar;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Response.Redirect ends the response by default, so a missing ID never reaches the
            // Guid parse below.
            if(string.IsNullOrEmpty(Request.QueryString["VirtualMachineID"]))
                Response.Redirect("~/Default.aspx");

            context = Context.GetServiceContext<ManagementModelEntities>();
            // A value that is not a valid Guid makes this constructor throw a FormatException.
            var vmGuid = new Guid(Request.QueryString["VirtualMachineID"]);
            virtualMachine = context.VirtualMachines.Expand(vm => vm.Owner).
                Expand(vm => vm.HostReservation.ProvisioningGroup).
                Expand(vm => vm.VirtualMachineTemplate).
                Where(vm=>vm.VirtualMachineID == vmGuid).FirstOrDefault();
            // With no match, the labels and date stay unset and the button bar switches to error
            // mode.
            if (virtualMachine == null)
            {
                Banner.AddError(Resources.Messages.CannotFindMachine, vmGuid);
                formButtonBar.ErrorMode = true;
                return;
            }
            
            lblName.Text = virtualMachine.VirtualMachineName;
            lblExpiration.Text = virtualMachine.Expires.HasValue ? virtualMachine.Expires.Value.ToString("g") : Resources.Labels.Never;
            // No expiry, or one before today's midnight, gives now as the lower bound; a future
            // expiry is kept. For example, a lease ending on the 10th gives a minimum of the 10th,
            // so the proposal can't fall before the current end.
            var minDate = virtualMachine.Expires == null || virtualMachine.Expires < DateTime.Today ? DateTime.Now : virtualMachine.Expires.Value;
            txtProposedDate.MinDate = minDate;
            if (!IsPostBack)
            {
                // The default of one day past the minimum is set only on first load, so a postback
                // keeps the date the user picked.
                txtProposedDate.Date = minDate.AddDays(1);
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try {

                var request = TemplateHelper.CreateRequest(context, virtualMachine, RequestTypeT.Extend, null,
                                                             txtReason.Text, txtProposedDate.Date);

                // The fields come from the created request, so the notice carries its stored ID,
                // description and completion date.
                var ext = new ManagementModel.Common.Shim.LeaseExtension
                {
                    GroupID = request.ProvisioningGroup.GroupID,
                    Reason = request.RequestDescription,
                    CompletionDate = request.CompleteDate,
                    ID = request.RequestID,
                    VirtualMachineID = request.VirtualMachine.VirtualMachineID,
                    VirtualMachineName = request.VirtualMachine.VirtualMachineName,
                };

                var token = new ManagementModel.Common.Shim.IdentityToken
                {
                    User = Page.User.Identity.Name,
                    ImpersonatingUser = string.Empty
                };
                OperationHelpers.NotifyGroupAdminOfLeaseExtensionRequest(Context.GetServiceContext<ManagementModelEntities>(), token, ext);
                Response.Redirect(DataHelper.GetReturnUrl(Context));
            }
            catch (Exception ex)
            {
                // Any failure in creating the request or notifying is shown on the banner and the
                // page stays open.
                Banner.AddLine(ex);
            }
        }
    }
}
