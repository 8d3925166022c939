/*
 * Provisions one virtual machine as a state machine. Entering CreatingMachine sends a CreateVM
 * work item through a proxy agent, and the agent's response moves on to AddingDisks. AddingDisks
 * sends an AddDisks work item the same way, and its response leads to BuildComplete and then
 * Finished. Activities are bound by ActivityBind to the workflow's VirtualMachine, ToUser and
 * BuildState properties, which carry state between steps.
 */
using System;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.Provisioning.Workflows
{
    /// <summary>
    /// Provisioning for a new simple virtual machine on vCloud.
    /// </summary>
    public class BasicVmWorkflow : ProvisioningStateWorkflow
    {
        /// <summary>
        /// Transitions held inside fault handlers. All six target FailedProvisioning, so an
        /// exception in any send, receive or timeout branch becomes a move to the failure state.
        /// </summary>
        SetStateActivity AddDisksFailure;
        SetStateActivity AddDisksTimeoutFailure;
        SetStateActivity AddingDisksFailedProvisioning;
        SetStateActivity CreatingMachineFailure;
        SetStateActivity CreateTimeoutFailure;
        SetStateActivity CreatingMachineFailedProvisioning;
        FaultHandlerActivity faultHandlerAddDisksFailure;
        FaultHandlerActivity faultHandlerAddDisksTimeout;
        FaultHandlerActivity faultHandlerAddingDisks;
        FaultHandlerActivity faultHandlerCreateFailure;
        FaultHandlerActivity faultHandlerCreateTimeout;
        FaultHandlerActivity faultHandlerCreatingMachine;
        /// <summary>
        /// The FaultHandlersActivity for FailedProvisioning and the one for BuildComplete hold no
        /// handler, so they add no recovery path to those two states.
        /// </summary>
        FaultHandlersActivity faultHandlersFailedProvisioning;
        /// <summary>
        /// Despite its name, this transition targets Finished, not BuildComplete. It runs after
        /// setBuildStatusToFailure inside OnFailedProvisioning.
        /// </summary>
        SetStateActivity FailedProvisioningBuildComplete;
        /// <summary>
        /// Writes BuildFailed into the workflow's BuildState through its binding. The workflow
        /// starts with BuildState set to NotStarted.
        /// </summary>
        SetBuildStatusActivity setBuildStatusToFailure;
        FaultHandlersActivity faultHandlersBuildComplete;
        SetStateActivity BuildCompleteFinished;
        FaultHandlersActivity faultHandlersAddDisksFailure;
        SetStateActivity AddingDisksBuildComplete;
        ReceiveWorkItemResponseActivity ReceiveAddDisksComplete;
        FaultHandlersActivity faultHandlersAddDisksTimeout;
        SetStateActivity AddDisksTimeoutFailedProvisioning;
        /// <summary>
        /// Posts an ERROR message to the bound ToUser, carrying the machine's name and group ID,
        /// before the timeout branch moves to FailedProvisioning.
        /// </summary>
        SendInformationToUser SendAddDisksTimeoutToUser;
        DelayActivity DelayAddDisks;
        FaultHandlersActivity faultHandlersAddingDisks;
        /// <summary>
        /// Sent with TaskType "AddDisks" and UseProxyAgent set when AddingDisks is entered,
        /// carrying the bound VirtualMachine.
        /// </summary>
        SendWorkItemActivity SendAddDisks;
        FaultHandlersActivity faultHandlersCreateFailure;
        SetStateActivity CreatingMachineAddingDisks;
        ReceiveWorkItemResponseActivity ReceiveCreateVMComplete;
        FaultHandlersActivity faultHandlersCreateTimeout;
        SetStateActivity CreateTimeoutFailedProvisioning;
        SendInformationToUser SendCreateTimeoutToUser;
        DelayActivity DelayCreateVM;
        FaultHandlersActivity faultHandlersCreatingMachine;
        SendWorkItemActivity SendCreateVM;
        /// <summary>
        /// State initializers run when their state is entered, before that state's event branches
        /// start listening. The two working states send their work item here, so each reply and
        /// each delay belongs to the request just sent.
        /// </summary>
        StateInitializationActivity OnFailedProvisioning;
        StateInitializationActivity OnBuildComplete;
        EventDrivenActivity OnAddingDisksComplete;
        EventDrivenActivity OnAddingDisksTimeout;
        StateInitializationActivity OnAddingDisks;
        EventDrivenActivity OnCreatingMachineComplete;
        EventDrivenActivity OnCreatingMachineTimeout;
        StateInitializationActivity OnCreatingMachine;
        VirtualMachineStateActivity FailedProvisioning;
        /// <summary>
        /// Finished has no child activities and is the CompletedStateName, so reaching it ends the
        /// workflow instance.
        /// </summary>
        VirtualMachineStateActivity Finished;
        VirtualMachineStateActivity BuildComplete;
        VirtualMachineStateActivity AddingDisks;
        /// <summary>
        /// Each working state races two event branches: the agent's work item response moves
        /// forward, while the delay expiring notifies the user and moves to FailedProvisioning.
        /// Every branch's fault handler catches any Exception and also goes to FailedProvisioning.
        /// </summary>
        VirtualMachineStateActivity CreatingMachine;

        /// <summary>
        /// Runs when DelayCreateVM starts, replacing its designed zero duration with the configured
        /// create timeout, so a settings change takes effect on the next wait without rebuilding
        /// the workflow.
        /// </summary>
        private void DelayCreateVMTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CreateTimeout;
        }

        /// <summary>
        /// Same as DelayCreateVMTimeout but for the disk step; without this handler the delay stays
        /// at zero and the timeout branch would fire at once, racing the agent's reply.
        /// </summary>
        private void DelayAddDisksTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.AddDisksTimeout;
        }

        public BasicVmWorkflow()
        {
            // Builds every activity, binding and transition the runtime executes, so it has to
            // finish before the instance is used.
            InitializeComponent();
        }

        /// <summary>
        /// The state machine is assembled here: CreatingMachine, then AddingDisks, then
        /// BuildComplete, then Finished; FailedProvisioning sets the build status to failed and
        /// then also moves to Finished, so every path ends in the completed state.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind20 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind21 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind22 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind23 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind24 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind25 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind26 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind27 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind28 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind29 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind30 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind31 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind32 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind33 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind34 = new System.Workflow.ComponentModel.ActivityBind();

            this.AddDisksFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddDisksTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CreatingMachineFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreateTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreatingMachineFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddingDisks = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreateFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreateTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreatingMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FailedProvisioningBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.faultHandlersBuildComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.BuildCompleteFinished = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddingDisksBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveAddDisksComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddDisksTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendAddDisksTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayAddDisks = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersAddingDisks = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendAddDisks = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersCreateFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreatingMachineAddingDisks = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCreateVMComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCreateTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreateTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendCreateTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayCreateVM = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCreatingMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.OnBuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.OnAddingDisksComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisksTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisks = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCreatingMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Finished = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.AddingDisks = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CreatingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // AddDisksFailure
            // 
            this.AddDisksFailure.Name = "AddDisksFailure";
            this.AddDisksFailure.TargetStateName = "FailedProvisioning";
            // 
            // AddDisksTimeoutFailure
            // 
            this.AddDisksTimeoutFailure.Name = "AddDisksTimeoutFailure";
            this.AddDisksTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // AddingDisksFailedProvisioning
            // 
            this.AddingDisksFailedProvisioning.Name = "AddingDisksFailedProvisioning";
            this.AddingDisksFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CreatingMachineFailure
            // 
            this.CreatingMachineFailure.Name = "CreatingMachineFailure";
            this.CreatingMachineFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreateTimeoutFailure
            // 
            this.CreateTimeoutFailure.Name = "CreateTimeoutFailure";
            this.CreateTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreatingMachineFailedProvisioning
            // 
            this.CreatingMachineFailedProvisioning.Name = "CreatingMachineFailedProvisioning";
            this.CreatingMachineFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // faultHandlerAddDisksFailure
            // 
            this.faultHandlerAddDisksFailure.Activities.Add(this.AddDisksFailure);
            this.faultHandlerAddDisksFailure.FaultType = typeof(System.Exception);
            this.faultHandlerAddDisksFailure.Name = "faultHandlerAddDisksFailure";
            // 
            // faultHandlerAddDisksTimeout
            // 
            this.faultHandlerAddDisksTimeout.Activities.Add(this.AddDisksTimeoutFailure);
            this.faultHandlerAddDisksTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerAddDisksTimeout.Name = "faultHandlerAddDisksTimeout";
            // 
            // faultHandlerAddingDisks
            // 
            this.faultHandlerAddingDisks.Activities.Add(this.AddingDisksFailedProvisioning);
            this.faultHandlerAddingDisks.FaultType = typeof(System.Exception);
            this.faultHandlerAddingDisks.Name = "faultHandlerAddingDisks";
            // 
            // faultHandlerCreateFailure
            // 
            this.faultHandlerCreateFailure.Activities.Add(this.CreatingMachineFailure);
            this.faultHandlerCreateFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCreateFailure.Name = "faultHandlerCreateFailure";
            // 
            // faultHandlerCreateTimeout
            // 
            this.faultHandlerCreateTimeout.Activities.Add(this.CreateTimeoutFailure);
            this.faultHandlerCreateTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCreateTimeout.Name = "faultHandlerCreateTimeout";
            // 
            // faultHandlerCreatingMachine
            // 
            this.faultHandlerCreatingMachine.Activities.Add(this.CreatingMachineFailedProvisioning);
            this.faultHandlerCreatingMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingMachine.Name = "faultHandlerCreatingMachine";
            // 
            // faultHandlersFailedProvisioning
            // 
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // FailedProvisioningBuildComplete
            // 
            this.FailedProvisioningBuildComplete.Name = "FailedProvisioningBuildComplete";
            this.FailedProvisioningBuildComplete.TargetStateName = "Finished";
            // 
            // setBuildStatusToFailure
            // 
            activitybind20.Name = "BasicVmWorkflow";
            activitybind20.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.BuildFailed;
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind20)));
            // 
            // faultHandlersBuildComplete
            // 
            this.faultHandlersBuildComplete.Name = "faultHandlersBuildComplete";
            // 
            // BuildCompleteFinished
            // 
            this.BuildCompleteFinished.Name = "BuildCompleteFinished";
            this.BuildCompleteFinished.TargetStateName = "Finished";
            // 
            // faultHandlersAddDisksFailure
            // 
            this.faultHandlersAddDisksFailure.Activities.Add(this.faultHandlerAddDisksFailure);
            this.faultHandlersAddDisksFailure.Name = "faultHandlersAddDisksFailure";
            // 
            // AddingDisksBuildComplete
            // 
            this.AddingDisksBuildComplete.Name = "AddingDisksBuildComplete";
            this.AddingDisksBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceiveAddDisksComplete
            // 
            activitybind21.Name = "BasicVmWorkflow";
            activitybind21.Path = "VirtualMachine";
            this.ReceiveAddDisksComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveAddDisksComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveAddDisksComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveAddDisksComplete.Name = "ReceiveAddDisksComplete";
            this.ReceiveAddDisksComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind21)));
            // 
            // faultHandlersAddDisksTimeout
            // 
            this.faultHandlersAddDisksTimeout.Activities.Add(this.faultHandlerAddDisksTimeout);
            this.faultHandlersAddDisksTimeout.Name = "faultHandlersAddDisksTimeout";
            // 
            // AddDisksTimeoutFailedProvisioning
            // 
            this.AddDisksTimeoutFailedProvisioning.Name = "AddDisksTimeoutFailedProvisioning";
            this.AddDisksTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendAddDisksTimeoutToUser
            // 
            activitybind22.Name = "BasicVmWorkflow";
            activitybind22.Path = "VirtualMachine.Group.GroupID";
            activitybind23.Name = "BasicVmWorkflow";
            activitybind23.Path = "VirtualMachine.Name";
            activitybind24.Name = "BasicVmWorkflow";
            activitybind24.Path = "ToUser";
            this.SendAddDisksTimeoutToUser.Message = "Timeout AddingDisks VirtualMachine";
            this.SendAddDisksTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.ERROR;
            this.SendAddDisksTimeoutToUser.Name = "SendAddDisksTimeoutToUser";
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind22)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
            // 
            // DelayAddDisks
            // 
            this.DelayAddDisks.Name = "DelayAddDisks";
            this.DelayAddDisks.TimeoutDuration = System.TimeSpan.Parse("00:00:00");
            this.DelayAddDisks.InitializeTimeoutDuration += new System.EventHandler(this.DelayAddDisksTimeout);
            // 
            // faultHandlersAddingDisks
            // 
            this.faultHandlersAddingDisks.Activities.Add(this.faultHandlerAddingDisks);
            this.faultHandlersAddingDisks.Name = "faultHandlersAddingDisks";
            // 
            // SendAddDisks
            // 
            activitybind25.Name = "BasicVmWorkflow";
            activitybind25.Path = "VirtualMachine";
            this.SendAddDisks.Name = "SendAddDisks";
            this.SendAddDisks.TaskType = "AddDisks";
            this.SendAddDisks.UseProxyAgent = true;
            this.SendAddDisks.WorkflowName = null;
            this.SendAddDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
            // 
            // faultHandlersCreateFailure
            // 
            this.faultHandlersCreateFailure.Activities.Add(this.faultHandlerCreateFailure);
            this.faultHandlersCreateFailure.Name = "faultHandlersCreateFailure";
            // 
            // CreatingMachineAddingDisks
            // 
            this.CreatingMachineAddingDisks.Name = "CreatingMachineAddingDisks";
            this.CreatingMachineAddingDisks.TargetStateName = "AddingDisks";
            // 
            // ReceiveCreateVMComplete
            // 
            activitybind26.Name = "BasicVmWorkflow";
            activitybind26.Path = "VirtualMachine";
            this.ReceiveCreateVMComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCreateVMComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCreateVMComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplete.Name = "ReceiveCreateVMComplete";
            this.ReceiveCreateVMComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
            // 
            // faultHandlersCreateTimeout
            // 
            this.faultHandlersCreateTimeout.Activities.Add(this.faultHandlerCreateTimeout);
            this.faultHandlersCreateTimeout.Name = "faultHandlersCreateTimeout";
            // 
            // CreateTimeoutFailedProvisioning
            // 
            this.CreateTimeoutFailedProvisioning.Name = "CreateTimeoutFailedProvisioning";
            this.CreateTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCreateTimeoutToUser
            // 
            activitybind27.Name = "BasicVmWorkflow";
            activitybind27.Path = "VirtualMachine.Group.GroupID";
            activitybind28.Name = "BasicVmWorkflow";
            activitybind28.Path = "VirtualMachine.Name";
            activitybind29.Name = "BasicVmWorkflow";
            activitybind29.Path = "ToUser";
            this.SendCreateTimeoutToUser.Message = "Timeout Creating VirtualMachine";
            this.SendCreateTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.ERROR;
            this.SendCreateTimeoutToUser.Name = "SendCreateTimeoutToUser";
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
            // 
            // DelayCreateVM
            // 
            this.DelayCreateVM.Name = "DelayCreateVM";
            this.DelayCreateVM.TimeoutDuration = System.TimeSpan.Parse("00:00:00");
            this.DelayCreateVM.InitializeTimeoutDuration += new System.EventHandler(this.DelayCreateVMTimeout);
            // 
            // faultHandlersCreatingMachine
            // 
            this.faultHandlersCreatingMachine.Activities.Add(this.faultHandlerCreatingMachine);
            this.faultHandlersCreatingMachine.Name = "faultHandlersCreatingMachine";
            // 
            // SendCreateVM
            // 
            activitybind30.Name = "BasicVmWorkflow";
            activitybind30.Path = "VirtualMachine";
            this.SendCreateVM.Name = "SendCreateVM";
            this.SendCreateVM.TaskType = "CreateVM";
            this.SendCreateVM.UseProxyAgent = true;
            this.SendCreateVM.WorkflowName = null;
            this.SendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
            // 
            // OnFailedProvisioning
            // 
            this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.OnFailedProvisioning.Activities.Add(this.FailedProvisioningBuildComplete);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnBuildComplete
            // 
            this.OnBuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnBuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnBuildComplete.Name = "OnBuildComplete";
            // 
            // OnAddingDisksComplete
            // 
            this.OnAddingDisksComplete.Activities.Add(this.ReceiveAddDisksComplete);
            this.OnAddingDisksComplete.Activities.Add(this.AddingDisksBuildComplete);
            this.OnAddingDisksComplete.Activities.Add(this.faultHandlersAddDisksFailure);
            this.OnAddingDisksComplete.Name = "OnAddingDisksComplete";
            // 
            // OnAddingDisksTimeout
            // 
            this.OnAddingDisksTimeout.Activities.Add(this.DelayAddDisks);
            this.OnAddingDisksTimeout.Activities.Add(this.SendAddDisksTimeoutToUser);
            this.OnAddingDisksTimeout.Activities.Add(this.AddDisksTimeoutFailedProvisioning);
            this.OnAddingDisksTimeout.Activities.Add(this.faultHandlersAddDisksTimeout);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.SendAddDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersAddingDisks);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // OnCreatingMachineComplete
            // 
            this.OnCreatingMachineComplete.Activities.Add(this.ReceiveCreateVMComplete);
            this.OnCreatingMachineComplete.Activities.Add(this.CreatingMachineAddingDisks);
            this.OnCreatingMachineComplete.Activities.Add(this.faultHandlersCreateFailure);
            this.OnCreatingMachineComplete.Name = "OnCreatingMachineComplete";
            // 
            // OnCreatingMachineTimeout
            // 
            this.OnCreatingMachineTimeout.Activities.Add(this.DelayCreateVM);
            this.OnCreatingMachineTimeout.Activities.Add(this.SendCreateTimeoutToUser);
            this.OnCreatingMachineTimeout.Activities.Add(this.CreateTimeoutFailedProvisioning);
            this.OnCreatingMachineTimeout.Activities.Add(this.faultHandlersCreateTimeout);
            this.OnCreatingMachineTimeout.Name = "OnCreatingMachineTimeout";
            // 
            // OnCreatingMachine
            // 
            this.OnCreatingMachine.Activities.Add(this.SendCreateVM);
            this.OnCreatingMachine.Activities.Add(this.faultHandlersCreatingMachine);
            this.OnCreatingMachine.Name = "OnCreatingMachine";
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            activitybind31.Name = "BasicVmWorkflow";
            activitybind31.Path = "VirtualMachine";
            this.FailedProvisioning.Name = "FailedProvisioning";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind31)));
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnBuildComplete);
            activitybind32.Name = "BasicVmWorkflow";
            activitybind32.Path = "VirtualMachine";
            this.BuildComplete.Name = "BuildComplete";
            this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            activitybind33.Name = "BasicVmWorkflow";
            activitybind33.Path = "VirtualMachine";
            this.AddingDisks.Name = "AddingDisks";
            this.AddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind33)));
            // 
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.OnCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineTimeout);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineComplete);
            activitybind34.Name = "BasicVmWorkflow";
            activitybind34.Path = "VirtualMachine";
            this.CreatingMachine.Name = "CreatingMachine";
            this.CreatingMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind34)));
            // 
            // BasicVmWorkflow
            // 
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.FailedProvisioning);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.NotStarted;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "BasicVmWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.New;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.SimpleVM;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.vCloud;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }
    }
}
