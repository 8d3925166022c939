/*
 * Runs a Windows Workflow state machine that asks approvers whether a virtual machine should be
 * reclaimed, then shortens or ends its lease depending on their answer or on a timeout. Timeouts
 * and lease lengths come from hidden request properties, falling back to CommonSettings.Timeouts.
 * The activity tree built in InitializeComponent reaches this class's public properties through
 * ActivityBind paths given as strings, such as "LeaseDurationOnExpiredWorkflow",
 * "RequestEmailParameters" and "DisableManagerEmails", so renaming one of those properties breaks
 * its binding. The timeout delay gets its real duration from a handler at the moment the delay
 * starts.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Workflow.Runtime;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Common;

#endregion

namespace WellaNor.VMPS.ReclamationWorkflows
{
    /// <summary>
    /// State machine: Requested moves to Waiting, which ends in Approved, Rejected or Expired (all
    /// inside Complete). Resubmit from Rejected or Expired passes through Resubmitted back to
    /// Waiting. OnCloseEvent sits at the workflow root, so Close works from every state and leads
    /// to Finished.
    /// </summary>
    public sealed class ReclaimVirtualMachineBasicWorkflow : VMPSRequestStateWorkflow
    {
        private RequestStateActivity Finished;
        private RequestStateActivity Approved;
        private StateInitializationActivity OnApproved;
        private EventDrivenActivity OnApproveEvent;
        private RequestNamedEventActivity Approve;
        private SetStateActivity SetStateReclaimCompleteApproved;
        private SetStateActivity SetStateReclaimCompleteRejected;
        private RequestNamedEventActivity Reject;
        private EventDrivenActivity OnRejectEvent;
        private StateInitializationActivity OnRejected;
        private RequestStateActivity Rejected;
        private SetStateActivity SetStateResubmitAfterRejected;
        private RequestNamedEventActivity RejectedResubmit;
        private EventDrivenActivity OnRejectedResubmitEvent;
        /// <summary>
        /// The 1-second value set in InitializeComponent is replaced by
        /// DelayTimeoutReclaimVm_InitializeTimeoutDuration each time the delay starts, so every
        /// entry into Waiting recomputes the timeout.
        /// </summary>
        private DelayActivity OnDelayReclaimVM;
        private EventDrivenActivity OnWaitingTimeout;
        private StateActivity Complete;
        /// <summary>
        /// Parent of Waiting that holds OnNotifyEvent, so a Notify event received in Waiting sends
        /// SendReminderEmail without leaving the state or restarting the delay.
        /// </summary>
        private StateActivity Pending;
        /// <summary>
        /// Given a zero lease duration, so approval ends the machine's lease at once.
        /// </summary>
        private FireVirtualMachineChangeLeaseEventActivity ChangeLeaseAfterApproved;
        private SetStateActivity SetStateFinishedAfterClose;
        private RequestNamedEventActivity Close;
        private EventDrivenActivity OnCloseEvent;
        private RequestStateActivity Requested;
        private SetStateActivity SetStateWaitingAfterRequested;
        private StateInitializationActivity OnRequested;
        private EventDrivenActivity OnNotifyEvent;
        private RequestNamedEventActivity Notify;
        private SetStateActivity SetStateResubmitAfterExpired;
        private RequestNamedEventActivity ExpiredResubmit;
        /// <summary>
        /// Bound to LeaseDurationOnExpiredWorkflow and placed inside the shorter branch, so it
        /// fires only when the "Shorter Lease" rule holds.
        /// </summary>
        private FireVirtualMachineChangeLeaseEventActivity ChangeLeaseAfterExpired;
        private SetStateActivity SetStateReclaimCompleteExpired;
        private SetStateActivity SetStateWaitingAfterResubmitted;
        private EventDrivenActivity OnExpiredResubmitEvent;
        private StateInitializationActivity OnExpired;
        private StateInitializationActivity OnResubmitted;
        private RequestStateActivity Expired;
        private RequestStateActivity Resubmitted;
        private EmailActivity SendRequestEmail;
        private StateInitializationActivity OnWaiting;
        private EmailActivity SendReminderEmail;
        private EmailActivity SendReclamationExpiredLeaseModifiedEmail;
        /// <summary>
        /// Only branch of IfElseNotWorkflowUpgrade, and it holds the only transition out of
        /// Requested.
        /// </summary>
        private IfElseBranchActivity IfNotWorkflowUpgrade;
        private IfElseActivity IfElseNotWorkflowUpgrade;
        /// <summary>
        /// Sole branch of ifNewLeaseIsShorter, with no else branch, so a false "Shorter Lease" rule
        /// leaves the lease unchanged.
        /// </summary>
        private IfElseBranchActivity shorter;
        private IfElseActivity ifNewLeaseIsShorter;
        /// <summary>
        /// Approve, Reject and the timeout all listen here; the first one whose SetState runs
        /// leaves the state, and the others are cancelled. OnWaiting resends the request email on
        /// every entry, including after a resubmit.
        /// </summary>
        private RequestStateActivity Waiting;

        public ReclaimVirtualMachineBasicWorkflow()
        {
            // Builds the whole activity tree and the state names that InitialStateName and
            // CompletedStateName refer to.
            InitializeComponent();
        }

        #region Configuration

        /// <summary>
        /// Runs as the delay starts, so the 1-second designer value never takes effect.
        /// </summary>
        private void DelayTimeoutReclaimVm_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            ((DelayActivity)sender).TimeoutDuration = CalculateDelayTimeoutReclaimVm();
        }

        /// <summary>
        /// A missing or unparsable request property falls back to the configured timeout. For
        /// example, "2.00:00:00" parses to two days.
        /// </summary>
        public TimeSpan CalculateDelayTimeoutReclaimVm()
        {
            TimeSpan timesSpan;
            if (Request.Properties.Contains(ReclamationRequest.HiddenProperty_BasicWorkflowNoResponseTimeout))
            {
                // A value that is present but cannot be parsed, such as "two days", falls through
                // to the configured timeout instead of throwing.
                if (TimeSpan.TryParse(Request.Properties[ReclamationRequest.HiddenProperty_BasicWorkflowNoResponseTimeout], out timesSpan))
                    return timesSpan;
            }

            // Read when the delay starts, not when the workflow is created, so a setting changed
            // in the meantime applies to the next wait.
            return CommonSettings.Timeouts.ReclaimVMTimeout;
        }

        /// <summary>
        /// Same fallback rules as the timeout. The value is applied only when the "Shorter Lease"
        /// rule holds.
        /// </summary>
        public TimeSpan LeaseDurationOnExpiredWorkflow
        {
            get
            {
                TimeSpan timesSpan;
                if (Request.Properties.Contains(ReclamationRequest.HiddenProperty_BasicWorkflowExpireDelay))
                {
                    if (TimeSpan.TryParse(Request.Properties[ReclamationRequest.HiddenProperty_BasicWorkflowExpireDelay], out timesSpan))
                        return timesSpan;
                }

                return CommonSettings.Timeouts.ReclaimVMTimeoutExpireDelay;
            }
        }

        /// <summary>
        /// The end of the lease LeaseDurationOnExpiredWorkflow gives from now; the "Shorter Lease"
        /// rule compares the machine's expiry with it.
        /// </summary>
        public DateTime LeaseEndOnExpiredWorkflow
        {
            // Uses local time and gives a new result on each read; with a two-day duration read at
            // 10:00, it returns 10:00 two days later.
            get { return DateTime.Now + LeaseDurationOnExpiredWorkflow; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Email parameters. Is not saved by designer.")]
        // Non Designer Properties
        public Object[] RequestEmailParameters
        {
            get
            {
                // Builds a new array on each read, with the base parameters first and this
                // workflow's parameters last. With 3 base entries, the result has 4 and the new
                // one is at index 3.
                var objectsArray = new Object[base.RequestEmailParameters.Length + 1];
                // The base entries are copied first, so their indexes stay the same for templates
                // that rely on them.
                base.RequestEmailParameters.CopyTo(objectsArray, 0);

                // Passes this workflow instance, so the email template can read its request and
                // lease properties through ReclamationEmailParameters.
                objectsArray[base.RequestEmailParameters.Length] = new ReclamationEmailParameters(this);

                return objectsArray;
            }
        }

        /// <summary>
        /// Private and not used by any binding, so it is reached only through DisableManagerEmails.
        /// </summary>
        private bool SendManagerEMail
        {
            get
            {
                // A missing property means false. A value other than true or false makes
                // Boolean.Parse throw FormatException.
                return Request.Properties.Contains(ReclamationRequest.HiddenProperty_SendNotificationsToPGM)
                    && Boolean.Parse(Request.Properties[ReclamationRequest.HiddenProperty_SendNotificationsToPGM]);
            }
        }

        /// <summary>
        /// Bound to DisableManagerEmailProperty on SendRequestEmail, SendReminderEmail and
        /// SendReclamationExpiredLeaseModifiedEmail through one shared ActivityBind.
        /// </summary>
        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public bool DisableManagerEmails
        {
            get
            {
                // True whenever the property is missing or "false", so manager emails are on only
                // when the request explicitly asks for them.
                return !SendManagerEMail;
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer code. When the IfNotWorkflowUpgrade rule is false, the IfElse has no other
        /// branch, so the workflow stays in Requested. On expiry, the lease change runs before the
        /// email, and the email is sent even when the "Shorter Lease" rule skips the change.
        /// Approval sets the lease to zero.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            CanModifyActivities = true;
            var activitybind1 = new ActivityBind();
            var activitybind2 = new ActivityBind();
            var ruleconditionreference1 = new RuleConditionReference();
            var activitybind3 = new ActivityBind();
            var activitybind4 = new ActivityBind();
            var activitybind5 = new ActivityBind();
            var activitybind6 = new ActivityBind();
            var activitybind7 = new ActivityBind();
            var activitybind8 = new ActivityBind();
            var activitybind9 = new ActivityBind();
            var activitybind10 = new ActivityBind();
            var activitybind11 = new ActivityBind();
            var activitybind12 = new ActivityBind();
            var activitybind13 = new ActivityBind();
            var activitybind14 = new ActivityBind();
            var ruleconditionreference2 = new RuleConditionReference();
            var activitybind15 = new ActivityBind();
            var activitybind16 = new ActivityBind();
            var activitybind17 = new ActivityBind();
            var activitybind18 = new ActivityBind();
            var activitybind19 = new ActivityBind();
            var activitybind20 = new ActivityBind();
            var activitybind21 = new ActivityBind();
            var activitybind22 = new ActivityBind();
            var activitybind23 = new ActivityBind();
            var activitybind24 = new ActivityBind();
            var activitybind25 = new ActivityBind();
            var activitybind26 = new ActivityBind();
            var activitybind27 = new ActivityBind();
            var activitybind28 = new ActivityBind();
            var activitybind29 = new ActivityBind();
            var activitybind30 = new ActivityBind();
            var activitybind31 = new ActivityBind();
            var activitybind32 = new ActivityBind();
            var activitybind33 = new ActivityBind();
            var activitybind34 = new ActivityBind();
            var activitybind35 = new ActivityBind();
            var activitybind36 = new ActivityBind();
            var activitybind37 = new ActivityBind();
            var activitybind38 = new ActivityBind();
            var activitybind39 = new ActivityBind();
            var activitybind40 = new ActivityBind();
            var activitybind41 = new ActivityBind();
            var activitybind42 = new ActivityBind();
            var activitybind43 = new ActivityBind();
            var activitybind44 = new ActivityBind();
            var activitybind45 = new ActivityBind();
            var activitybind46 = new ActivityBind();
            var activitybind47 = new ActivityBind();
            ChangeLeaseAfterExpired = new FireVirtualMachineChangeLeaseEventActivity();
            shorter = new IfElseBranchActivity();
            SetStateWaitingAfterRequested = new SetStateActivity();
            ChangeLeaseAfterApproved = new FireVirtualMachineChangeLeaseEventActivity();
            SetStateResubmitAfterExpired = new SetStateActivity();
            ExpiredResubmit = new RequestNamedEventActivity();
            SendReclamationExpiredLeaseModifiedEmail = new EmailActivity();
            ifNewLeaseIsShorter = new IfElseActivity();
            SetStateResubmitAfterRejected = new SetStateActivity();
            RejectedResubmit = new RequestNamedEventActivity();
            IfNotWorkflowUpgrade = new IfElseBranchActivity();
            SendRequestEmail = new EmailActivity();
            SetStateReclaimCompleteExpired = new SetStateActivity();
            OnDelayReclaimVM = new DelayActivity();
            SetStateReclaimCompleteRejected = new SetStateActivity();
            Reject = new RequestNamedEventActivity();
            SetStateReclaimCompleteApproved = new SetStateActivity();
            Approve = new RequestNamedEventActivity();
            OnApproved = new StateInitializationActivity();
            OnExpiredResubmitEvent = new EventDrivenActivity();
            OnExpired = new StateInitializationActivity();
            OnRejectedResubmitEvent = new EventDrivenActivity();
            OnRejected = new StateInitializationActivity();
            SetStateWaitingAfterResubmitted = new SetStateActivity();
            IfElseNotWorkflowUpgrade = new IfElseActivity();
            SendReminderEmail = new EmailActivity();
            Notify = new RequestNamedEventActivity();
            OnWaiting = new StateInitializationActivity();
            OnWaitingTimeout = new EventDrivenActivity();
            OnRejectEvent = new EventDrivenActivity();
            OnApproveEvent = new EventDrivenActivity();
            Approved = new RequestStateActivity();
            Expired = new RequestStateActivity();
            Rejected = new RequestStateActivity();
            OnResubmitted = new StateInitializationActivity();
            OnRequested = new StateInitializationActivity();
            SetStateFinishedAfterClose = new SetStateActivity();
            Close = new RequestNamedEventActivity();
            OnNotifyEvent = new EventDrivenActivity();
            Waiting = new RequestStateActivity();
            Complete = new StateActivity();
            Resubmitted = new RequestStateActivity();
            Requested = new RequestStateActivity();
            OnCloseEvent = new EventDrivenActivity();
            Finished = new RequestStateActivity();
            Pending = new StateActivity();
            // 
            // ChangeLeaseAfterExpired
            // 
            ChangeLeaseAfterExpired.Description = "Fire an Change Lease event in to Virtual Machine Master Workflow setting VM lease to a preconfigured value";
            activitybind1.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind1.Path = "LeaseDurationOnExpiredWorkflow";
            ChangeLeaseAfterExpired.Name = "ChangeLeaseAfterExpired";
            activitybind2.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind2.Path = "VirtualMachine";
            ChangeLeaseAfterExpired.SetBinding(FireVirtualMachineChangeLeaseEventActivity.LeaseDurationProperty, activitybind1);
            ChangeLeaseAfterExpired.SetBinding(FireVirtualMachineEventActivity.VirtualMachineProperty, activitybind2);
            // 
            // shorter
            // 
            shorter.Activities.Add(ChangeLeaseAfterExpired);
            ruleconditionreference1.ConditionName = "Shorter Lease";
            shorter.Condition = ruleconditionreference1;
            shorter.Name = "shorter";
            // 
            // SetStateWaitingAfterRequested
            // 
            SetStateWaitingAfterRequested.Name = "SetStateWaitingAfterRequested";
            SetStateWaitingAfterRequested.TargetStateName = "Waiting";
            // 
            // ChangeLeaseAfterApproved
            // 
            ChangeLeaseAfterApproved.Description = "Fire an Change Lease event in to Virtual Machine Master Workflow expiring machine now.";
            ChangeLeaseAfterApproved.LeaseDuration = TimeSpan.Parse("00:00:00");
            ChangeLeaseAfterApproved.Name = "ChangeLeaseAfterApproved";
            activitybind3.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind3.Path = "VirtualMachine";
            ChangeLeaseAfterApproved.SetBinding(FireVirtualMachineEventActivity.VirtualMachineProperty, activitybind3);
            // 
            // SetStateResubmitAfterExpired
            // 
            SetStateResubmitAfterExpired.Name = "SetStateResubmitAfterExpired";
            SetStateResubmitAfterExpired.TargetStateName = "Resubmitted";
            // 
            // ExpiredResubmit
            // 
            ExpiredResubmit.AuditType = RequestAuditType.Resubmitted;
            ExpiredResubmit.Description = "Event is received when user click Resubmit item in Reclamation Request drop down menu";
            ExpiredResubmit.EventData = null;
            ExpiredResubmit.EventName = "Resubmit";
            ExpiredResubmit.Name = "ExpiredResubmit";
            ExpiredResubmit.PreventSubsequentActivities = false;
            activitybind4.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind4.Path = "Request";
            ExpiredResubmit.UserEvent = true;
            activitybind5.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind5.Path = "VirtualMachine";
            ExpiredResubmit.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind4);
            ExpiredResubmit.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind5);
            // 
            // SendReclamationExpiredLeaseModifiedEmail
            // 
            SendReclamationExpiredLeaseModifiedEmail.AttachLinks = true;
            SendReclamationExpiredLeaseModifiedEmail.ConfigurationName = "ReclamationExpiredLeaseModified";
            activitybind6.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind6.Path = "Request.Reason";
            SendReclamationExpiredLeaseModifiedEmail.Description = "Send email to user notifying him VM lease has been changed due to timeout waiting for user action to respond to reclamation request.";
            activitybind7.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind7.Path = "DisableManagerEmails";
            activitybind8.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind8.Path = "Request.User";
            SendReclamationExpiredLeaseModifiedEmail.ManagerSubjectCore = null;
            SendReclamationExpiredLeaseModifiedEmail.ManagerTemplate = null;
            SendReclamationExpiredLeaseModifiedEmail.Name = "SendReclamationExpiredLeaseModifiedEmail";
            activitybind9.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind9.Path = "RequestEmailParameters";
            SendReclamationExpiredLeaseModifiedEmail.SendForComponent = false;
            activitybind10.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind10.Path = "RequestEmailSubjectCore";
            SendReclamationExpiredLeaseModifiedEmail.Template = "ReclamationExpiredLeaseModified";
            activitybind11.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind11.Path = "Request.Approver";
            SendReclamationExpiredLeaseModifiedEmail.ToUserManager = null;
            activitybind12.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind12.Path = "VirtualMachine";
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.CustomMessageProperty, activitybind6);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.SubjectCoreProperty, activitybind10);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.FromUserProperty, activitybind8);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.ToUserProperty, activitybind11);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.VirtualMachineProperty, activitybind12);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.ParametersProperty, activitybind9);
            SendReclamationExpiredLeaseModifiedEmail.SetBinding(EmailActivity.DisableManagerEmailProperty, activitybind7);
            // 
            // ifNewLeaseIsShorter
            // 
            ifNewLeaseIsShorter.Activities.Add(shorter);
            ifNewLeaseIsShorter.Name = "ifNewLeaseIsShorter";
            // 
            // SetStateResubmitAfterRejected
            // 
            SetStateResubmitAfterRejected.Name = "SetStateResubmitAfterRejected";
            SetStateResubmitAfterRejected.TargetStateName = "Resubmitted";
            // 
            // RejectedResubmit
            // 
            RejectedResubmit.AuditType = RequestAuditType.Resubmitted;
            RejectedResubmit.Description = "Event is received when user click Resubmit item in Reclamation Request drop down menu";
            RejectedResubmit.EventData = null;
            RejectedResubmit.EventName = "Resubmit";
            RejectedResubmit.Name = "RejectedResubmit";
            RejectedResubmit.PreventSubsequentActivities = false;
            activitybind13.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind13.Path = "Request";
            RejectedResubmit.UserEvent = true;
            activitybind14.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind14.Path = "VirtualMachine";
            RejectedResubmit.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind13);
            RejectedResubmit.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind14);
            // 
            // IfNotWorkflowUpgrade
            // 
            IfNotWorkflowUpgrade.Activities.Add(SetStateWaitingAfterRequested);
            ruleconditionreference2.ConditionName = "IfNotWorkflowUpgrade";
            IfNotWorkflowUpgrade.Condition = ruleconditionreference2;
            IfNotWorkflowUpgrade.Description = "If workflow is not being upgrade proceed normally.";
            IfNotWorkflowUpgrade.Name = "IfNotWorkflowUpgrade";
            // 
            // SendRequestEmail
            // 
            SendRequestEmail.AttachLinks = true;
            SendRequestEmail.ConfigurationName = "Reclamation";
            activitybind15.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind15.Path = "Request.Reason";
            SendRequestEmail.Description = "Send email to user asking him to verify either VM in question is in use or not.";
            activitybind16.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind16.Path = "Request.User";
            SendRequestEmail.ManagerSubjectCore = null;
            SendRequestEmail.ManagerTemplate = null;
            SendRequestEmail.Name = "SendRequestEmail";
            activitybind17.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind17.Path = "RequestEmailParameters";
            SendRequestEmail.SendForComponent = false;
            activitybind18.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind18.Path = "RequestEmailSubjectCore";
            SendRequestEmail.Template = "Reclamation";
            activitybind19.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind19.Path = "Request.Approver";
            SendRequestEmail.ToUserManager = null;
            activitybind20.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind20.Path = "VirtualMachine";
            SendRequestEmail.SetBinding(EmailActivity.CustomMessageProperty, activitybind15);
            SendRequestEmail.SetBinding(EmailActivity.FromUserProperty, activitybind16);
            SendRequestEmail.SetBinding(EmailActivity.ToUserProperty, activitybind19);
            SendRequestEmail.SetBinding(EmailActivity.VirtualMachineProperty, activitybind20);
            SendRequestEmail.SetBinding(EmailActivity.SubjectCoreProperty, activitybind18);
            SendRequestEmail.SetBinding(EmailActivity.ParametersProperty, activitybind17);
            SendRequestEmail.SetBinding(EmailActivity.DisableManagerEmailProperty, activitybind7);
            // 
            // SetStateReclaimCompleteExpired
            // 
            SetStateReclaimCompleteExpired.Name = "SetStateReclaimCompleteExpired";
            SetStateReclaimCompleteExpired.TargetStateName = "Expired";
            // 
            // OnDelayReclaimVM
            // 
            OnDelayReclaimVM.Name = "OnDelayReclaimVM";
            OnDelayReclaimVM.TimeoutDuration = TimeSpan.Parse("00:00:01");
            OnDelayReclaimVM.InitializeTimeoutDuration += new EventHandler(DelayTimeoutReclaimVm_InitializeTimeoutDuration);
            // 
            // SetStateReclaimCompleteRejected
            // 
            SetStateReclaimCompleteRejected.Name = "SetStateReclaimCompleteRejected";
            SetStateReclaimCompleteRejected.TargetStateName = "Rejected";
            // 
            // Reject
            // 
            Reject.AuditType = RequestAuditType.Rejected;
            Reject.Description = "Event is received when user click Reject item in Reclamation Request drop down menu";
            Reject.EventData = null;
            Reject.EventName = "Reject";
            Reject.Name = "Reject";
            Reject.PreventSubsequentActivities = false;
            activitybind21.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind21.Path = "Request";
            Reject.UserEvent = true;
            activitybind22.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind22.Path = "VirtualMachine";
            Reject.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind21);
            Reject.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind22);
            // 
            // SetStateReclaimCompleteApproved
            // 
            SetStateReclaimCompleteApproved.Name = "SetStateReclaimCompleteApproved";
            SetStateReclaimCompleteApproved.TargetStateName = "Approved";
            // 
            // Approve
            // 
            Approve.AuditType = RequestAuditType.Approved;
            Approve.Description = "Event is received when user click Approve item in Reclamation Request drop down menu";
            Approve.EventData = null;
            Approve.EventName = "Approve";
            Approve.Name = "Approve";
            Approve.PreventSubsequentActivities = false;
            activitybind23.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind23.Path = "Request";
            Approve.UserEvent = true;
            activitybind24.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind24.Path = "VirtualMachine";
            Approve.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind23);
            Approve.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind24);
            // 
            // OnApproved
            // 
            OnApproved.Activities.Add(ChangeLeaseAfterApproved);
            OnApproved.Name = "OnApproved";
            // 
            // OnExpiredResubmitEvent
            // 
            OnExpiredResubmitEvent.Activities.Add(ExpiredResubmit);
            OnExpiredResubmitEvent.Activities.Add(SetStateResubmitAfterExpired);
            OnExpiredResubmitEvent.Name = "OnExpiredResubmitEvent";
            // 
            // OnExpired
            // 
            OnExpired.Activities.Add(ifNewLeaseIsShorter);
            OnExpired.Activities.Add(SendReclamationExpiredLeaseModifiedEmail);
            OnExpired.Name = "OnExpired";
            // 
            // OnRejectedResubmitEvent
            // 
            OnRejectedResubmitEvent.Activities.Add(RejectedResubmit);
            OnRejectedResubmitEvent.Activities.Add(SetStateResubmitAfterRejected);
            OnRejectedResubmitEvent.Name = "OnRejectedResubmitEvent";
            // 
            // OnRejected
            // 
            OnRejected.Name = "OnRejected";
            // 
            // SetStateWaitingAfterResubmitted
            // 
            SetStateWaitingAfterResubmitted.Name = "SetStateWaitingAfterResubmitted";
            SetStateWaitingAfterResubmitted.TargetStateName = "Waiting";
            // 
            // IfElseNotWorkflowUpgrade
            // 
            IfElseNotWorkflowUpgrade.Activities.Add(IfNotWorkflowUpgrade);
            IfElseNotWorkflowUpgrade.Name = "IfElseNotWorkflowUpgrade";
            // 
            // SendReminderEmail
            // 
            SendReminderEmail.AttachLinks = true;
            SendReminderEmail.ConfigurationName = "ReclamationReminder";
            activitybind25.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind25.Path = "Request.Reason";
            SendReminderEmail.Description = "Send reminder email to user asking him to verify either VM in question is in use or not.";
            activitybind26.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind26.Path = "Request.User";
            SendReminderEmail.ManagerSubjectCore = null;
            SendReminderEmail.ManagerTemplate = null;
            SendReminderEmail.Name = "SendReminderEmail";
            activitybind27.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind27.Path = "RequestEmailParameters";
            SendReminderEmail.SendForComponent = false;
            activitybind28.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind28.Path = "RequestEmailSubjectCore";
            SendReminderEmail.Template = "ReclamationReminder";
            activitybind29.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind29.Path = "Request.Approver";
            SendReminderEmail.ToUserManager = null;
            activitybind30.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind30.Path = "VirtualMachine";
            SendReminderEmail.SetBinding(EmailActivity.CustomMessageProperty, activitybind25);
            SendReminderEmail.SetBinding(EmailActivity.SubjectCoreProperty, activitybind28);
            SendReminderEmail.SetBinding(EmailActivity.FromUserProperty, activitybind26);
            SendReminderEmail.SetBinding(EmailActivity.ToUserProperty, activitybind29);
            SendReminderEmail.SetBinding(EmailActivity.VirtualMachineProperty, activitybind30);
            SendReminderEmail.SetBinding(EmailActivity.ParametersProperty, activitybind27);
            SendReminderEmail.SetBinding(EmailActivity.DisableManagerEmailProperty, activitybind7);
            // 
            // Notify
            // 
            Notify.AuditType = RequestAuditType.None;
            Notify.Description = "Notify (again) all pending aprovers of this waiting reclamation request";
            Notify.EventData = null;
            Notify.EventName = "Notify";
            Notify.Name = "Notify";
            Notify.PreventSubsequentActivities = false;
            activitybind31.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind31.Path = "Request";
            Notify.UserEvent = true;
            activitybind32.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind32.Path = "VirtualMachine";
            Notify.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind31);
            Notify.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind32);
            // 
            // OnWaiting
            // 
            OnWaiting.Activities.Add(SendRequestEmail);
            OnWaiting.Name = "OnWaiting";
            // 
            // OnWaitingTimeout
            // 
            OnWaitingTimeout.Activities.Add(OnDelayReclaimVM);
            OnWaitingTimeout.Activities.Add(SetStateReclaimCompleteExpired);
            OnWaitingTimeout.Name = "OnWaitingTimeout";
            // 
            // OnRejectEvent
            // 
            OnRejectEvent.Activities.Add(Reject);
            OnRejectEvent.Activities.Add(SetStateReclaimCompleteRejected);
            OnRejectEvent.Name = "OnRejectEvent";
            // 
            // OnApproveEvent
            // 
            OnApproveEvent.Activities.Add(Approve);
            OnApproveEvent.Activities.Add(SetStateReclaimCompleteApproved);
            OnApproveEvent.Name = "OnApproveEvent";
            // 
            // Approved
            // 
            Approved.Activities.Add(OnApproved);
            Approved.AuditType = RequestAuditType.None;
            Approved.Description = "Reclamation complete approved, waiting to re-request or delete event";
            Approved.Name = "Approved";
            activitybind33.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind33.Path = "Request";
            activitybind34.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind34.Path = "VirtualMachine";
            Approved.SetBinding(RequestStateActivity.RequestProperty, activitybind33);
            Approved.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind34);
            // 
            // Expired
            // 
            Expired.Activities.Add(OnExpired);
            Expired.Activities.Add(OnExpiredResubmitEvent);
            Expired.AuditType = RequestAuditType.Expired;
            Expired.Description = "Reclamation complete expired, waiting to re-request or delete event";
            Expired.Name = "Expired";
            activitybind35.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind35.Path = "Request";
            activitybind36.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind36.Path = "VirtualMachine";
            Expired.SetBinding(RequestStateActivity.RequestProperty, activitybind35);
            Expired.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind36);
            // 
            // Rejected
            // 
            Rejected.Activities.Add(OnRejected);
            Rejected.Activities.Add(OnRejectedResubmitEvent);
            Rejected.AuditType = RequestAuditType.None;
            Rejected.Description = "Reclamation complete rejected, waiting to re-request or delete event";
            Rejected.Name = "Rejected";
            activitybind37.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind37.Path = "Request";
            activitybind38.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind38.Path = "VirtualMachine";
            Rejected.SetBinding(RequestStateActivity.RequestProperty, activitybind37);
            Rejected.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind38);
            // 
            // OnResubmitted
            // 
            OnResubmitted.Activities.Add(SetStateWaitingAfterResubmitted);
            OnResubmitted.Name = "OnResubmitted";
            // 
            // OnRequested
            // 
            OnRequested.Activities.Add(IfElseNotWorkflowUpgrade);
            OnRequested.Name = "OnRequested";
            // 
            // SetStateFinishedAfterClose
            // 
            SetStateFinishedAfterClose.Name = "SetStateFinishedAfterClose";
            SetStateFinishedAfterClose.TargetStateName = "Finished";
            // 
            // Close
            // 
            Close.AuditType = RequestAuditType.Closed;
            Close.Description = "Event is received when user click Close item in Reclamation Request drop down menu";
            Close.EventData = null;
            Close.EventName = "Close";
            Close.Name = "Close";
            Close.PreventSubsequentActivities = false;
            activitybind39.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind39.Path = "Request";
            Close.UserEvent = true;
            activitybind40.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind40.Path = "VirtualMachine";
            Close.SetBinding(RequestNamedEventActivity.RequestProperty, activitybind39);
            Close.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, activitybind40);
            // 
            // OnNotifyEvent
            // 
            OnNotifyEvent.Activities.Add(Notify);
            OnNotifyEvent.Activities.Add(SendReminderEmail);
            OnNotifyEvent.Name = "OnNotifyEvent";
            // 
            // Waiting
            // 
            Waiting.Activities.Add(OnApproveEvent);
            Waiting.Activities.Add(OnRejectEvent);
            Waiting.Activities.Add(OnWaitingTimeout);
            Waiting.Activities.Add(OnWaiting);
            Waiting.AuditType = RequestAuditType.Pending;
            Waiting.Description = "Waiting for approvers to take action";
            Waiting.Name = "Waiting";
            activitybind41.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind41.Path = "Request";
            activitybind42.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind42.Path = "VirtualMachine";
            Waiting.SetBinding(RequestStateActivity.RequestProperty, activitybind41);
            Waiting.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind42);
            // 
            // Complete
            // 
            Complete.Activities.Add(Rejected);
            Complete.Activities.Add(Expired);
            Complete.Activities.Add(Approved);
            Complete.Description = "Reclamation request complete";
            Complete.Name = "Complete";
            // 
            // Resubmitted
            // 
            Resubmitted.Activities.Add(OnResubmitted);
            Resubmitted.AuditType = RequestAuditType.None;
            Resubmitted.Description = "Request was resubmitted";
            Resubmitted.Name = "Resubmitted";
            activitybind43.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind43.Path = "Request";
            activitybind44.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind44.Path = "VirtualMachine";
            Resubmitted.SetBinding(RequestStateActivity.RequestProperty, activitybind43);
            Resubmitted.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind44);
            // 
            // Requested
            // 
            Requested.Activities.Add(OnRequested);
            Requested.AuditType = RequestAuditType.Requested;
            Requested.Description = "Initial state of this reclamation workflow";
            Requested.Name = "Requested";
            activitybind45.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind45.Path = "Request";
            activitybind46.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind46.Path = "VirtualMachine";
            Requested.SetBinding(RequestStateActivity.VirtualMachineProperty, activitybind46);
            Requested.SetBinding(RequestStateActivity.RequestProperty, activitybind45);
            // 
            // OnCloseEvent
            // 
            OnCloseEvent.Activities.Add(Close);
            OnCloseEvent.Activities.Add(SetStateFinishedAfterClose);
            OnCloseEvent.Name = "OnCloseEvent";
            // 
            // Finished
            // 
            Finished.AuditType = RequestAuditType.Completed;
            Finished.Description = "StateActivity for Request related workflows, typically used in workflows which are based on VMPSReqestStateWorkflow";
            Finished.Name = "Finished";
            activitybind47.Name = "ReclaimVirtualMachineBasicWorkflow";
            activitybind47.Path = "Request";
            Finished.VirtualMachine = null;
            Finished.SetBinding(RequestStateActivity.RequestProperty, activitybind47);
            // 
            // Pending
            // 
            Pending.Activities.Add(Waiting);
            Pending.Activities.Add(OnNotifyEvent);
            Pending.Description = "Reclamation request is in progress";
            Pending.Name = "Pending";
            // 
            // ReclaimVirtualMachineBasicWorkflow
            // 
            Activities.Add(Pending);
            Activities.Add(Finished);
            Activities.Add(OnCloseEvent);
            Activities.Add(Requested);
            Activities.Add(Resubmitted);
            Activities.Add(Complete);
            CompletedStateName = "Finished";
            Description = "Reclaim Virtual Machine Basic Workflow";
            DynamicUpdateCondition = null;
            InitialStateName = "Requested";
            Name = "ReclaimVirtualMachineBasicWorkflow";
            TagBuildType = VMPSBuildTypeTag.BuiltIn;
            WorkflowUpgrade = false;
            CanModifyActivities = false;
        }

        #endregion
    }
}
