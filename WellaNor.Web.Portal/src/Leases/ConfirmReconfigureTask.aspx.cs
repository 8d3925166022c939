/*
 * Confirms a reconfiguration action on one virtual machine named by the Id and Action query
 * values, and applies it. OnLoad loads the machine with its state operations and shows the
 * confirmation text. For Execute it also shows the schedule row and fills it on the first request;
 * any action other than Execute or Cancel redirects to the home page. The submit handler uses the
 * machine and context that OnLoad stored in fields, so OnLoad must run first, and it saves all
 * staged changes in one call before returning to the caller's page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.Leases
{
    public class ConfirmReconfigureTask : VmpsPage
    {
        private const string requestAction = "Action";
        private const string requestId = "Id";
        private const string executeActionName = "Execute";
        private const string cancelActionName = "Cancel";
        /// <summary>
        /// Task name a machine carries while a scheduled reconfiguration is pending;
        /// SetDefaultSchedule compares CurrentTask against it.
        /// </summary>
        private const string reconfigureScheduledTask = "Reconfigure.Scheduled";
        /// <summary>
        /// Schedule type codes passed to ReconfigureVMHelper.UpdateExecution.
        /// </summary>
        private const byte scheduleTypeRunNow = 1;
        private const byte scheduleTypeScheduled = 2;
        
        private VirtualMachine machine;
        private string action;
        private ManagementModelEntities context;

        protected Literal lblConfirmationMessage;
        protected Literal lblName;
        protected HtmlTableRow trSchedule;
        protected DateTimeEdit RequestDate;
        protected FormButtonBar FormButtonBar1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (String.IsNullOrEmpty(Request[requestId]))
            {
                Response.Redirect("~/Default.aspx");
                return;
            }
            action = Request[requestAction];
            // A missing Id was already redirected above; an Id that is not a GUID makes this
            // constructor throw FormatException.
            var machineId = new Guid(Request[requestId]);

            context = Context.GetServiceContext<ManagementModelEntities>();
            machine = context.VirtualMachines.Expand(vm => vm.StateOperations)
                                                .Where(vm => vm.VirtualMachineID == machineId)
                                                .FirstOrDefault();
            lblName.Text = machine.VirtualMachineName;
            // Action comes straight from the query string, so it is HTML-encoded before it goes
            // into the HTML literal.
            lblConfirmationMessage.Html = String.Format(Resources.Labels.ConfirmationReconfiguration, HttpUtility.HtmlEncode(action));
            switch (action)
            {
                case cancelActionName:
                    break;

                case executeActionName:
                    trSchedule.Visible = true;
                    // Filled only on the first request, so a date the user picked is not
                    // overwritten on postback.
                    if (!IsPostBack)
                    {
                        SetDefaultSchedule();
                    }
                    break;

                default:
                    Response.Redirect("~/Default.aspx");
                    break;
            }
        }

        private void SetDefaultSchedule()
        {
            // The stored schedule is pre-filled only while a scheduled reconfiguration is pending;
            // otherwise the picker starts empty, which submit treats as run now.
            if (machine.CurrentTask == reconfigureScheduledTask)
            {
                RequestDate.DateUtc = ReconfigureVMHelper.GetScheduleDateTime(context, machine);
            }
            else
            {
                RequestDate.Date = null;
            }
            // Keeps the user from picking a time earlier than the moment the page was built.
            RequestDate.MinDate = DateTime.Now;
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (action == executeActionName)
                {
                    // An empty picker means run now: a cleared date gives scheduleType 1, and any
                    // chosen date gives 2.
                    byte scheduleType = RequestDate.Date.HasValue ? scheduleTypeScheduled : scheduleTypeRunNow;
                    ReconfigureVMHelper.UpdateExecution(context, machine, scheduleType, RequestDate.DateUtc);
                }
                else if (action == cancelActionName)
                {
                    ReconfigureVMHelper.CancelReconfigure(context, machine, CurrentUser);
                }
                // The helpers only stage changes on the context; nothing is persisted until this
                // call.
                context.SaveChanges();

                Response.Redirect(DataHelper.GetReturnUrl(Context));
            }
            catch (Exception ex)
            {
                // Failures from the helpers or the save are shown on the page banner, and the user
                // stays on the page.
                Banner.AddLine(ex);
            }
        }
    }
}
