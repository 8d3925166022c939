namespace WellaNor.VMPS.ReclamationWorkflows
{
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Service;

    /// <summary>
    /// Parameters to notification email sent by reclamation workflow.
    /// </summary>
    public class ReclamationEmailParameters
    {
        #region Constructors and Destructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReclamationEmailParameters()
        {
        }

        /// <summary>
        /// Constructor for graceful-reclamation workflow.
        /// </summary>
        /// <param name="wf">Workflow to retrieve necessary parameters for email.</param>
        public ReclamationEmailParameters(ReclaimVirtualMachineBasicWorkflow wf)
        {
            // RequestDate is nullable and read with Value, so a request without a date throws
            // here.
            this.RequestDate = wf.Request.RequestDate.Value.ToString();
            // Only the whole days of the lease span are kept, so a span of 2 days 12 hours gives
            // "2".
            this.LeaseDays = wf.LeaseDurationOnExpiredWorkflow.Days.ToString();
            this.MachineOwner = wf.VirtualMachine.Owner;
            // The deadline is the request date plus the workflow's computed delay, so a request on
            // the 1st with a 7-day delay gives the 8th.
            this.ResponseDeadline =
                wf.Request.RequestDate.Value.Add(wf.CalculateDelayTimeoutReclaimVm()).ToString();
        }

        /// <summary>
        /// Constructor for forced-reclamation workflow.
        /// </summary>
        /// <param name="wf">Workflow to retrieve necessary parameters for email.</param>
        public ReclamationEmailParameters(ReclaimVirtualMachineForcedWorkflow wf)
        {
            // RequestDate is read with Value, so a request without a date throws here.
            this.RequestDate = wf.Request.RequestDate.Value.ToString();
            // The forced workflow uses its own lease duration and keeps only whole days.
            this.LeaseDays = wf.LeaseDurationOnForcedWorkflow.Days.ToString();
            this.MachineOwner = wf.VirtualMachine.Owner;
            // The forced workflow grants no delay for a response, so the deadline equals the
            // request date.
            this.ResponseDeadline = RequestDate;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Request date.
        /// </summary>
        public string RequestDate { get; set; }

        /// <summary>
        /// Date by which owner should respond.
        /// </summary>
        public string ResponseDeadline { get; set; }

        /// <summary>
        /// Lease days granted on extend.
        /// </summary>
        public string LeaseDays { get; set; }

        /// <summary>
        /// Email address of Virtual Machine Owner.
        /// </summary>
        public string MachineOwner { get; set; }

        #endregion
    }
}
