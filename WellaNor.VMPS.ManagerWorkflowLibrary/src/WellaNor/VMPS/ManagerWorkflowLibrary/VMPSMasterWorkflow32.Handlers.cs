using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities.Rules;
using WellaNor.VMPS.Configuration;
using WellaNor.Common.Enums;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Security;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Extensibility;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Workflow.Activities;
using ExternalWorkflow;

namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
	/// <summary>
	/// Master workflow managing the lifecycle of a provisioned machine.
	/// </summary>
    public sealed partial class VMPSMasterWorkflow32 : VirtualMachineStateWorkflow, IPrimaryWorkflow
	{
		/// <summary>
		/// Constructor
		/// </summary>
        public VMPSMasterWorkflow32()
		{
			InitializeComponent();

			// must be set to empty, otherwise bindings fail
			AgentID = "";

			// The handler holds this workflow so external actions and events are routed back to
			// this instance.
			ActionHandler = new VMPSMasterWorkflowExternalWorkflowActionHandler() { PrimaryWorkflow = this };
		}
		
		/// <summary>
		/// The external action handler responsible for executing external
		/// workflows and sending it external events.
		/// </summary>
		public ExternalWorkflowActionHandler ActionHandler { get; set; }
		
       public Guid WorkflowId
        {
            get
            {
                    // The workflow is identified by its machine's ID, the same ID under which the
                    // master workflow mapping is stored.
                    return this.VirtualMachine.VirtualMachineID;
            }
        }

       	/// <summary>
		/// True, when a workflow upgrade is in progress. Used to enable
		/// a divert path within the state machine, so we know when
		/// the state machine has reached a safe location, so that
		/// ready to perform the workflow ugprade.
		/// </summary>
		public bool WorkflowUpgrade { get; set; }
	
       public string ToUser
        {
            get
            {
                // With no machine loaded, the notice recipient is an empty string instead of null.
                return this.VirtualMachine != null ? 
                    this.VirtualMachine.Owner : 
                    string.Empty;
            }
        }
    
        public string FromUser
        {
            get
            {                
                return CommonSettings.Default.fromAddress;
            }
        }

        /// <summary>
        /// Stores whether we've sent the destroy email to prevent multiple emails from being sent.
        /// </summary>
        public bool SentDestroyEmail { get; set; }

        /// <summary>
		/// Unique Agent id that identifies a group of evteto agent servers that
		/// work against the same vSphere cluster.
		/// </summary>
		public string AgentID { get; set; }

		#region Methods
		
        private void SetVMRunningOff_ExecuteCode(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format("Virtual Machine {0} is off", this.VirtualMachine.Name));
            // Only the in-memory flag is changed here; it is stored with the next save of the
            // machine.
            this.VirtualMachine.IsRunning = false;
        }

        private void SetVMRunningOn_ExecuteCode(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format("Virtual Machine {0} is on", this.VirtualMachine.Name));
            this.VirtualMachine.IsRunning = true;
        }

        /// <summary>
        /// Handles exceptions for the workflow.
        /// </summary>
        /// <param name="executionContext">Execution context for the workflow.</param>
        /// <param name="exception">Exception.</param>
        /// <returns>An activity execution status.</returns>
        protected override ActivityExecutionStatus HandleFault(ActivityExecutionContext executionContext, Exception exception)
        {
            Logs.WriteDebug(exception);
            return base.HandleFault(executionContext, exception);
        }

        /// <summary>
        /// Sets initiator flag to reprovision.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event arguments.</param>
        private void SetInitiatorFlag_reprovision_Ex(object sender, EventArgs e)
        {
            //Set Initiator Flag to "Reprovision"
            VirtualMachine.InitiatorType = InititatorType.Reprovision.ToString();
            // reset flag with build success each time the BuildSuccessTransition activity's guard condition
            // is evaluated.
            HasBuildSuccessBeenProcessedBefore = false;
            // The Reprovision flag is saved before logging, so a reload elsewhere sees the new
            // initiator type.
            SaveVirtualmachine_Execute(sender, e);

            string message = string.Format("Machine {0}: Reprovision", VirtualMachine.Name);
            Logs.WriteInfo(message);
            DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, message, VirtualMachine.Group.GroupID, UserLogType.VirtualMachine);
        }

        /// <summary>
        /// Allow to re-process go_network_events once re-provisioning is in progress.
        /// </summary>
        private void ResetBuildSuccess(object sender, EventArgs e)
        {
            HasBuildSuccessBeenProcessedBefore = false;
        }

        private void SaveVirtualmachine_Execute(object sender, EventArgs e)
        {
            // The reload replaces VirtualMachine, so any reference to the old object taken earlier
            // no longer tracks the workflow's machine.
            DataAccessLayer.SaveVirtualMachineWithRetry(this.VirtualMachine, false, true);
            this.VirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(this.VirtualMachine.VirtualMachineID);
        }

        private void CannotDisposeState_Execute(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Updates machine with initiator flag of "Provisioned" when registering a taken machine
        /// or "Off" if a machine was taken in a VM stopped state.
        /// </summary>
        private void UpdateInitiatorFlag_Execute(object sender, EventArgs e)
        {
            // Reprovision and User map to Provisioned, Owner maps to Off, and Taken maps to
            // TakenOff. Any other initiator value is saved unchanged.
            if (VirtualMachine.InitiatorType == InititatorType.Reprovision.ToString())
            {
                VirtualMachine.InitiatorType = InititatorType.Provisioned.ToString();
            }
            else if (VirtualMachine.InitiatorType == InititatorType.User.ToString())
            {
                VirtualMachine.InitiatorType = InititatorType.Provisioned.ToString();
            }
            else if (VirtualMachine.InitiatorType == InititatorType.Owner.ToString())
            {
                VirtualMachine.InitiatorType = InititatorType.Off.ToString();
            }
            else if (VirtualMachine.InitiatorType == InititatorType.Taken.ToString())
            {
                VirtualMachine.InitiatorType = InititatorType.TakenOff.ToString();
            }

            // The machine is saved and then reloaded, so later steps in this workflow read the
            // stored copy and not the in-memory one.
            DataAccessLayer.SaveVirtualMachineWithRetry(this.VirtualMachine, false, true);
            this.VirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(this.VirtualMachine.VirtualMachineID);
        }

        /// <summary>
        /// Determines whether the current vm state is a registration.
        /// </summary>
        private void IsRegistration(object sender, ConditionalEventArgs e)
        {
            e.Result = (this.VirtualMachine.InitiatorType == InititatorType.Taken.ToString());
        }

        private void IsRegisteredAndOn(object sender, ConditionalEventArgs e)
        {
            // A registered machine that was taken while stopped is routed by its current running
            // state; IsRegisteredAndOff checks the opposite case.
            e.Result = (this.VirtualMachine.InitiatorType == InititatorType.TakenOff.ToString()
                        && this.VirtualMachine.IsRunning);
        }

        private void IsRegisteredAndOff(object sender, ConditionalEventArgs e)
        {
            e.Result = (this.VirtualMachine.InitiatorType == InititatorType.TakenOff.ToString()
                        && this.VirtualMachine.IsRunning == false);
        }

        private void RegisterDelayTimeout_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.RegisterTimeout;
        }

        private void delayTimoutCreateVm_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }

        private void delayInstallTools_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InstallToolsTimeout;
        }

        private void delayWorkItemPowerOff_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PowerOffTimeout;
        }
        private void delayWorkItemShutdown_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.ShutdownTimeout;
        }

        private void delayWorkItemSuspend_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.SuspendTimeout;
        }

        private void delayWorkItemReboot_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.RebootTimeout;
        }

        private void delayWorkItemReset_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.ResetTimeout;
        }

        private void delayPowerOn_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PowerOnTimeout;
        }

        private void delayCloneVM_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CloneTimeout;
        }

        public bool PowerOnVirtualMachine { get; set; }

        private void checkPowerOnInfo_ExecuteCode(object sender, EventArgs e)
        {
            // The result is kept in a property so the state machine can decide on the power-on
            // branch.
            this.PowerOnVirtualMachine = checkPowerOnStateInfoHelper();
        }

        /// <summary>
        /// Goes to DB to figure out the power on state info
        /// before letting this machine to power on. 
        /// This is to stop machine from powering on if it exceeds MemoryOnly reservation policy. 
        /// </summary>
        /// <returns></returns>
        private bool checkPowerOnStateInfoHelper()
        {
            bool val = true;
            // A machine that is already running needs no quota or memory check, so power-on is
            // allowed without loading reservation data.
            if (this.VirtualMachine.IsRunning)
                return true;
            PowerOnInfo tempInfo = DataAccessLayer.LoadPowerOnInfoWithRetry(VirtualMachine.VirtualMachineID);
            //if top level reservation vm count has not been exceeded, we need to check memory usage too(Memory level might not have VM count)
            if (tempInfo.VirtualMachineQuota == 0 || tempInfo.ResTotalVMCount < tempInfo.VirtualMachineQuota)
            {
                val = true;
            }
            else
            {
                val = false;
                string message = string.Format(CultureInfo.InvariantCulture, "Machine {0}: Cannot be powered on as reservation quota has been exceeded.", VirtualMachine.Name);
                Logs.WriteInfo(message);
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, message, VirtualMachine.Group.GroupID, UserLogType.WorkflowError);
                return val;
            }

            if (VirtualMachine.Template.MachineType == (byte)MachineType.VirtualMachine)
            {//use int because the memoryTotal(mb) only covers about 8 petabytes of physcial memory
                // Requested memory plus memory already used in the reservation must not exceed its
                // size, e.g. 4096 + 12288 = 16384 passes against a 16384 MB reservation, while
                // 4097 would refuse. Only virtual machine types get this check; other machine
                // types pass on the count alone.
                int virtMem = tempInfo.Memory + tempInfo.ResTotalMemoryUsage;
                if (virtMem <= tempInfo.ReservationMemorySize)
                {
                    val = true;
                }
                else
                {
                    val = false;
                    string message = string.Format(CultureInfo.InvariantCulture, "Machine {0}: Cannot be powered on as reservation memory has been exceeded.", VirtualMachine.Name);
                    Logs.WriteInfo(message);
                    DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, message, VirtualMachine.Group.GroupID, UserLogType.WorkflowError);
                }
            }
            return val;
        }

        /// <summary>
        /// If initiator flag is reprovision then changes it to build.
        /// </summary>
        private void changeInitatorFlagInVM_Execute(object sender, EventArgs e)
        {
            // Only a reprovision becomes Build; every other initiator type is left as it is.
            if (VirtualMachine.InitiatorType == InititatorType.Reprovision.ToString())
            {
                VirtualMachine.InitiatorType = InititatorType.Build.ToString();
            }
        }

        /// <summary>
        /// Set's the end date of the machine lease content to now
        /// so that it will be designated as expired on next re-evaluation of
        /// lease policy. Also, make the static IP addresses allocated to this VM re-useable.
        /// </summary>
        private void ExpireVMDate_Ex(object sender, EventArgs e)
        {
            // Setting the end date to now makes the next lease check find the machine expired,
            // because IsVirtualMachineExpired uses a strict less-than against the current time.
            this.VirtualMachine.Expires = DateTime.Now;
            DataAccessLayer.SaveVirtualMachineWithRetry(this.VirtualMachine, false, true);
            // Static addresses are only scheduled for deletion here; SetStaticIPsStateToAllocated
            // moves them back to allocated.
            DataAccessLayer.UpdateStaticIPv4AddressesStateForVirtualMachine(VirtualMachine.VirtualMachineID
                    , WellaNor.Common.Enums.StaticIPv4AddressState.ScheduledForDeletion);
        }

        /// <summary>
        /// This activity fires on the StatemachineStarted activity that all 
        /// workflows have, and capture events based on what state the workflow is starting in.
        /// </summary>
        private void StartWorkflow_Ex(object sender, EventArgs e)
        {
            // The child provisioning workflow is spawned only when the master starts in
            // BuildingMachine; starting in any other state launches nothing.
            if (this.VirtualMachine.State.Name == "BuildingMachine")
            {
                VirtualMachineTemplate vmTemplate = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(this.VirtualMachine.TemplateID, false);
                WorkflowInfo wfInfo = DataAccessLayer.LoadWorkflowWithRetry(vmTemplate.WorkflowInfo.WorkflowID);

                if (string.IsNullOrEmpty(wfInfo.AssemblyFQN) == false)
                {
                    Dictionary<string, object> values = new Dictionary<string, object>();
                    values.Add("VirtualMachine", this.VirtualMachine);
                    values.Add("MasterWorkflowID", this.VirtualMachine.VirtualMachineID);
                    Guid newInstanceID = Guid.NewGuid();
                    Logs.WriteInfo(string.Format("{0}: starting provisioning workflow {1}", VirtualMachine.Name, newInstanceID));
                    // The mapping is written before spawning so that destroy and finalize can find
                    // and wait on the child by the machine's ID.
                    DataAccessLayer.InsertWorkflowMappingWithRetry(VirtualMachine.VirtualMachineID, newInstanceID);
                    ServiceFactory<SpawnWorkflowService>.Service.SpawnWorkflow(wfInfo.AssemblyFQN, values, newInstanceID);
                }
                else
                {
                    // A blueprint without a workflow assembly is logged for the owner with an
                    // empty group ID, then the start fails by throwing.
                    DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, string.Format("No workflow defined for blueprint '{0}'", vmTemplate.Name), Guid.Empty, UserLogType.WorkflowError);
                    throw new ApplicationException(string.Format("No workflow defined for blueprint '{0}'", vmTemplate.Name));
                }
            }
        }

        /// <summary>
        /// Stores whether we've checked it to prevent  re-evaluation of an un-required transition
        /// once the go_network_event occurred.
        /// </summary>
        public bool HasBuildSuccessBeenProcessedBefore { get; set; }
         
        /// <summary>
        /// Records that the build success event has been processed, so that on
        /// reprovisioning of a built system the sibling transition is taken.
        /// </summary>
        private void codeActivityRecordBuildSuccessOccurrence_ExecuteCode(object sender, EventArgs e)
        {
            //check that we know that the state has been processed before and if so take the sibling transition
            HasBuildSuccessBeenProcessedBefore = true;
        }

        private void codeActivityRecordBuildSuccess_NoStateTransition_ExecuteCode(object sender, EventArgs e)
        {
            //default transiton but empty code activity because can't have an empty activity in a listen activity
        }
        
        /// <summary>
        /// This event is triggered on EventDriven Activity go_destroy_event, whose parent activity is StateFinalization
        /// within main state machine. Waits for the child workflow to complete and removes the workflow mapping.
        /// </summary>
        
        private void RemoveWorkflowMapping_Ex(object sender, EventArgs e)
        {
            WaitUntilChildWorkflowCompletes();
            this.VirtualMachine = null;
            DataAccessLayer.DeleteWorkflowMappingWithRetry(VirtualMachine.VirtualMachineID);
        }



        private void RemoveWorkflowMappingOnFinalize_Ex(object sender, EventArgs args)
        {
            // The finalize path deletes the mapping without waiting for the child workflow.
            DataAccessLayer.DeleteWorkflowMappingWithRetry(VirtualMachine.VirtualMachineID);
        }

        /// <summary>
        /// Only the first mapping is waited on. It is polled every 5 seconds for up to 5 minutes,
        /// and on timeout the child is terminated so destroy can go on. With no mappings there is
        /// nothing to wait for.
        /// </summary>
        private void WaitUntilChildWorkflowCompletes()
        {
            List<WorkflowMapping> mappings = DataAccessLayer.SelectWorkflowMappingWithRetry(VirtualMachine.VirtualMachineID);
            if (mappings.Count == 0)
            {
                return;
            }
            SpawnWorkflowService.WaitWorkflowStatus status = ServiceFactory<SpawnWorkflowService>.Service.WaitWorkflow(mappings[0].ChildWorkflowID, TimeSpan.FromSeconds(5), TimeSpan.FromMinutes(5), VirtualMachine.Name);
            if (status == SpawnWorkflowService.WaitWorkflowStatus.Timeout)
            {
                Logs.WriteError(string.Format("{0}: {1} child provisioning workflow were supposed to be completed, but it did not, terminating it.", VirtualMachine.Name, mappings[0].ChildWorkflowID));
                ServiceFactory<SpawnWorkflowService>.Service.TerminateWorkflow(mappings[0].ChildWorkflowID, "Terminated due to timeout waiting for provisioning workflow to gracefully complete", VirtualMachine.Name, false);
            }
        }

        /// <summary>
        /// Sets the timeout duration to the configuration value.
        /// </summary>
        /// <param name="sender">Send of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void DestroyDelayTimeout_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.DestroyTimeout;
        }
        
        /// <summary>
        /// use this for VMs to update the VirtualMachine entity with new virtualmachine info
        /// so that there is continuity on what virtual machine this workflows is deploying.
        /// </summary>
        private void RebuildVMFromTemplate_Execute(object sender, EventArgs e)
        {
            // The reprovisioned machine replaces the workflow's entity, so later steps act on the
            // returned instance. It is marked Rebuild before being saved.
            this.VirtualMachine = ServiceFactory<VirtualMachineService>.Service.ReprovisionVirtualMachine(this.VirtualMachine);
            this.VirtualMachine.InitiatorType = InititatorType.Rebuild.ToString();
            DataAccessLayer.SaveVirtualMachineWithRetry(VirtualMachine, true, true);
        }

        private void RemoveChildWorkflow_Execute(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format("{0}: Build Complete", this.VirtualMachine.Name));
        }

        private void DelayPowerOnEventAfterBuild_Ex(object sender, EventArgs e)
        {
            // nothing to do anymore: now, we are relying on the OnPowerIdle to trigger here.
        }

        /// <summary>
        /// Occurs if the master workflow is in its initial state and an upgrade was requested,
        /// in this case we have a divert path set up to stay there as long as the upgrade is in progress.
        /// </summary>
        private void LogUpgradePending(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format("[{0}]: waiting in initial Master Workflow state while it is being upgraded ...", this.VirtualMachine.Name));
        }

        private void ResetWorkflowUpgrade(object sender, EventArgs e)
        {
            // Clearing the flag closes the upgrade divert path, so the state machine goes back to
            // its normal transitions.
            this.WorkflowUpgrade = false;
            Logs.WriteInfo(String.Format("[{0}]: Master Workflow upgrade is complete, current state is \"{1}\"", this.VirtualMachine.Name, this.CurrentStateName));
        }

        /// <summary>
        /// Result of the approval workflow for this machine; waiting when none is recorded yet.
        /// </summary>
        private WorkflowExtensions.ApprovalResultStatus ApprovalResult
        {
            get
            {
                string approvalResult = this.VirtualMachine.HiddenProperties[VirtualMachineEx.HiddenProperty_VrmApprovalWorkflowResult];
                // No recorded approval result reads as Waiting. A value that is not a member of
                // ApprovalResultStatus makes Enum.Parse throw.
                if (string.IsNullOrEmpty(approvalResult.Trim()))
                {
                    return WorkflowExtensions.ApprovalResultStatus.Waiting;
                }
                else
                {
                    return (WorkflowExtensions.ApprovalResultStatus)Enum.Parse(typeof(WorkflowExtensions.ApprovalResultStatus), approvalResult);
                }
            }
        }

        /// <summary>
        /// Approves this virtual machine. Determines whether the group is configured to require approval
        /// and if the machine falls under the footprint allowed before approval is required.
        /// </summary>
        private void ApproveVirtualMachine_Execute(object sender, ConditionalEventArgs e)
        {
            VirtualMachineTemplateEx template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(VirtualMachine.TemplateID, false);
            ApprovalPolicy approvalPolicy = DataAccessLayer.LoadApprovalPolicyWithRetry(template.ApprovalPolicyId);
            if (template.RequiresApproval)
            {
                bool foundInAdGroup = AuthorizationService.IsGroupManager(VirtualMachine.Owner
                                                        , VirtualMachine.GroupName);
                // The manager lookup is stored even when the footprint decides no approval is
                // needed, so later steps can read it.
                this.IsOwnerGroupManager = foundInAdGroup;
                // Inside the footprint, an owner outside the group managers always needs approval.
                // A group manager needs it only when the approval policy names a group; with no
                // policy or an empty group the manager's own request goes through.
                if (FootprintPolicyRequiresApproval(template))
                {
                    if (foundInAdGroup == false)
                    {
                        e.Result = true;
                    }
                    else
                    {
                        if (approvalPolicy == null || approvalPolicy.ApprovalConfiguration.VrmGroup.Length == 0)
                        {
                            e.Result = false;
                        }
                        else
                        {
                            e.Result = true;
                        }
                    }
                }
                else
                {
                    e.Result = false;
                }
            }
            else
            {
                e.Result = false;
            }
        }

        public bool FootprintPolicyRequiresApproval(VirtualMachineTemplateEx template)
        {
            // When the template defines none of the four footprint thresholds, every machine needs
            // approval. Once any threshold exists, approval is needed only if some value reaches
            // it.
            if (!template.HiddenProperties.Contains(VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyCpu) 
                && !template.HiddenProperties.Contains(VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyMemory) 
                && !template.HiddenProperties.Contains(VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyDiskSize) 
                && !template.HiddenProperties.Contains(VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyLeaseDays))
            {
                return true;
            }

            Int64 vmValue = VirtualMachine.CPUs;
            if (ValueGreaterOrEqualThanPropertyValue(vmValue, template.HiddenProperties, VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyCpu))
            {
                return true;
            }

            vmValue = VirtualMachine.TotalMemoryInMB;
            if (ValueGreaterOrEqualThanPropertyValue(vmValue, template.HiddenProperties, VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyMemory))
            {
                return true;
            }

            vmValue = VirtualMachine.TotalStorageInGB;
            if (ValueGreaterOrEqualThanPropertyValue(vmValue, template.HiddenProperties, VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyDiskSize))
            {
                return true;
            }
            string leaseDays = VirtualMachine.Properties["VirtualMachine.LeaseDays"];
            int leaseDayValue = 0;
            // A lease-days value that does not parse as an integer skips the lease threshold
            // instead of failing.
            if (Int32.TryParse(leaseDays, out leaseDayValue))
            {
                if (ValueGreaterOrEqualThanPropertyValue(leaseDayValue, template.HiddenProperties, VirtualMachineTemplateEx.HiddenProperty_ApprovalPolicyLeaseDays))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A missing or non-numeric threshold never triggers approval. The comparison is inclusive,
        /// e.g. 4 CPUs against a threshold of 4 requires approval.
        /// </summary>
        private bool ValueGreaterOrEqualThanPropertyValue(Int64 value, PropertyList properties, string propertyName)
        {
            Int64 propertyValue;
            string propertyValueStr = properties[propertyName];
            if (Int64.TryParse(propertyValueStr, out propertyValue))
            {
                if (value >= propertyValue)
                {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// This method forwards an external event handler invocation to an external event actor
		/// queue for us by parent workflow.
		/// </summary>
		/// <param name="sender">The object that is sending the event.</param>
		/// <param name="evArgs">Event arguments to the event.</param>
		public void HandleExtEvent_Invoked(object sender, ExternalDataEventArgs evArgs)
		{
			WorkflowInstance workflow = ServiceFactory.Runtime.GetWorkflow(evArgs.InstanceId);

			if ((PrimaryWorkflowSet.Workflows).ContainsKey(evArgs.InstanceId))
			{
				CompositeActivity act = (PrimaryWorkflowSet.Workflows)[evArgs.InstanceId];

				// Sets the dynamic updated state with the requested new current state.
				var newStateName = (evArgs as ForceStateChangeEventArgs).StateName;
				// Only the state name carried by a ForceStateChangeEventArgs is used; the cast
				// yields null for any other event type, so only force-state events are expected to
				// reach this handler. Instances not held in PrimaryWorkflowSet.Workflows are
				// ignored.
				var changes = PrimaryWorkflowSet.Workflows.SetWorkflowState(act as StateMachineWorkflowActivity, newStateName);

				// Applies changes.
				PrimaryWorkflowSet.Workflows.ApplyWorkflowChanges(act as StateMachineWorkflowActivity, changes);
			}
		}

        /// <summary>
        /// Log before starting master workflow to build virtual machine.
        /// </summary>
        private void LogStartCreatingMachineCodeActivity_ExecuteCode(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format("{0}: About to build the machine | Current state name: {1}", this.VirtualMachine.Name, this.CurrentStateName));
        }

        /// <summary>
        /// Sets SentDestroyEmail flag to true.
        /// </summary>
        private void UpdateSentDestroyEmailProperty_Execute(object sender, EventArgs e)
        {
            SentDestroyEmail = true;
        }

        /// <summary>
        /// Checks to see if a virtual machine is ready to be destroyed and has not had a destroy email sent already.
        /// </summary>
        private void SendDestroyEmail_Execute(object sender, ConditionalEventArgs e)
        {
            // The destroy notice goes out only once and never for a reprovision. The comparison
            // ignores case. UpdateSentDestroyEmailProperty_Execute sets the flag that blocks a
            // repeat.
            if (!VirtualMachine.InitiatorType.ToLower().Equals(InititatorType.Reprovision.ToString().ToLower()) && !SentDestroyEmail)
        		{
              e.Result = true;
              return;
          }
          e.Result = false;
      }

        private void logAwaitingApprovalCodeActivity_ExecuteCode(object sender, EventArgs e)
        {
            Logs.WriteDebug(string.Format(
                "[VMPSMasterWorkflow32 | {0} state] : {1} : {2} | approval status = {3}",
                VirtualMachine.State.Name,
                VirtualMachine.VirtualMachineID,
                VirtualMachine.Name,
                ApprovalResult));
        }

        private void IsSccm(object sender, ConditionalEventArgs e)
        {
            // The workflow name is matched by substring and is case-sensitive.
            e.Result = VirtualMachine.Template.WorkflowInfo.Name.Contains("SccmProvisioning") || VirtualMachine.Template.WorkflowInfo.Name.Contains("SccmPxeProvisioning");
        }

        /// <summary>
        /// Sets client allocated static addresses back to 'allocated' state.
        /// </summary>
        private void SetStaticIPsStateToAllocated_Execute(object sender, EventArgs e)
        {
            DataAccessLayer.UpdateStaticIPv4AddressesStateForVirtualMachine(VirtualMachine.VirtualMachineID
                    , WellaNor.Common.Enums.StaticIPv4AddressState.Allocated);
        }

        /// <summary>
        /// activity in "Approved" state where we manage the lease for VM's
        /// </summary>
        /// <param name="sender">caller of this method</param>
        /// <param name="e">conditional arguments to this workflow</param>
        private void IsVirtualMachineExpired(object sender, ConditionalEventArgs e)
        {
            e.Result = this.VirtualMachine.Expires < DateTime.Now;
        }

        private void IsAssignSecurity(object sender, ConditionalEventArgs e)
        {
            // Any property whose name starts with one of these prefixes counts, ignoring case, so
            // indexed or suffixed names also select the security path.
            e.Result = VirtualMachine.Properties.Any(prop => prop.Name.StartsWith("VCNS.SecurityGroup.Names", StringComparison.OrdinalIgnoreCase) ||
                                                             prop.Name.StartsWith("VCNS.SecurityTag.Names", StringComparison.OrdinalIgnoreCase) ||
                                                             prop.Name.StartsWith("VCNS.LoadBalancerEdgePool.Names", StringComparison.OrdinalIgnoreCase)
                                                             );
        }

        #endregion Methods
	}
}
