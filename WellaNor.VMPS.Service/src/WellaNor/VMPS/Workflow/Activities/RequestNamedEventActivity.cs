/*
 * Raises a named event as its base does and, when a Request is bound, adds an audit record to that
 * request. Execute lets the base class run first and keeps its status. It then builds a
 * RequestAudit from the configured AuditType, the current local time, the user and payload of the
 * event data, and the request's current state name. Finally it returns the base status unchanged.
 * The audit is only added to the Request object here, and nothing in this class saves it.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using WellaNor.VMPS.Service;
using WellaNor.Repository.Tracking;
using System.Windows.Forms.Design;
using WellaNor.VMPS.DataAccess;
using WellaNor.Common.Enums;

namespace WellaNor.VMPS.Workflow.Activities
{
    using VMPS = WellaNor.VMPS.Model;

    /// <summary>
    /// Wherever appropriate, use this activity instead of NamedEventActivity
    /// </summary>
    public class RequestNamedEventActivity : NamedEventActivity
    {
        #region Public Methods

        public static DependencyProperty RequestProperty = DependencyProperty.Register("Request", typeof(VMPS.RequestWithAudit), typeof(RequestNamedEventActivity));
        [Description("Request object associated with this activity. Bind it to base workflow Request object.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VMPS.RequestWithAudit Request
        {
            get { return ((VMPS.RequestWithAudit)(base.GetValue(RequestNamedEventActivity.RequestProperty))); }
            set { base.SetValue(RequestNamedEventActivity.RequestProperty, value); }
        }

        [Description("Specific event data.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VMPS.WorkflowEventData SpecificEventData
        {
            // Returns null when EventData is missing or is not a WorkflowEventData.
            get { return base.EventData as VMPS.WorkflowEventData; }
        }

        /// <summary>
        /// Resume is the audit type used unless the workflow sets another one.
        /// </summary>
        private RequestAuditType _auditType = RequestAuditType.Resume;
        [Description("AuditType to log when this event is fired.")]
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
        /// The constructor applies these defaults, and values set on the instance afterwards
        /// replace them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Description = "Named event activity for Request based workflows.";
            this.EventData = null;
            this.EventName = "RequestNamedEventActivity";
            this.Name = "RequestNamedEventActivity";
            this.UserEvent = false;
        }
        #endregion

        public RequestNamedEventActivity()
            : base()
        {
            this.InitializeComponent();
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The base runs before the audit is built, and its status is returned even when no
            // Request is bound.
            ActivityExecutionStatus result = base.Execute(executionContext);
            VMPS.WorkflowEventData eventData = base.EventData as VMPS.WorkflowEventData;

            // Write request audit
            if (this.Request != null)
            {
                Logs.WriteInfo(string.Format("RequestNamedEventActivity: {0} {1}", EventName, this.EventData));
                VMPS.RequestAudit audit = new VMPS.RequestAudit();
                audit.AuditType = this.AuditType;
                audit.EventDate = DateTime.Now;
                // When WorkflowEventData is present, the user who fired the event is recorded
                // instead of the request's own user.
                audit.User = eventData != null ? eventData.User : this.Request.User;
                if (eventData != null && eventData.EventData != null)
                {
                    // Description comes from the inner EventData's ToString and stays unset when
                    // there is no payload.
                    audit.Description = eventData.EventData.ToString();
                }
                // Records the state the request was in when the event fired. This class does not
                // change that state.
                audit.State.Name = this.Request.State.Name;
                this.Request.AddRequestAudit(audit);
            }
            return result;
        }
    }
}
