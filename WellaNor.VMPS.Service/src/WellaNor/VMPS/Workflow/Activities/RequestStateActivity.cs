/*
 * Marks a request as entering this state and audits the change before the state machine runs the
 * state. Execute works on the bound Request. It records an audit entry, then overwrites the
 * request's state name with this activity's Name, and only after that calls the base
 * StateActivity. Because the state name is read before it is replaced, each audit holds the state
 * the request is leaving. The first state, reached while the name is still empty, records the
 * request's user and reason instead.
 */
using System;
using System.ComponentModel;
using WellaNor.Repository.Tracking;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Activities.Rules;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.DataAccess;
using WellaNor.Common.Enums;

namespace WellaNor.VMPS.Workflow.Activities
{
    using VMPS = WellaNor.VMPS.Model;

    public class RequestStateActivity : StateActivity
    {
        #region Public Methods

        public static DependencyProperty RequestProperty = DependencyProperty.Register("Request", typeof(VMPS.RequestWithAudit), typeof(RequestStateActivity));
        [Description("Request object associated with this activity. Bind it to base workflow Request object.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VMPS.RequestWithAudit Request
        {
            get { return ((VMPS.RequestWithAudit)(base.GetValue(RequestStateActivity.RequestProperty))); }
            set { base.SetValue(RequestStateActivity.RequestProperty, value); }
        }

        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VMPS.VirtualMachineEx), typeof(RequestStateActivity));
        [Description("VirtualMachie object associated with this activity. Bind it to base workflow VirtualMachine object.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VMPS.VirtualMachineEx VirtualMachine
        {
            get { return (VMPS.VirtualMachineEx)(base.GetValue(RequestStateActivity.VirtualMachineProperty)); }
            set { base.SetValue(RequestStateActivity.VirtualMachineProperty, value); }
        }

        /// <summary>
        /// This is the audit type used when the workflow leaves it unset.
        /// </summary>
        private RequestAuditType _auditType = RequestAuditType.RequestStateActivity;
        [Description("AuditType to log when this state activity executed.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public RequestAuditType AuditType
        {
            get { return _auditType; }
            set { _auditType = value; }
        }
        #endregion
      

        #region Designer generated code

        /// <summary>
        /// CanModifyActivities is switched on around the assignments and left false at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.Description = "StateActivity for Request related workflows, typically used in workflows which are based on VMPSReqestStateWorkflow";
            this.Name = "RequestStateActivity";
            this.CanModifyActivities = false;
        }
        #endregion

        #region Constructor

        public RequestStateActivity() : base()
        {
            this.InitializeComponent();
        }

        #endregion

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // If no Request is bound, nothing is audited and the state name is left alone, but the
            // base state still runs.
            if (this.Request != null)
            {
                Logs.WriteInfo(string.Format("RequestStateActivity: {0}", this.Name));
                VMPS.RequestAudit audit = new VMPS.RequestAudit();
                audit.AuditType = this.AuditType;
                audit.EventDate = DateTime.Now;
                // An empty state name means no earlier RequestStateActivity has set one, so the
                // audit records who made the request and why.
                if (string.IsNullOrEmpty(this.Request.State.Name))
                {
                    audit.User = this.Request.User;
                    audit.Description = this.Request.Reason;
                }
                else
                {
                    // Example: a request moving from Approval into a state named Provisioning
                    // records Approval here.
                    audit.State.Name = this.Request.State.Name;
                }
                this.Request.AddRequestAudit(audit);
                // This must come after the audit, because the branch above reads the old name.
                // From here on, the request's state matches this activity's Name, which is
                // Provisioning in the example.
                this.Request.State.Name = this.Name;
            }
            // The base StateActivity runs after the request state is updated, so anything that
            // runs inside this state sees the new name.
            return base.Execute(executionContext);
        }
    }
}
