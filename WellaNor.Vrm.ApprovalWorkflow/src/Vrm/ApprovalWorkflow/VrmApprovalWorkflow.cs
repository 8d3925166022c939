/*
 * Runs the approval process for a virtual machine request as a sequence of workflow activities.
 * OnActivityExecutionContextLoad reloads the non-serialized policy and configuration, then
 * StartWorkflow_Execute decides whether approval is needed and builds the ordered list of
 * approvers. The while loop runs InitializeNewApproval_Execute, the approver email and the
 * UpdateApprovalStatus event once per approver, and CheckCurrentApprovalState advances
 * CurrentApprovalCounter until BreakApprovalLoop stops it. SaveApprovalResultExecute then records
 * the outcome, and Finally_Execute logs and deletes the stored request. These steps share state
 * through the counter, numberofApprovers, ShouldApprove, approvalGroupsInPolicy and
 * EmailCustomMessage fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using WellaNor.Common.Enums;
using WellaNor.Repository.Core;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Security;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.Vrm.ApprovalWorkflow
{
    public sealed partial class VrmApprovalWorkflow : ApprovalSequentialWorkflow
    {

        /// <summary>
        /// Marked NonSerialized, so it is not persisted with the instance and is reloaded by
        /// OnActivityExecutionContextLoad every time the execution context loads.
        /// </summary>
        [NonSerialized]
        public WellaNor.VMPS.Model.ApprovalPolicy policy = null;
        /// <summary>
        /// Set by LoadCurrentGroup on each lookup; true only when the name was not found as a
        /// regular group and was loaded as an approval group, which picks the approver URI suffix
        /// instead of the group-admin one.
        /// </summary>
        public bool CurrentGroupIsApprovalType = false;
        public bool HasApprovalPolicy = false;
        /// <summary>
        /// Set true at start and cleared by the setup logic when no approval is required;
        /// BreakApprovalLoop and FinalizeWithVrm both read it.
        /// </summary>
        public bool ShouldApprove;
        /// <summary>
        /// Ordered approver names indexed by CurrentApprovalCounter; only filled on the policy
        /// path, and it may have unused trailing slots when the list is cut at an insertion point.
        /// </summary>
        public String[] approvalGroupsInPolicy;
        /// <summary>
        /// NonSerialized and reloaded on context load; the email activities bind their sender to
        /// its fromAddress.
        /// </summary>
        [NonSerialized]
        public WellaNor.VMPS.Configuration.ServiceConfigurationSection ServiceConfig = null;
        /// <summary>
        /// Prefix that InitializeNewApproval_Execute joins with a role-specific suffix to build
        /// ApprovalUri.
        /// </summary>
        public String VrmBaseUri = null;

        /// <summary>
        /// Lazy cache behind VirtualMachineRequest; not serialized, so it is re-read from the data
        /// layer after the instance reloads.
        /// </summary>
        [NonSerialized]
        private Request _request;
        [NonSerialized]
        private object[] _requestEmailParameters;

        public string CurrentApproverName
        {
            get;
            set;
        }
        /// <summary>
        /// Set each iteration by InitializeNewApproval_Execute and used by
        /// CheckCurrentApprovalState to choose the owner or group wording of the message.
        /// </summary>
        private bool CurrentApproverIsOwner
        {
            get;
            set;
        }
        /// <summary>
        /// Only assigned on a rejection or on the final approval, so intermediate approvals leave
        /// it unchanged; SaveApprovalResultExecute treats anything other than approved as rejected.
        /// </summary>
        public WorkflowExtensions.ApprovalResultStatus CurrentApprovalStatus
        {
            get;
            set;
        }
        /// <summary>
        /// Index of the next approver in approvalGroupsInPolicy; CheckCurrentApprovalState
        /// increments it once per received approval event.
        /// </summary>
        public int CurrentApprovalCounter
        {
            get;
            set;
        }
        /// <summary>
        /// Bound as the recipient of the approver email; it holds either the owner or the group
        /// administrator email.
        /// </summary>
        public string ToEmailAddress
        {
            get;
            set;
        }
        public bool IsOwnerGroupManager
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
        /// <summary>
        /// Bound as the custom message of the approver email.
        /// </summary>
        public string ApprovalUri
        {
            get;
            set;
        }
        /// <summary>
        /// Bound to the activities that set the master workflow state on approval, and on the
        /// approval-disabled branch as well.
        /// </summary>
        public String ApprovedState
        {
            get;
            set;
        }
        /// <summary>
        /// Bound to the activity that sets the master workflow to its rejected state.
        /// </summary>
        public String RejectedState
        {
            get;
            set;
        }
        /// <summary>
        /// The approval group name (or state) for starting the workflow at. If empty, start at the first group/state
        /// </summary>
        public String StartAtApprovalGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Whether or not this workflow is the first approval occurance
        /// </summary>
        /// <returns>True if this is the first approval workflow instance running for this virtual machine</returns>
        private bool ThisIsFirstApprovalWorflow
        {
            get
            {
                // Both null and empty count as a first workflow, whereas StartWorkflow_Execute
                // logs "requested" only for null.
                return String.IsNullOrEmpty(this.StartAtApprovalGroup);
            }
        }
        /// <summary>
        /// Signifies whether or not this approval workflow is the last for all states in the defined approval policy
        /// </summary>
        /// <remarks>Relevant when a subsequent master workflow has an insertion point before this workflow instance finishes.  This workflow instance
        /// knows that it's not the last workflow as its approval list will truncate at the point of the subsequent workflow and set this flag true.</remarks>
        private bool MoreApprovalWorkflows
        {
            // Only set true in SetupPolicyApproval when the approver list is cut at an insertion
            // point; FinalizeWithVrm uses it to choose which log line to write.
            get;
            set;
        }

        /// <summary>
        /// Active request object
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        public Request VirtualMachineRequest
        {
            get
            {
                // lazy-load request object
                if (!this.DesignMode && _request == null)
                {
                    // Loaded by VirtualMachineID. While the load yields null, _request stays null
                    // and each access retries, and UpdateVirtualMachineRequest creates and inserts
                    // a new request in that case.
                    _request = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadRequestWithRetry(VirtualMachine.VirtualMachineID);
                }
                return _request;
            }
            set
            {
                _request = value;
            }
        }
        /// <summary>
        /// The email custom message
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.Browsable(true)]
        public string EmailCustomMessage
        {
            get { return (string)GetValue(EmailCustomMessageProperty); }
            set { SetValue(EmailCustomMessageProperty, value); }
        }
        public static DependencyProperty EmailCustomMessageProperty = DependencyProperty.Register("EmailCustomMessage", typeof(string), typeof(VrmApprovalWorkflow));

        /// <summary>
        /// Email parameters. Is not saved by designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Email parameters. Is not saved by designer.")]
        public object[] RequestEmailParameters
        {
            get
            {
                if (!this.DesignMode && _requestEmailParameters == null)
                {
                    // The default is a one-element array holding the request, bound as the email
                    // template parameters; the first read of this property also triggers the
                    // request load.
                    _requestEmailParameters = new object[] { this.VirtualMachineRequest };
                }
                return _requestEmailParameters;
            }
            set
            {
                _requestEmailParameters = value;
            }
        }

        /// <summary>
        /// Number of approval steps in this workflow; the loop ends when CurrentApprovalCounter
        /// reaches it.
        /// </summary>
        public int numberofApprovers
        {
            get;
            set;
        }

        public VrmApprovalWorkflow()
        {
            InitializeComponent();
        }

        protected override void OnActivityExecutionContextLoad(System.IServiceProvider provider)
        {
            // The policy and configuration are restored before the base load, so every later step
            // sees them even after the instance is unloaded and reloaded.
            this.policy = LoadApprovalPolicy();
            this.ServiceConfig = LoadVrmServiceConfiguration();

            base.OnActivityExecutionContextLoad(provider);
        }

        private void StartWorkflow_Execute(object sender, EventArgs e)
        {
            try
            {
                WellaNor.Repository.Tracking.Logs.WriteInfo(
                    String.Format(
                        "{0}: Approval workflow {1} started after {2} state", 
                        this.VirtualMachine.Name, 
                        this.WorkflowInstanceId, 
                        this.StartAtApprovalGroup == null ? "requested" : this.StartAtApprovalGroup
                    )
                );
                this.ShouldApprove = true;
                // Must be computed before CheckDefaultOrPolicyApprovalLogic, because both setup
                // paths and ShouldGroupManagerApprove read IsOwnerGroupManager.
                this.IsOwnerGroupManager = AuthorizationService.IsGroupManager(VirtualMachine.Owner, VirtualMachine.GroupName);
                this.VrmBaseUri = WebsiteBaseURL();
                // Any exception here is logged and swallowed, so ShouldApprove keeps the true
                // value set above unless the setup had already cleared it.
                this.CheckDefaultOrPolicyApprovalLogic();
                if (this.ShouldApprove)
                {
                    // The request record is only created or updated when approval will actually
                    // run.
                    UpdateVirtualMachineRequest(null);
                }

                // Clears the result property so that only SaveApprovalResultExecute in this run
                // sets it.
                this.VirtualMachine.Properties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult] = null;
            }
            catch (Exception exception)
            {
                string exceptionMessage = string.Format("{0}: Starting Approval Workflow - Exception caught:", this.WorkflowInstanceId);
                WellaNor.Repository.Tracking.Logs.WriteException(exceptionMessage, exception);
            }
        }

        /// <summary>
        /// Runs at the start of each loop iteration, before the approver email is sent, and chooses
        /// the recipient, URI and approver name for the current step.
        /// </summary>
        private void InitializeNewApproval_Execute(object sender, EventArgs e)
        {
            GroupBase applicableGroup = LoadCurrentGroup();
            string suffix;
            // The owner group GUID means the machine owner approves directly; any other group is
            // emailed through its administrator address.
            if (applicableGroup.GroupID == ApprovalGroup.OwnerGroupGuid)
            {
                suffix = ApprovalResource.OwnerUriSuffix;
                ToEmailAddress = VirtualMachine.Owner;
                CurrentApproverIsOwner = true;
            }
            else
            {
                if (CurrentGroupIsApprovalType)
                {
                    suffix = ApprovalResource.ApproverUriSuffix;
                }
                else
                {
                    suffix = ApprovalResource.GroupAdminUriSuffix;
                }
                ToEmailAddress = applicableGroup.AdministratorEmail;
                CurrentApproverIsOwner = false;
            }
            // Plain concatenation with no separator inserted between the base URI and the suffix.
            this.ApprovalUri = String.Format("{0}{1}", this.VrmBaseUri, suffix);

            CurrentApproverName = applicableGroup.Name;
            UpdateVirtualMachineRequest(applicableGroup);
        }

        public void CheckApprovalStateFromEventArgs(object sender, ExternalDataEventArgs e)
        {
            // A direct cast, so event args of any other type throw, and the exception reaches the
            // workflow-level fault handler.
            ApprovalStatusEventArgs args = (ApprovalStatusEventArgs)e;
            CheckCurrentApprovalState(args);
        }

        /// <summary>
        /// A true result runs another iteration. For example, with three approvers the loop
        /// continues at counter values 0, 1 and 2 and stops at 3, and it stops right after a
        /// rejection at any count.
        /// </summary>
        private void BreakApprovalLoop(object sender, ConditionalEventArgs e)
        {
            if (!ShouldApprove)
            {
                e.Result = false;
            }
            else if (numberofApprovers == CurrentApprovalCounter)
            {
                e.Result = false;
            }
            else if (numberofApprovers < CurrentApprovalCounter || CurrentApprovalStatus == WorkflowExtensions.ApprovalResultStatus.rejected)
            {
                e.Result = false;
            }
            else
            {
                e.Result = true;
            }
        }

        private void Finally_Execute(object sender, EventArgs e)
        {
            FinalizeWithVrm();
        }

        private void FinalizeWithVrm()
        {
            try
            {
                // The null check is redundant with IsNullOrEmpty, and both null and empty fall
                // back to "requested".
                string approvalState = StartAtApprovalGroup != null && !String.IsNullOrEmpty(StartAtApprovalGroup) ? StartAtApprovalGroup : "requested";

                if (ShouldApprove)
                {
                    if (MoreApprovalWorkflows)
                    {
                        // When the list was cut, the counter ends at the index of the
                        // insertion-point group. For example, with approvers [A, B*] cut at B*,
                        // numberofApprovers is 1, and after one approval the log names B* as the
                        // continue-after state.
                        WellaNor.Repository.Tracking.Logs.WriteInfo(
                            String.Format(
                                "{0}: Approval completed for post {1} state with status {2}, will continue after {3}, details:", 
                                this.VirtualMachine.Name, approvalState, CurrentApprovalStatus.ToString(), this.approvalGroupsInPolicy[this.CurrentApprovalCounter]
                            ),
                            this.EmailCustomMessage
                        );
                    }
                    else
                    {
                        WellaNor.Repository.Tracking.Logs.WriteInfo(
                            String.Format("{0}: Approval completed with status {1}, details:", VirtualMachine.Name, CurrentApprovalStatus.ToString()),
                            this.EmailCustomMessage
                        );
                    }
                }
                else
                {
                    WellaNor.Repository.Tracking.Logs.WriteInfo(
                        String.Format("{0}: Approval disabled for post {1} state", VirtualMachine.Name, approvalState)
                    );
                }

                // Runs for approved, rejected and disabled outcomes alike; failures are only
                // logged because this method is also called from the fault handler.
                DeleteRequest();
            }
            catch (Exception exception)
            {
                string exceptionMessage = string.Format("{0}: Finalizing Approval Workflow - Exception caught:", this.WorkflowInstanceId);
                WellaNor.Repository.Tracking.Logs.WriteException(exceptionMessage, exception);
            }
        }

        private void DeleteRequest()
        {
            WellaNor.VMPS.DataAccess.DataAccessLayer.DeleteRequestWithRetry(this.VirtualMachine.VirtualMachineID);
        }

        /// <summary>
        /// Update current VirtualMachineRequest object
        /// </summary>
        private void UpdateVirtualMachineRequest(GroupBase group)
        {
            if (VirtualMachine == null)
            {
                throw new ApplicationException(string.Format("{0}: Approval Service Exception - UpdateVirtualMachineRequest cannot find VirtualMachine", this.WorkflowInstanceId));
            }

            if (VirtualMachineRequest == null)
            {
                VirtualMachineRequest = CreateNewRequestObject();
                VirtualMachineRequest.RequestDate = DateTime.Now;

                WellaNor.VMPS.DataAccess.DataAccessLayer.InsertRequestWithRetryTransacted(VirtualMachineRequest);
            }

            if (group == null)
            {
                group = LoadCurrentGroup();
            }
            VirtualMachineRequest.LastActionDate = DateTime.Now;
            VirtualMachineRequest.GroupID = group.ID;
            VirtualMachineRequest.GroupName = group.Name;

            // A state ID of exactly "Processing" (invariant, case-sensitive comparison) is cleared
            // before saving; any other state is kept.
            if (VirtualMachineRequest.State.ID != null && VirtualMachineRequest.State.ID.Equals("Processing", StringComparison.InvariantCulture))
            {
                VirtualMachineRequest.State.ID = null;
            }

            WellaNor.VMPS.DataAccess.DataAccessLayer.UpdateRequestWithRetryTransacted(VirtualMachineRequest);
        }

        /// <summary>
        /// Without a policy this always returns the machine's own group. With a policy it reads
        /// approvalGroupsInPolicy at CurrentApprovalCounter, so the counter must be below the array
        /// length, and the name is tried as a regular group first and then as an approval group.
        /// </summary>
        private GroupBase LoadCurrentGroup()
        {
            this.CurrentGroupIsApprovalType = false;

            if (!HasApprovalPolicy)
            {
                return WellaNor.VMPS.DataAccess.DataAccessLayer.LoadGroupWithRetry(VirtualMachine.GroupID);
            }

            string currentGroupName = approvalGroupsInPolicy[CurrentApprovalCounter];
            GroupBase group = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadGroupWithRetry(currentGroupName);
            if (group == null)
            {
                group = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadApprovalGroupWithRetry(currentGroupName);
                this.CurrentGroupIsApprovalType = true;
            }
            return group;
        }

        /// <summary>
        /// RequestID and VirtualMachineID both take the machine ID, which is the key that the load
        /// and delete calls use; visible properties are added first, then hidden ones.
        /// </summary>
        private Request CreateNewRequestObject()
        {
            var request = new Request
            {
                Name = VirtualMachine.Name,
                Description = VirtualMachine.Description,
                GroupID = VirtualMachine.GroupID,
                GroupName = VirtualMachine.GroupName,
                HostID = VirtualMachine.HostID,
                LastActionDate = DateTime.Now,
                Reason = base.VirtualMachine.HiddenProperties[VirtualMachineEx.HiddenProperty_Reason],
                RequestID = VirtualMachine.VirtualMachineID,
                Type = RequestType.Create,
                User = VirtualMachine.Owner,
                VirtualMachineExpiryDate = VirtualMachine.Expires,
                VirtualMachineName = this.VirtualMachine.Name,
                VirtualMachineID = VirtualMachine.VirtualMachineID,
                VirtualMachineTemplateID = VirtualMachine.TemplateID,
                WorkflowID = this.WorkflowInstanceId
            };

            request.Properties.AddRange(this.VirtualMachine.Properties);
            request.Properties.AddRange(this.VirtualMachine.HiddenProperties);

            return request;
        }

        /// <summary>
        /// Loads the approval policy
        /// </summary>
        private ApprovalPolicy LoadApprovalPolicy()
        {
            try
            {
                VirtualMachineTemplate t = WellaNor.VMPS.DataAccess.DataAccessLayer.LoadVirtualMachineTemplateWithRetry(this.VirtualMachine.TemplateID, false);
                if (t.ApprovalPolicyId == Guid.Empty)
                {
                    return null;
                }
                return WellaNor.VMPS.DataAccess.DataAccessLayer.LoadApprovalPolicyWithRetry(t.ApprovalPolicyId);
            }
            catch
            {
                Logs.WriteError("[VrmApprovalWorkflow] Failed to Load ApprovalPolicy");
                return null;
            }
        }

        private void CheckDefaultOrPolicyApprovalLogic()
        {
            // Reconfigure and reprovision requests skip approval entirely, so the loop never runs
            // and only Finally executes.
            if (IsReprovision())
            {
                this.ShouldApprove = false;
                return;
            }
            // A policy with at least one group uses the policy path; a missing policy or an empty
            // group list falls back to the default single approver.
            if (policy != null && policy.ApprovalConfiguration.VrmGroup.Length > 0)
            {
                SetupPolicyApproval();
            }
            else
            {
                SetupDefaultApproval();
            }
        }

        /// <summary>
        /// Example: the policy has groups [A, B*, C], where * marks an insertion point, and the
        /// group manager must approve. The first workflow builds [G, A, B*, _], stops at B* with
        /// numberofApprovers = 2 and MoreApprovalWorkflows = true, and so asks G and then A. A
        /// follow-up workflow with StartAtApprovalGroup "B*" builds [A, B*, C], sets the counter to
        /// 2 at B*, and asks only C.
        /// </summary>
        private void SetupPolicyApproval()
        {
            this.HasApprovalPolicy = true;
            this.CurrentApprovalCounter = 0;
            this.numberofApprovers = policy.ApprovalConfiguration.VrmGroup.Length;
            int groupsCounter = 0;

            //In the first approval workflow, when the group manager should approve, the machine's group is inserted as the first approver
            if (this.ThisIsFirstApprovalWorflow && this.ShouldGroupManagerApprove() && !IsOwnerGroupManager)
            {
                // An extra leading slot holds the machine's own group name, which LoadCurrentGroup
                // then resolves as a regular group.
                this.approvalGroupsInPolicy = new string[this.numberofApprovers + 1];
                this.numberofApprovers++;
                this.approvalGroupsInPolicy[0] = VirtualMachine.GroupName;
                groupsCounter++;
            }
            else
            {
                this.approvalGroupsInPolicy = new string[this.numberofApprovers];
            }

            Boolean foundStartingApprover = false;
            foreach (Guid g in policy.ApprovalConfiguration.VrmGroup)
            {
                ApprovalGroup approvalGroup = (WellaNor.VMPS.DataAccess.DataAccessLayer.LoadApprovalGroupWithRetry(g));
                approvalGroupsInPolicy[groupsCounter] = approvalGroup.Name;
                groupsCounter++;

                //If we've specified for the workflow that it should start after a particular state, assign this structure that state
                if (!String.IsNullOrEmpty(this.StartAtApprovalGroup) && this.StartAtApprovalGroup == approvalGroup.Name && approvalGroup.IsInsertionPoint)
                {
                    //Since the above atrocity equates to the actual number of items in the array, this is the index of the next item to approve
                    this.CurrentApprovalCounter = groupsCounter;
                    foundStartingApprover = true;
                }
                else if (approvalGroup.IsInsertionPoint)
                {
                    //If we were already given a state name, and we pass an insertion point after the so named state, stop gathering the rest
                    //the approvers, and note that there's more workflows for this policy left to do
                    if ((!String.IsNullOrEmpty(this.StartAtApprovalGroup) && foundStartingApprover != false) || String.IsNullOrEmpty(this.StartAtApprovalGroup))
                    {
                        // groupsCounter already includes the insertion point, so subtracting one
                        // stops the approvals before it while keeping its index for the
                        // continue-after log.
                        this.numberofApprovers = groupsCounter - 1;
                        this.MoreApprovalWorkflows = true;
                        break;
                    }
                }
            }

            //If this is the followup approval workflow, but the beginning state could not be derived from where another workflow stopped, set 
            //the current approval counter to the number of states as whatever workflow new to the configuration should start after that known
            //state in the future, is no-op.
            if (!this.ThisIsFirstApprovalWorflow && !foundStartingApprover)
            {
                // Setting the counter equal to the count makes the check below disable approval
                // for this workflow.
                this.CurrentApprovalCounter = this.numberofApprovers;
            }

            // No approvers, or a start position at or past the end, turns approval off; otherwise
            // the first approver's name is primed.
            if (numberofApprovers == 0 || CurrentApprovalCounter >= numberofApprovers)
            {
                ShouldApprove = false;
            }
            else
            {
                CurrentApproverName = approvalGroupsInPolicy[CurrentApprovalCounter];
            }
        }

        /// <summary>
        /// Without a policy the group manager approves unless the owner is that manager; with a
        /// policy it also requires UseGroupAdmin.
        /// </summary>
        private Boolean ShouldGroupManagerApprove()
        {
            if (policy != null)
            {
                if (policy.UseGroupAdmin)
                {
                    return (IsOwnerGroupManager) ? false : true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (IsOwnerGroupManager) ? false : true;
            }
        }

        /// <summary>
        /// There is a single approver, the machine's own group, resolved by LoadCurrentGroup
        /// without a policy; follow-up workflows and owners who manage their group skip approval.
        /// </summary>
        private void SetupDefaultApproval()
        {
            this.HasApprovalPolicy = false;
            CurrentApprovalCounter = 0;
            numberofApprovers = 1;

            if (!this.ThisIsFirstApprovalWorflow || IsOwnerGroupManager)
            {
                ShouldApprove = false;
            }
        }

        /// <summary>
        /// Called after the counter has been incremented. Without a policy every response is final;
        /// with one, only the response that brings the counter up to numberofApprovers is final.
        /// </summary>
        private bool IsFinalApproval()
        {
            if (CurrentApprovalCounter == numberofApprovers)
            {
                return true;
            }
            if (!HasApprovalPolicy)
            {
                return true;
            }
            return false; // count through the steps of the policy
        }

        private void CheckCurrentApprovalState(ApprovalStatusEventArgs eventArgs)
        {
            UserLogType log = UserLogType.Information;
            string logMessage = null;
            try
            {
                // A non-empty result renames the machine before the approval is recorded; a
                // failure is logged against the owner and the approver but does not stop the
                // approval.
                var rename = WellaNor.VMPS.Service.ServiceFactory<VirtualMachineService>.Service.GetAndValidateStaticMachineName(VirtualMachine.Name, VirtualMachine.Properties);
                if (!string.IsNullOrEmpty(rename))
                {
                    logMessage = string.Format("Machine {0}: Changing machine name to {1}", VirtualMachine.Name, rename);
                    Logs.WriteInfo(logMessage);
                    VirtualMachine.Name = rename;
                }
            }
            catch (Exception e)
            {
                logMessage = string.Format("Machine {0}: {1}", VirtualMachine.Name, e.Message);
                log = UserLogType.Error;
                Logs.WriteException(logMessage, e);
            }
            // The counter advances here, before IsFinalApproval and the loop condition read
            // it, whether or not the name validation succeeded.
            CurrentApprovalCounter++;

            if (logMessage != null)
            {
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, logMessage, VirtualMachine.GroupID, log);
                // The same message goes to both the owner's and the approver's user logs.
                DataAccessLayer.CreateUserLogWithRetry(eventArgs.ApproverName, logMessage, VirtualMachine.GroupID, log);
            }

            if (eventArgs.State == WorkflowExtensions.ApprovalResultStatus.rejected || IsFinalApproval())
            {
                this.CurrentApprovalStatus = eventArgs.State;
            }

            // Rejections are logged as warnings and all other states as information.
            log = (eventArgs.State == WorkflowExtensions.ApprovalResultStatus.rejected) ? UserLogType.Warning : UserLogType.Information;
            if (CurrentApproverIsOwner)
            {
                Message = String.Format("{0} by owner {1}", eventArgs.State.ToString(), eventArgs.ApproverName);
                if (!string.IsNullOrEmpty(eventArgs.Message))
                {
                    Message = string.Format("{0} with comment: {1}", Message, eventArgs.Message);
                }
            }
            else
            {
                Message = String.Format("{0} by user {1} group '{2}'", eventArgs.State.ToString(), eventArgs.ApproverName, this.CurrentApproverName);
                if (!string.IsNullOrEmpty(eventArgs.Message))
                {
                    Message = string.Format("{0} with comment: {1}", Message, eventArgs.Message);
                }
                // Group approvals also write a separate entry to the approver's own log, naming
                // the owner.
                string groupLog = string.Format("Machine {0}: {1} for user {2} group '{3}'", VirtualMachine.Name, eventArgs.State.ToString(), VirtualMachine.Owner, CurrentApproverName);
                if (!string.IsNullOrEmpty(eventArgs.Message))
                {
                    groupLog = string.Format("{0} with comment: {1}", groupLog, eventArgs.Message);
                }
                WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(eventArgs.ApproverName, groupLog, VirtualMachine.GroupID, log);
            }

            logMessage = string.Format("Machine {0}: {1}", VirtualMachine.Name, Message);
            WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(this.VirtualMachine.Owner, logMessage, VirtualMachine.GroupID, log);
            Logs.WriteDebug(logMessage);

            // Messages build up across approvers, joined by a comma and a newline, and the full
            // text is copied to the hidden ApprovalReason property.
            if (EmailCustomMessage == null)
            {
                EmailCustomMessage = Message;
            }
            else
            {
                EmailCustomMessage = String.Format("{0}, {1}{2}", EmailCustomMessage, Environment.NewLine, Message);
            }
            VirtualMachine.Properties[VirtualMachineEx.HiddenProperty_ApprovalReason] = EmailCustomMessage;
        }

        private ServiceConfigurationSection LoadVrmServiceConfiguration()
        {
            return CommonSettings.Default;
        }

        private String WebsiteBaseURL()
        {
            return WellaNor.Repository.Core.GlobalPropertyHelper.GetValue<string>("Installation.DcacWebsiteURI");
        }

        private Boolean IsReprovision()
        {
            // InitiatorType is compared as a string against the enum member names.
            return VirtualMachine.InitiatorType == WellaNor.VMPS.Model.InititatorType.Reconfigure.ToString()
                || VirtualMachine.InitiatorType == WellaNor.VMPS.Model.InititatorType.Reprovision.ToString();
        }

        /// <summary>
        /// Handles any Exception caught by the workflow-level fault handler. The sender's parent
        /// FaultHandlerActivity carries the fault; it is logged, then the request is finalized, and
        /// every exception inside is swallowed.
        /// </summary>
        private void HandleFaultExecute(object sender, EventArgs e)
        {
            try
            {
                CodeActivity codeActivity = sender as CodeActivity;
                FaultHandlerActivity faultHandlerActivity = codeActivity.Parent as FaultHandlerActivity;
                Exception exception = faultHandlerActivity.Fault;

                string exceptionMessage = string.Format("{0}: Approval Workflow - Global Exception caught:", this.WorkflowInstanceId);
                WellaNor.Repository.Tracking.Logs.WriteException(exceptionMessage, exception);

                //Try to fail gracefully if we got an exception to not fail the DERVM entity's workflow
                FinalizeWithVrm();
            }
            //Absolutely bury the exception, but still log... cannot afford to disable the DERVM entity's workflow for this failure
            catch { }
        }

        /// <summary>
        /// Runs after the result emails inside the approval branch. It stores approved only for an
        /// explicit approved status and stores rejected for every other status.
        /// </summary>
        private void SaveApprovalResultExecute(object sender, EventArgs e)
        {
            if (this.CurrentApprovalStatus == WorkflowExtensions.ApprovalResultStatus.approved)
            {
                this.VirtualMachine.Properties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult] = WorkflowExtensions.ApprovalResultStatus.approved.ToString();
            }
            else
            {
                this.VirtualMachine.Properties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult] = WorkflowExtensions.ApprovalResultStatus.rejected.ToString();
            }
        }

    }
}
