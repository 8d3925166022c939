/*
 * Defines a forced reclamation workflow for a virtual machine as a tree of state-machine
 * activities, built once in the constructor. On entering Requested, and only when the
 * IfNotWorkflowUpgrade rule holds, the IsLeaseShorter rule decides whether a change-lease event
 * carrying LeaseDurationOnForcedWorkflow is sent to the machine; the workflow then moves to
 * Expired. A Notify event handled in Pending sends a reminder email whose parameters and manager
 * switch come from RequestEmailParameters and DisableManagerEmail. Activities read these
 * properties through ActivityBind paths, so renaming a property breaks its binding.
 */
namespace WellaNor.VMPS.ReclamationWorkflows
{
    using Common.Workflow;
    using Configuration;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Workflow.Activities;
    
    
    /// <summary>
    /// State machine that starts in Requested, moves to Expired unless the workflow is being
    /// upgraded, and returns to Expired after each Resubmit. Close is attached at workflow level,
    /// so it leads to Finished from any state.
    /// </summary>
    [Serializable()]
    public class ReclaimVirtualMachineForcedWorkflow : VMPSRequestStateWorkflow
    {
        /// <summary>
        /// Source name of every ActivityBind; it must stay equal to the Name set at the end of
        /// InitializeComponent or the bindings will not resolve.
        /// </summary>
        private const string WorkflowName = "ReclaimVirtualMachineForcedWorkflow";

        /// <summary>
        /// These fields hold the activity tree that InitializeComponent builds; SetState targets
        /// match each activity's Name string, not the field.
        /// </summary>
        private FireVirtualMachineChangeLeaseEventActivity ChangeLeaseAfterForced;
        private IfElseBranchActivity Shorter;
        private SetStateActivity SetStateWaitingAfterRequested;
        private IfElseActivity IfNewLeaseShorter;
        private SetStateActivity SetStateResubmitAfterExpired;
        private RequestNamedEventActivity ExpiredResubmit;
        private IfElseBranchActivity IfNotWorkflowUpgrade;
        private EventDrivenActivity OnExpiredResubmitEvent;
        private StateInitializationActivity OnExpired;
        private SetStateActivity SetStateWaitingAfterResubmitted;
        private IfElseActivity IfElseNotWorkflowUpgrade;
        private EmailActivity SendReminderEmail;
        private RequestNamedEventActivity Notify;
        private RequestStateActivity Expired;
        private StateInitializationActivity OnResubmitted;
        private StateInitializationActivity OnRequested;
        private SetStateActivity SetStateFinishedAfterClose;
        private RequestNamedEventActivity Close;
        private EventDrivenActivity OnNotifyEvent;
        private StateActivity Complete;
        private RequestStateActivity Resubmitted;
        private RequestStateActivity Requested;
        private EventDrivenActivity OnCloseEvent;
        private RequestStateActivity Finished;
        private StateActivity Pending;

        /// <summary>
        /// ChangeLeaseAfterForced reads this through its LeaseDuration binding, so the request
        /// properties count at the moment the value is read.
        /// </summary>
        public System.TimeSpan LeaseDurationOnForcedWorkflow
        {
            get
            {
                // Meaningful only when TryParse returns true.
                System.TimeSpan result;

                // A per-request hidden value overrides the configured delay, e.g. "3.00:00:00"
                // gives three days.
                if (Request.Properties.Contains(ReclamationRequest.HiddenProperty_ForcedWorkflowExpireDelay) &&
                    System.TimeSpan.TryParse(Request.Properties[ReclamationRequest.HiddenProperty_ForcedWorkflowExpireDelay], out result))
                {
                    return result;
                }
                else
                {
                    // Used when the hidden value is absent or does not parse.
                    return WellaNor.VMPS.Configuration.CommonSettings.Timeouts.ReclaimVMTimeoutForcedDelay;
                }
            }
        }

        /// <summary>
        /// The end of the lease LeaseDurationOnForcedWorkflow gives from now; the "IsLeaseShorter"
        /// rule compares the machine's expiry with it.
        /// </summary>
        public System.DateTime LeaseEndOnForcedWorkflow
        {
            // Uses local time, and each read gives a new value, so the result depends on when the
            // rule runs.
            get { return System.DateTime.Now + LeaseDurationOnForcedWorkflow; }
        }

        /// <summary>
        /// Declared with new, so it hides the base member: code that reads it through this type
        /// gets the extended array, while base-typed access still gets the base one.
        /// </summary>
        [Browsable(true)]
        [Description("Email parameters. Is not saved by designer.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object[] RequestEmailParameters
        {
            get
            {
                // A null base value throws at Length, and a non-array value throws at the cast.
                object[] parentRequestEmailParameters = (object[])base.RequestEmailParameters;
                object[] emailParameters = new object[parentRequestEmailParameters.Length+1];
                // CopyTo keeps each base parameter at its original index, so templates that rely
                // on those positions are unaffected.
                parentRequestEmailParameters.CopyTo(emailParameters, 0);
                // The reclamation parameters go after the base ones, so a base array of 2 yields 3
                // with the new entry at index 2.
                emailParameters[parentRequestEmailParameters.Length] = new ReclamationEmailParameters(this);
                return emailParameters;
            }
        }

        /// <summary>
        /// Kept private; DisableManagerEmail exposes it, negated, to the email activity.
        /// </summary>
        private bool SendManagerEMail
        {
            get
            {
                // The key check runs first so bool.Parse never sees a missing entry; a present but
                // non-boolean value throws.
                return this.Request.Properties.Contains(ReclamationRequest.HiddenProperty_SendNotificationsToPGM)
                    &&
                    bool.Parse(Request.Properties[ReclamationRequest.HiddenProperty_SendNotificationsToPGM]);
            }
        }

        /// <summary>
        /// SendReminderEmail reads this through its DisableManagerEmail binding. A missing flag
        /// gives true, so the manager email is off by default, and a flag of "true" gives false.
        /// </summary>
        [Browsable(true)]
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool DisableManagerEmail
        {
            get
            {
                return !SendManagerEMail;
            }
        }

        /// <summary>
        /// The activity tree must be complete before the runtime uses this definition, and
        /// InitializeComponent locks it again at the end.
        /// </summary>
        public ReclaimVirtualMachineForcedWorkflow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every path resolves against this workflow; dotted paths such as "Request.Reason" reach
        /// into nested members.
        /// </summary>
        private static ActivityBind CreateBind(string path)
        {
            return new ActivityBind(WorkflowName, path);
        }

        /// <summary>
        /// TargetStateName strings must match state Name values exactly. During an upgrade,
        /// OnRequested changes neither the lease nor the state.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;

            this.ChangeLeaseAfterForced = new FireVirtualMachineChangeLeaseEventActivity();
            this.Shorter = new IfElseBranchActivity();
            this.SetStateWaitingAfterRequested = new SetStateActivity();
            this.IfNewLeaseShorter = new IfElseActivity();
            this.SetStateResubmitAfterExpired = new SetStateActivity();
            this.ExpiredResubmit = new RequestNamedEventActivity();
            this.IfNotWorkflowUpgrade = new IfElseBranchActivity();
            this.OnExpiredResubmitEvent = new EventDrivenActivity();
            this.OnExpired = new StateInitializationActivity();
            this.SetStateWaitingAfterResubmitted = new SetStateActivity();
            this.IfElseNotWorkflowUpgrade = new IfElseActivity();
            this.SendReminderEmail = new EmailActivity();
            this.Notify = new RequestNamedEventActivity();
            this.Expired = new RequestStateActivity();
            this.OnResubmitted = new StateInitializationActivity();
            this.OnRequested = new StateInitializationActivity();
            this.SetStateFinishedAfterClose = new SetStateActivity();
            this.Close = new RequestNamedEventActivity();
            this.OnNotifyEvent = new EventDrivenActivity();
            this.Complete = new StateActivity();
            this.Resubmitted = new RequestStateActivity();
            this.Requested = new RequestStateActivity();
            this.OnCloseEvent = new EventDrivenActivity();
            this.Finished = new RequestStateActivity();
            this.Pending = new StateActivity();

            // ChangeLeaseAfterForced
            this.ChangeLeaseAfterForced.Description = "Fire an Change Lease event in to Virtual Machine Master Workflow setting VM lease to a preconfigured value";
            this.ChangeLeaseAfterForced.Name = "ChangeLeaseAfterForced";
            this.ChangeLeaseAfterForced.SetBinding(FireVirtualMachineChangeLeaseEventActivity.LeaseDurationProperty, CreateBind("LeaseDurationOnForcedWorkflow"));
            this.ChangeLeaseAfterForced.SetBinding(FireVirtualMachineEventActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // Shorter
            this.Shorter.Activities.Add(this.ChangeLeaseAfterForced);
            this.Shorter.Condition = new RuleConditionReference { ConditionName = "IsLeaseShorter" };
            this.Shorter.Name = "Shorter";

            // SetStateWaitingAfterRequested
            this.SetStateWaitingAfterRequested.Name = "SetStateWaitingAfterRequested";
            this.SetStateWaitingAfterRequested.TargetStateName = "Expired";

            // IfNewLeaseShorter
            this.IfNewLeaseShorter.Activities.Add(this.Shorter);
            this.IfNewLeaseShorter.Name = "IfNewLeaseShorter";

            // SetStateResubmitAfterExpired
            this.SetStateResubmitAfterExpired.Name = "SetStateResubmitAfterExpired";
            this.SetStateResubmitAfterExpired.TargetStateName = "Resubmitted";

            // ExpiredResubmit
            this.ExpiredResubmit.AuditType = RequestAuditType.ResubmitRequested;
            this.ExpiredResubmit.Description = "Event is received when user click Resubmit item in Reclamation Request drop down menu";
            this.ExpiredResubmit.EventData = null;
            this.ExpiredResubmit.EventName = "Resubmit";
            this.ExpiredResubmit.Name = "ExpiredResubmit";
            this.ExpiredResubmit.PreventSubsequentActivities = false;
            this.ExpiredResubmit.UserEvent = true;
            this.ExpiredResubmit.SetBinding(RequestNamedEventActivity.RequestProperty, CreateBind("Request"));
            this.ExpiredResubmit.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // IfNotWorkflowUpgrade
            this.IfNotWorkflowUpgrade.Activities.Add(this.IfNewLeaseShorter);
            this.IfNotWorkflowUpgrade.Activities.Add(this.SetStateWaitingAfterRequested);
            this.IfNotWorkflowUpgrade.Condition = new RuleConditionReference { ConditionName = "IfNotWorkflowUpgrade" };
            this.IfNotWorkflowUpgrade.Description = "If workflow is not being upgrade proceed normally.";
            this.IfNotWorkflowUpgrade.Name = "IfNotWorkflowUpgrade";

            // OnExpiredResubmitEvent
            this.OnExpiredResubmitEvent.Activities.Add(this.ExpiredResubmit);
            this.OnExpiredResubmitEvent.Activities.Add(this.SetStateResubmitAfterExpired);
            this.OnExpiredResubmitEvent.Name = "OnExpiredResubmitEvent";

            // OnExpired
            this.OnExpired.Name = "OnExpired";

            // SetStateWaitingAfterResubmitted
            this.SetStateWaitingAfterResubmitted.Name = "SetStateWaitingAfterResubmitted";
            this.SetStateWaitingAfterResubmitted.TargetStateName = "Expired";

            // IfElseNotWorkflowUpgrade
            this.IfElseNotWorkflowUpgrade.Activities.Add(this.IfNotWorkflowUpgrade);
            this.IfElseNotWorkflowUpgrade.Name = "IfElseNotWorkflowUpgrade";

            // SendReminderEmail
            this.SendReminderEmail.AttachLinks = true;
            this.SendReminderEmail.ConfigurationName = "ReclamationReminder";
            this.SendReminderEmail.Description = "Send reminder email to user asking him to verify either VM in question is in use or not.";
            this.SendReminderEmail.ManagerSubjectCore = null;
            this.SendReminderEmail.ManagerTemplate = null;
            this.SendReminderEmail.Name = "SendReminderEmail";
            this.SendReminderEmail.SendForComponent = false;
            this.SendReminderEmail.Template = "ReclamationReminder";
            this.SendReminderEmail.ToUserManager = null;
            this.SendReminderEmail.SetBinding(EmailActivity.SubjectCoreProperty, CreateBind("RequestEmailSubjectCore"));
            this.SendReminderEmail.SetBinding(EmailActivity.CustomMessageProperty, CreateBind("Request.Reason"));
            this.SendReminderEmail.SetBinding(EmailActivity.ParametersProperty, CreateBind("RequestEmailParameters"));
            this.SendReminderEmail.SetBinding(EmailActivity.ToUserProperty, CreateBind("Request.Approver"));
            this.SendReminderEmail.SetBinding(EmailActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));
            this.SendReminderEmail.SetBinding(EmailActivity.DisableManagerEmailProperty, CreateBind("DisableManagerEmail"));
            this.SendReminderEmail.SetBinding(EmailActivity.FromUserProperty, CreateBind("Request.User"));

            // Notify
            this.Notify.AuditType = RequestAuditType.Resubmitted;
            this.Notify.Description = "Notify (again) all pending aprovers of this waiting reclamation request";
            this.Notify.EventData = null;
            this.Notify.EventName = "Notify";
            this.Notify.Name = "Notify";
            this.Notify.PreventSubsequentActivities = false;
            this.Notify.UserEvent = true;
            this.Notify.SetBinding(RequestNamedEventActivity.RequestProperty, CreateBind("Request"));
            this.Notify.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // Expired
            this.Expired.Activities.Add(this.OnExpired);
            this.Expired.Activities.Add(this.OnExpiredResubmitEvent);
            this.Expired.AuditType = RequestAuditType.Expired;
            this.Expired.Description = "Reclamation complete expired, waiting to re-request or delete event";
            this.Expired.Name = "Expired";
            this.Expired.SetBinding(RequestStateActivity.RequestProperty, CreateBind("Request"));
            this.Expired.SetBinding(RequestStateActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // OnResubmitted
            this.OnResubmitted.Activities.Add(this.SetStateWaitingAfterResubmitted);
            this.OnResubmitted.Name = "OnResubmitted";

            // OnRequested
            this.OnRequested.Activities.Add(this.IfElseNotWorkflowUpgrade);
            this.OnRequested.Name = "OnRequested";

            // SetStateFinishedAfterClose
            this.SetStateFinishedAfterClose.Name = "SetStateFinishedAfterClose";
            this.SetStateFinishedAfterClose.TargetStateName = "Finished";

            // Close
            this.Close.AuditType = RequestAuditType.Closed;
            this.Close.Description = "Event is received when user click Close item in Reclamation Request drop down menu";
            this.Close.EventData = null;
            this.Close.EventName = "Close";
            this.Close.Name = "Close";
            this.Close.PreventSubsequentActivities = false;
            this.Close.UserEvent = true;
            this.Close.SetBinding(RequestNamedEventActivity.RequestProperty, CreateBind("Request"));
            this.Close.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // OnNotifyEvent
            this.OnNotifyEvent.Activities.Add(this.Notify);
            this.OnNotifyEvent.Activities.Add(this.SendReminderEmail);
            this.OnNotifyEvent.Name = "OnNotifyEvent";

            // Complete
            this.Complete.Activities.Add(this.Expired);
            this.Complete.Description = "Reclamation request complete";
            this.Complete.Name = "Complete";

            // Resubmitted
            this.Resubmitted.Activities.Add(this.OnResubmitted);
            this.Resubmitted.AuditType = RequestAuditType.Resubmitted;
            this.Resubmitted.Description = "Request was resubmitted";
            this.Resubmitted.Name = "Resubmitted";
            this.Resubmitted.SetBinding(RequestStateActivity.RequestProperty, CreateBind("Request"));
            this.Resubmitted.SetBinding(RequestStateActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // Requested
            this.Requested.Activities.Add(this.OnRequested);
            this.Requested.AuditType = RequestAuditType.Requested;
            this.Requested.Description = "Initial state of this reclamation workflow";
            this.Requested.Name = "Requested";
            this.Requested.SetBinding(RequestStateActivity.RequestProperty, CreateBind("Request"));
            this.Requested.SetBinding(RequestStateActivity.VirtualMachineProperty, CreateBind("VirtualMachine"));

            // OnCloseEvent
            this.OnCloseEvent.Activities.Add(this.Close);
            this.OnCloseEvent.Activities.Add(this.SetStateFinishedAfterClose);
            this.OnCloseEvent.Name = "OnCloseEvent";

            // Finished
            this.Finished.AuditType = RequestAuditType.Finished;
            this.Finished.Description = "StateActivity for Request related workflows, typically used in workflows which are based on VMPSReqestStateWorkflow";
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            this.Finished.SetBinding(RequestStateActivity.RequestProperty, CreateBind("Request"));

            // Pending
            this.Pending.Activities.Add(this.OnNotifyEvent);
            this.Pending.Description = "Reclamation request is in progress";
            this.Pending.Name = "Pending";

            // ReclaimVirtualMachineForcedWorkflow
            this.Activities.Add(this.Pending);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.OnCloseEvent);
            this.Activities.Add(this.Requested);
            this.Activities.Add(this.Resubmitted);
            this.Activities.Add(this.Complete);
            this.CompletedStateName = "Finished";
            this.Description = "Reclaim Virtual Machine Forced Workflow - Force VM lease change to preconfigured value on Requested, do not provide Reject user event and Rejected state.";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "Requested";
            this.Name = WorkflowName;
            this.TagBuildType = VMPSBuildTypeTag.Reclamation;
            this.WorkflowUpgrade = false;
            this.CanModifyActivities = false;
        }
    }
}
