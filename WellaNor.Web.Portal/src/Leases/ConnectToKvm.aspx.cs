/*
 * Shows console connection details for one virtual machine and lets the user request a new
 * connection ticket. OnLoad reads the machine's properties and shows the stored type, address,
 * ports, password and expiry, but only while the __vnc.expire time lies in the future. StartNow
 * creates a KvmRequestTicket workflow operation and keeps its id in session state. Later requests
 * and timer callbacks use that id to check whether the operation is still pending. While it is
 * pending, the start button is hidden and the loading marker and timer are on; once it is no
 * longer pending, the id is removed and the button returns.
 */
using System;
using System.Linq;
using System.Web.UI.HtmlControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxTimer;

namespace WellaNor.Web.Leases
{
    public class ConnectToKvm : VmpsPage
    {
        private const string requestId = "Id";
        private const string ticketWorkflow = "KvmRequestTicket";


        #region Persistent Fields

        //Do not put logic into getter and setters.
        private const string SessionKey = "53677851-1313-4F0D-88F1-8B1DFE3604CF";

        /// <summary>
        /// Reads -1 when nothing is stored; the stored value is always the int written by
        /// StartNow_Click.
        /// </summary>
        private int WorkflowId
        {
            get { return (int)(Session[SessionKey] ?? -1); }
            set { Session[SessionKey] = value; }
        }

        private void ClearWorkflowId()
        {
            Session.Remove(SessionKey);
        }

        #endregion


        private ManagementModelEntities context;
        private VirtualMachine machine;

        protected ASPxTimer Timer;
        protected ASPxCallbackPanel CallbackPanel;
        protected Literal lblName;
        protected System.Web.UI.WebControls.PlaceHolder TicketDetail;
        protected Literal Literal1;
        protected Literal lblConsoleType;
        protected Literal Literal3;
        protected Literal lblAddress;
        protected Literal Literal5;
        protected Literal lblPort;
        protected Literal Literal7;
        protected Literal lblSecurePort;
        protected Literal Literal9;
        protected Literal lblPassword;
        protected Literal Literal11;
        protected Literal lblExpires;
        protected ASPxButton StartNow;
        protected HtmlGenericControl Loading;
        protected Literal lblRequestTicket;
        protected FormButtonBar FormButtonBar1;


        #region Event Handlers

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Attached in OnInit so the handler is in place before postback events are raised.
            StartNow.Click += StartNow_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (String.IsNullOrEmpty(Request[requestId]))
            {
                Response.Redirect("~/Default.aspx");
                return;
            }

            // A missing Id was redirected above; a value that is not a GUID throws FormatException
            // here.
            var machineId = new Guid(Request[requestId]);

            context = Context.GetServiceContext<ManagementModelEntities>();

            var vm = context.VirtualMachines
                            .Expand(x => x.VirtualMachineProperties)
                            .Where(v => v.VirtualMachineID == machineId)
                            .FirstOrDefault();
            if (vm == null)
            {
                // Returns before machine is set and before the ticket status is updated, so the
                // controls keep their declared state.
                Banner.AddError(Resources.Messages.CannotFindMachine, machineId);
                return;
            }
            lblName.Text = vm.VirtualMachineName;

            DateTime expires;
            string expireString = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.expire");
            // Details appear only for a parsable expiry later than the current UTC time; an empty,
            // malformed or past value leaves them hidden.
            if (!String.IsNullOrEmpty(expireString)
                && DateTime.TryParse(expireString, out expires)
                && expires > DateTime.UtcNow)
            {
                ShowTicketInfo(vm, expires);
            }
            machine = vm;
            UpdateTicketStatus();
        }

        private void ShowTicketInfo(VirtualMachine vm, DateTime expires)
        {
            lblConsoleType.Text = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.type");
            lblAddress.Text = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.address");
            lblPort.Text = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.port");
            lblSecurePort.Text = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.secureport");
            lblPassword.Text = PropertyHelper.GetProperty(vm.VirtualMachineProperties, "__vnc.password");
            // The expiry is compared in UTC above and shown here converted to local time.
            lblExpires.Text = expires.ToLocalTime().ToString("g"); // General date time pattern (short time)
            TicketDetail.Visible = true;
        }

        protected void StartNow_Click(object sender, EventArgs e)
        {
            WorkflowId = RequestTicket(machine);
            // The new operation is known to be pending, so the status is set directly instead of
            // being queried.
            UpdateTicketStatus(inProcess: true);
        }

        #endregion


        #region Helper Methods

        private void UpdateTicketStatus()
        {
            var inProcess = TicketInProcess();
            UpdateTicketStatus(inProcess);
        }

        private void UpdateTicketStatus(bool inProcess)
        {
            StartNow.Visible = !inProcess;
            Loading.Visible = inProcess;
            Timer.Enabled = inProcess;
            // Also passes the pending state to the client through the callback panel's cpTimer
            // property.
            CallbackPanel.JSProperties["cpTimer"] = inProcess;
        }

        /// <summary>
        /// Starts the ticket workflow for the given machine with its id as the only argument and
        /// returns the new operation's Id, which StartNow_Click stores in session.
        /// </summary>
        private int RequestTicket(VirtualMachine vm)
        {
            var args = new[]
            {
                new WorkflowOperationArgument
                {
                    Name = "VirtualMachineId",
                    Value = vm.VirtualMachineID.ToString()
                }
            };
            var wo = WellaNor.ManagementModel.Shim.OperationHelpers.CreateWorkflowOperation(context, ticketWorkflow, args, true);
            return wo.Id;
        }

        private bool TicketInProcess()
        {
            var id = WorkflowId;
            // Ids of 0 or less, including the -1 default, mean this session has no request to
            // check.
            if (id > 0)
            {
                // Counts only this id under the ticket workflow name while it is still marked
                // pending; a finished or unknown operation gives 0.
                var count = context.WorkflowOperations.Where(wo => wo.Id == id && wo.OperationName == ticketWorkflow && wo.Pending == true).Count();
                if (count > 0)
                {
                    return true;
                }

                // A stored id that is no longer pending is removed, so later requests skip the
                // query.
                ClearWorkflowId();
            }
            return false;
        }

        #endregion
    }
}
