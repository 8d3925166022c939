/*
 * Provisions a physical machine as a state machine in which each stage sends a work item and then
 * waits for either the matching response or a timeout. InitializeComponent builds the states and
 * their transitions. The code handlers supply the state names, the timeout lengths and the iDRAC
 * check, and they all work on the VirtualMachine and BuildState values bound from this workflow.
 * Every SetStateActivity finds its target by name. InitialStateName picks the first state, and
 * CompletedStateName marks the state where the run ends. A fault or timeout in a stage sets
 * BuildState to Failed, except in the Reboot and finalize-response branches, which route to
 * FailedProvisioning instead.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.ComponentModel;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.Common.Enums;

namespace WellaNor.Provisioning.Workflows
{
    /// <summary>
    /// The flow runs InitializeProvisioning, then InitialPowerOn, SetupOS, Reboot, InstallOS and
    /// FinalizeProvisioning, ending in BuildComplete. Faults in most states set the build status to
    /// Failed and go straight to BuildComplete. Failures in Reboot go through FailedProvisioning,
    /// which sets Failed and then completes. Each waiting state races a response against its delay,
    /// and whichever event fires first decides the transition.
    /// </summary>
    public class PhysicalProvisioningWorkflow : VMPS.Common.Workflow.ProvisioningStateWorkflow
    {
        /// <summary>
        /// This must match the endpoint interface text stored for the machine exactly, including
        /// case.
        /// </summary>
        private const string IdracHardwareType = "DellIdrac";

        /// <summary>
        /// Only builds the activity tree. The workflow runtime, not this constructor, begins
        /// execution at InitialStateName.
        /// </summary>
        public PhysicalProvisioningWorkflow()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which resets TagBuildType to its default at
            // the end. Moving it above that call would leave the tag at the default value.
            TagBuildType = VMPS.Common.Workflow.VMPSBuildTypeTag.ProvisionVirtualHost;
        }

        #region Code Methods

        /// <summary>
        /// Each SetVMState handler runs as the first activity of its state's initialization. That
        /// means the state name is updated before the work item for that state is sent.
        /// </summary>
        private void SetVMStateInitializeProvisioning(object sender, EventArgs e)
        {
            // InitializeComponent leaves VirtualMachine null, so the host must set it before this
            // state starts. A NullReferenceException here is caught by
            // faultHandlerInitializeProvisioning, which marks the build Failed and moves to
            // BuildComplete, so sendInitializeProvisioning never runs.
            VirtualMachine.State.Name = "InitializeProvisioning";
        }

        /// <summary>
        /// Runs from SetVMStatePowerOn, the first child of OnInitialPowerOn, ahead of
        /// sendInitialPowerOn. A fault here reaches faultHandlerPowerOn, which sets Failed and
        /// moves to BuildComplete.
        /// </summary>
        private void SetVMStateInitialPowerOn(object sender, EventArgs e)
        {
            VirtualMachine.State.Name = "InitialPowerOn";
        }

        /// <summary>
        /// Wired to SetVMStateInstalling inside OnSetupOS. If it throws, faultHandlerSetupOS marks
        /// the build Failed and ends at BuildComplete before sendSetupOS is sent.
        /// </summary>
        private void SetVMStateInstallingOS(object sender, EventArgs e)
        {
            VirtualMachine.State.Name = "InstallingOS";
        }

        /// <summary>
        /// This runs on entry to InstallOS. The name here is "CustomizingOS", not "InstallingOS";
        /// SetVMStateInstallingOS is used by the SetupOS state.
        /// </summary>
        private void SetVMStateCustomizingOS(object sender, EventArgs e)
        {
            VirtualMachine.State.Name = "CustomizingOS";
        }

        /// <summary>
        /// Runs through SetStateFinalizeProvisioning before CheckIfIdracHardware. The state name is
        /// therefore updated even when the Others branch skips the finalize work item and ends the
        /// build.
        /// </summary>
        private void SetVMStateFinalizeProvisioning(object sender, EventArgs e)
        {
            VirtualMachine.State.Name = "FinalizeProvisioning";
        }

        /// <summary>
        /// The designer gives each timeout delay a one-second placeholder. These handlers are wired
        /// to InitializeTimeoutDuration, so the configured value replaces the placeholder each time
        /// the delay starts. Attach them only to DelayActivity instances, because the sender is
        /// cast with "as" and any other sender ends in a NullReferenceException.
        /// </summary>
        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalInitializeProvisioning;
        }

        /// <summary>
        /// Fired by delayInitialPowerOn in OnInitialPowerOnTimeout. If this delay fires before any
        /// response, the build is marked Failed, the owner is sent "Timeout Initial Power On", and
        /// the state moves to BuildComplete.
        /// </summary>
        private void DelayInitialPowerOnTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = VMPS.Configuration.CommonSettings.Timeouts.PhysicalInitialPowerOn;
        }

        /// <summary>
        /// Fired by delayTimeoutSetupOS. If the delay wins, the build is marked Failed, the owner
        /// is told, and the state moves to BuildComplete. faultHandlersActivity1 in that branch
        /// contains no handler.
        /// </summary>
        private void DelaySetupOSTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = VMPS.Configuration.CommonSettings.Timeouts.SetupOSTimeout;
        }

        /// <summary>
        /// The Reboot state uses this value. If the reboot response does not arrive in time, the
        /// workflow goes to FailedProvisioning instead of straight to BuildComplete.
        /// </summary>
        private void DelayRebootTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = VMPS.Configuration.CommonSettings.Timeouts.RebootTimeout;
        }

        /// <summary>
        /// Fired by delayTimeoutInstallOS. OnInstallOSTimeout has no fault-handlers child, so a
        /// fault raised after the timeout has nothing in that branch to catch it.
        /// </summary>
        private void DelayInstallOSTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = VMPS.Configuration.CommonSettings.Timeouts.InstallOSTimeout;
        }

        /// <summary>
        /// Fired by delayFinalizeProvisioning. On non-iDRAC hardware the Others branch leaves the
        /// state during initialization, so this delay only matters when a finalize work item was
        /// sent.
        /// </summary>
        private void DelayFinalizeProvisioningTimeout(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalFinalizeProvisioning;
        }

        /// <summary>
        /// This is the condition for the IdracBranch of CheckIfIdracHardware. When it is false,
        /// including when the lookup returns null or any other string, the Others branch moves
        /// directly to BuildComplete and no FinalizeProvisioning work item is sent.
        /// </summary>
        private void IsIdracHardware(object sender, ConditionalEventArgs e)
        {
            // The comparison uses ordinal, case-sensitive string equality, so "dellidrac" does not
            // match. An exception from the lookup is caught by faultHandlerFinalizeProvisioning,
            // which marks the build Failed and moves to BuildComplete.
            e.Result = DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(VirtualMachine.VirtualMachineID) == PhysicalProvisioningWorkflow.IdracHardwareType;
        }

        #endregion

        /// <summary>
        /// Runs when the reboot response arrives. The body is empty, so OnRebootComplete goes
        /// straight on to RebootInstallOS, whose target is InstallOS.
        /// </summary>
        private void ReceiveRebootComplete_Invoked(object sender, ExternalDataEventArgs e)
        {
        }

        #region Designer generated code

        /// <summary>
        /// A plain StateActivity, unlike the VirtualMachineStateActivity stages, so it gets no
        /// VirtualMachine binding in InitializeComponent.
        /// </summary>
        private StateActivity InstallOS;
        private StateInitializationActivity OnInitializeProvisioning;
        private StateInitializationActivity OnInstallOS;
        /// <summary>
        /// The InitializeProvisioning, InitialPowerOn and FinalizeProvisioning work items set
        /// UseProxyAgent true with an empty WorkflowName. The SetupOS, InstallOS and Reboot work
        /// items set it false with a null WorkflowName.
        /// </summary>
        private SendWorkItemActivity sendInitializeProvisioning;
        private SendWorkItemActivity sendInstallOS;
        private FaultHandlerActivity faultHandlerInitializeProvisioning;
        private FaultHandlersActivity faultHandlersInitializeProvisioning;
        private FaultHandlerActivity faultHandlerInstallOS;
        private FaultHandlersActivity faultHandlersInstallOS;
        private EventDrivenActivity OnInstallOSTimeout;
        private SetStateActivity InstallOSTimeoutToEnd;
        /// <summary>
        /// Sends "Timeout Customizing OS". Unlike the other timeout messages, its GroupID is bound
        /// to VirtualMachine.GroupID rather than VirtualMachine.Group.GroupID.
        /// </summary>
        private SendInformationToUser sendUserTimeoutInstallOS;
        private SetBuildStatusActivity InstallOSTimeout;
        private DelayActivity delayTimeoutInstallOS;
        private CodeActivity SetVMStateInitialize;
        private CodeActivity SetVMStateCustomizing;
        private SetStateActivity ErrorSetupOSCompleteToEnd;
        private SetBuildStatusActivity ErrorSetupOSComplete;
        private FaultHandlerActivity faultHandlerSetupOSComplete;
        private FaultHandlersActivity faultHandlersSetupOSComplete;
        private SetStateActivity setRebootState;
        private ReceiveWorkItemResponseActivity receiveWorkItemSetupOS;
        private SetStateActivity SetupOSTimeoutToEnd;
        private SendInformationToUser sendUserTimeoutSetupOS;
        private SetBuildStatusActivity SetupOSTimeout;
        private DelayActivity delayTimeoutSetupOS;
        private SendWorkItemActivity sendSetupOS;
        private EventDrivenActivity OnSetupOSComplete;
        private EventDrivenActivity OnSetupOSTimeout;
        private StateInitializationActivity OnSetupOS;
        private VirtualMachineStateActivity SetupOS;
        private VirtualMachineStateActivity BuildComplete;
        private CodeActivity SetVMStateInstalling;
        private FaultHandlerActivity faultHandlerSetupOS;
        private FaultHandlersActivity faultHandlersSetupOS;
        private SetBuildStatusActivity FailedInitializeProvisioning;
        private SetStateActivity InitializeProvisioningToEnd;
        private SetStateActivity SetupOSToEnd;
        private SetBuildStatusActivity FailedSetupOS;
        private SetBuildStatusActivity FailedInstallOS;
        private SetStateActivity InstallOSToEnd;
        private SetStateActivity InstallOSCompleteToEnd;
        private SetBuildStatusActivity ErrorInstallOSComplete;
        /// <summary>
        /// Despite its name, this targets FinalizeProvisioning, so a completed InstallOS response
        /// leads to the finalize stage and not directly to the end.
        /// </summary>
        private SetStateActivity SetStateToBuildComplete;
        private FaultHandlerActivity faultHandlerInstallOSComplete;
        private FaultHandlersActivity faultHandlersInstallOSComplete;
        private ReceiveWorkItemResponseActivity ReceiveInstallWorkItemComplete;
        private EventDrivenActivity OnInstallOSComplete;
        private SetStateActivity InitialPowerOnToEnd;
        private SetBuildStatusActivity FailedInitialPowerOn;
        private FaultHandlerActivity faultHandlerPowerOn;
        /// <summary>
        /// Holds no FaultHandlerActivity, so an exception raised while FailedProvisioning sets the
        /// status or transitions is not handled in that state.
        /// </summary>
        private FaultHandlersActivity faultHandlersFailedProvisioning;
        private FaultHandlersActivity faultHandlersPowerOn;
        private SendWorkItemActivity sendInitialPowerOn;
        private CodeActivity SetVMStatePowerOn;
        private StateInitializationActivity OnFailedProvisioning;
        private StateInitializationActivity OnInitialPowerOn;
        /// <summary>
        /// Reached from the Reboot branches and from a fault after the finalize response. Its
        /// initialization sets Failed and then moves to BuildComplete.
        /// </summary>
        private VirtualMachineStateActivity FailedProvisioning;
        private VirtualMachineStateActivity InitialPowerOn;
        private SetStateActivity setFailedProvisioningToBuildComplete;
        private SetBuildStatusActivity setBuildStatusToFailure;
        private SetStateActivity setTimeoutPowerOnToEnd;
        private SendInformationToUser sendPowerOnTimeoutToUser;
        private SetBuildStatusActivity setPoweronTimeout;
        private DelayActivity delayInitialPowerOn;
        private SetStateActivity setInitializeTimeoutToEnd;
        private SendInformationToUser sendInitializeTimeoutToUser;
        private SetBuildStatusActivity setInitializeProvisioningTimeout;
        private DelayActivity delayInitializeProvisioning;
        private EventDrivenActivity OnInitialPowerOnTimeout;
        private EventDrivenActivity OnInitializeProvisioningTimeout;
        /// <summary>
        /// This collection and faultHandlersPoweronTimeout are both empty, so faults in those
        /// timeout branches are not caught there.
        /// </summary>
        private FaultHandlersActivity faultHandlersInitializeTimeout;
        private FaultHandlersActivity faultHandlersPoweronTimeout;
        private SetStateActivity FinalizeProvisioningToEnd;
        private SetBuildStatusActivity FailedFinalizeProvisioning;
        private FaultHandlerActivity faultHandlerFinalizeProvisioning;
        /// <summary>
        /// Empty collection attached to OnFinalizeProvisioningTimeout.
        /// </summary>
        private FaultHandlersActivity faultHandlersActivity2;
        private SetStateActivity setFinalizeTimeoutToEnd;
        private SendInformationToUser sendFinalizeTimeoutToUser;
        private SetBuildStatusActivity setFinalizeProvisioningTimeout;
        private DelayActivity delayFinalizeProvisioning;
        private FaultHandlersActivity faultHandlersFinalizeProvisioning;
        private SendWorkItemActivity sendFinalizeProvisioning;
        private CodeActivity SetStateFinalizeProvisioning;
        private EventDrivenActivity OnFinalizeProvisioningTimeout;
        private StateInitializationActivity OnFinalizeProvisioning;
        private VirtualMachineStateActivity FinalizeProvisioning;
        private EventDrivenActivity OnFinalizeProvisioningComplete;
        private ReceiveWorkItemResponseActivity ReceiveFinalizeProvisioningComplete;
        private SetStateActivity FinalizeProvisioningCompleteToEnd;
        private FaultHandlersActivity faultHandlersFinalizeProvisioningComplete;
        private FaultHandlerActivity faultHandlerFinalizeProvisioningComplete;
        /// <summary>
        /// When the branch that receives the finalize response faults, this sends the workflow to
        /// FailedProvisioning rather than setting the status itself. FailedProvisioning then sets
        /// Failed.
        /// </summary>
        private SetStateActivity FinalizeProvisioningCompleteFailedProvisioning;
        /// <summary>
        /// Has no condition, so it acts as the else branch. An IfElseActivity tests its branches in
        /// order, and IdracBranch is added first.
        /// </summary>
        private IfElseBranchActivity Others;
        /// <summary>
        /// Its only child is sendFinalizeProvisioning and it holds no SetState. The workflow then
        /// stays in FinalizeProvisioning until the response or the delay decides the transition.
        /// </summary>
        private IfElseBranchActivity IdracBranch;
        private IfElseActivity CheckIfIdracHardware;
        private SetStateActivity setBuildComplete;
        private FaultHandlersActivity faultHandlersActivity1;
        /// <summary>
        /// The fault handler in OnReboot uses this. Like setStateActivity3 and setStateActivity4 in
        /// the timeout and complete branches, it targets FailedProvisioning.
        /// </summary>
        private SetStateActivity RebootFailedProvisioning;
        private SetStateActivity setStateActivity4;
        private SetStateActivity setStateActivity3;
        private FaultHandlerActivity FaultHandlerReboot;
        private FaultHandlerActivity faultHandlerActivity2;
        private FaultHandlerActivity faultHandlerActivity1;
        private FaultHandlersActivity FaultHandlersReboot;
        private SendWorkItemActivity SendReboot;
        private FaultHandlersActivity faultHandlersActivity4;
        private SetStateActivity RebootInstallOS;
        /// <summary>
        /// Listens for the ReceiveWorkItemResponse event of IWorkItemService, as
        /// receiveWorkItemSetupOS and ReceiveInstallWorkItemComplete also do. Each one binds
        /// VirtualMachine from this workflow.
        /// </summary>
        private ReceiveWorkItemResponseActivity ReceiveRebootComplete;
        private FaultHandlersActivity faultHandlersActivity3;
        private SetStateActivity RebootTimeoutFailedProvisioning;
        /// <summary>
        /// The message text reads "Timeout Installing Operating System" even though it belongs to
        /// the Reboot state's timeout branch.
        /// </summary>
        private SendInformationToUser SendRebootTimeoutToUser;
        private DelayActivity DelayReboot;
        private StateInitializationActivity OnReboot;
        private EventDrivenActivity OnRebootComplete;
        private EventDrivenActivity OnRebootTimeout;
        /// <summary>
        /// Reboot's children are added with the timeout branch first and the initialization last. A
        /// state runs its StateInitializationActivity on entry whatever position it holds among the
        /// children.
        /// </summary>
        private VirtualMachineStateActivity Reboot;
        /// <summary>
        /// Entry state named by InitialStateName. It has an initialization and a timeout branch but
        /// no response branch, so it leaves only through the timeout or its fault handler.
        /// </summary>
        private StateActivity InitializeProvisioning;

        /// <summary>
        /// This is designer-generated. State and transition targets are matched by their Name
        /// strings, so renaming an activity requires updating every TargetStateName that refers to
        /// it, as well as InitialStateName and CompletedStateName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            CanModifyActivities = true;
            ActivityBind activitybind1 = new ActivityBind();
            ActivityBind activitybind2 = new ActivityBind();
            ActivityBind activitybind3 = new ActivityBind();
            ActivityBind activitybind4 = new ActivityBind();
            ActivityBind activitybind5 = new ActivityBind();
            ActivityBind activitybind6 = new ActivityBind();
            ActivityBind activitybind7 = new ActivityBind();
            ActivityBind activitybind8 = new ActivityBind();
            CodeCondition codecondition1 = new CodeCondition();
            ActivityBind activitybind9 = new ActivityBind();
            ActivityBind activitybind10 = new ActivityBind();
            ActivityBind activitybind11 = new ActivityBind();
            ActivityBind activitybind12 = new ActivityBind();
            ActivityBind activitybind13 = new ActivityBind();
            ActivityBind activitybind14 = new ActivityBind();
            ActivityBind activitybind15 = new ActivityBind();
            ActivityBind activitybind16 = new ActivityBind();
            ActivityBind activitybind17 = new ActivityBind();
            ActivityBind activitybind18 = new ActivityBind();
            ActivityBind activitybind19 = new ActivityBind();
            ActivityBind activitybind20 = new ActivityBind();
            ActivityBind activitybind21 = new ActivityBind();
            ActivityBind activitybind22 = new ActivityBind();
            ActivityBind activitybind23 = new ActivityBind();
            ActivityBind activitybind24 = new ActivityBind();
            ActivityBind activitybind25 = new ActivityBind();
            ActivityBind activitybind26 = new ActivityBind();
            ActivityBind activitybind27 = new ActivityBind();
            ActivityBind activitybind28 = new ActivityBind();
            ActivityBind activitybind29 = new ActivityBind();
            ActivityBind activitybind30 = new ActivityBind();
            ActivityBind activitybind31 = new ActivityBind();
            ActivityBind activitybind32 = new ActivityBind();
            ActivityBind activitybind33 = new ActivityBind();
            ActivityBind activitybind34 = new ActivityBind();
            ActivityBind activitybind35 = new ActivityBind();
            ActivityBind activitybind36 = new ActivityBind();
            ActivityBind activitybind37 = new ActivityBind();
            ActivityBind activitybind38 = new ActivityBind();
            ActivityBind activitybind39 = new ActivityBind();
            ActivityBind activitybind40 = new ActivityBind();
            ActivityBind activitybind41 = new ActivityBind();
            ActivityBind activitybind42 = new ActivityBind();
            ActivityBind activitybind43 = new ActivityBind();
            ActivityBind activitybind44 = new ActivityBind();
            ActivityBind activitybind45 = new ActivityBind();
            ActivityBind activitybind46 = new ActivityBind();
            RebootFailedProvisioning = new SetStateActivity();
            setStateActivity4 = new SetStateActivity();
            setStateActivity3 = new SetStateActivity();
            FinalizeProvisioningToEnd = new SetStateActivity();
            FailedFinalizeProvisioning = new SetBuildStatusActivity();
            setBuildComplete = new SetStateActivity();
            sendFinalizeProvisioning = new SendWorkItemActivity();
            InitialPowerOnToEnd = new SetStateActivity();
            FailedInitialPowerOn = new SetBuildStatusActivity();
            ErrorSetupOSCompleteToEnd = new SetStateActivity();
            ErrorSetupOSComplete = new SetBuildStatusActivity();
            SetupOSToEnd = new SetStateActivity();
            FailedSetupOS = new SetBuildStatusActivity();
            InstallOSCompleteToEnd = new SetStateActivity();
            ErrorInstallOSComplete = new SetBuildStatusActivity();
            InstallOSToEnd = new SetStateActivity();
            FailedInstallOS = new SetBuildStatusActivity();
            InitializeProvisioningToEnd = new SetStateActivity();
            FailedInitializeProvisioning = new SetBuildStatusActivity();
            FaultHandlerReboot = new FaultHandlerActivity();
            faultHandlerActivity2 = new FaultHandlerActivity();
            faultHandlerActivity1 = new FaultHandlerActivity();
            faultHandlerFinalizeProvisioning = new FaultHandlerActivity();
            Others = new IfElseBranchActivity();
            IdracBranch = new IfElseBranchActivity();
            faultHandlerPowerOn = new FaultHandlerActivity();
            faultHandlerSetupOSComplete = new FaultHandlerActivity();
            faultHandlerSetupOS = new FaultHandlerActivity();
            faultHandlerInstallOSComplete = new FaultHandlerActivity();
            faultHandlerInstallOS = new FaultHandlerActivity();
            faultHandlerInitializeProvisioning = new FaultHandlerActivity();
            FaultHandlersReboot = new FaultHandlersActivity();
            SendReboot = new SendWorkItemActivity();
            faultHandlersActivity4 = new FaultHandlersActivity();
            RebootInstallOS = new SetStateActivity();
            ReceiveRebootComplete = new ReceiveWorkItemResponseActivity();
            faultHandlersActivity3 = new FaultHandlersActivity();
            RebootTimeoutFailedProvisioning = new SetStateActivity();
            SendRebootTimeoutToUser = new SendInformationToUser();
            DelayReboot = new DelayActivity();
            faultHandlersActivity2 = new FaultHandlersActivity();
            setFinalizeTimeoutToEnd = new SetStateActivity();
            sendFinalizeTimeoutToUser = new SendInformationToUser();
            setFinalizeProvisioningTimeout = new SetBuildStatusActivity();
            delayFinalizeProvisioning = new DelayActivity();
            faultHandlersFinalizeProvisioning = new FaultHandlersActivity();
            CheckIfIdracHardware = new IfElseActivity();
            SetStateFinalizeProvisioning = new CodeActivity();
            faultHandlersFailedProvisioning = new FaultHandlersActivity();
            setFailedProvisioningToBuildComplete = new SetStateActivity();
            setBuildStatusToFailure = new SetBuildStatusActivity();
            faultHandlersPoweronTimeout = new FaultHandlersActivity();
            setTimeoutPowerOnToEnd = new SetStateActivity();
            sendPowerOnTimeoutToUser = new SendInformationToUser();
            setPoweronTimeout = new SetBuildStatusActivity();
            delayInitialPowerOn = new DelayActivity();
            faultHandlersPowerOn = new FaultHandlersActivity();
            sendInitialPowerOn = new SendWorkItemActivity();
            SetVMStatePowerOn = new CodeActivity();
            faultHandlersSetupOSComplete = new FaultHandlersActivity();
            setRebootState = new SetStateActivity();
            receiveWorkItemSetupOS = new ReceiveWorkItemResponseActivity();
            faultHandlersActivity1 = new FaultHandlersActivity();
            SetupOSTimeoutToEnd = new SetStateActivity();
            sendUserTimeoutSetupOS = new SendInformationToUser();
            SetupOSTimeout = new SetBuildStatusActivity();
            delayTimeoutSetupOS = new DelayActivity();
            faultHandlersSetupOS = new FaultHandlersActivity();
            sendSetupOS = new SendWorkItemActivity();
            SetVMStateInstalling = new CodeActivity();
            faultHandlersInstallOSComplete = new FaultHandlersActivity();
            SetStateToBuildComplete = new SetStateActivity();
            ReceiveInstallWorkItemComplete = new ReceiveWorkItemResponseActivity();
            InstallOSTimeoutToEnd = new SetStateActivity();
            sendUserTimeoutInstallOS = new SendInformationToUser();
            InstallOSTimeout = new SetBuildStatusActivity();
            delayTimeoutInstallOS = new DelayActivity();
            faultHandlersInstallOS = new FaultHandlersActivity();
            sendInstallOS = new SendWorkItemActivity();
            SetVMStateCustomizing = new CodeActivity();
            faultHandlersInitializeTimeout = new FaultHandlersActivity();
            setInitializeTimeoutToEnd = new SetStateActivity();
            sendInitializeTimeoutToUser = new SendInformationToUser();
            setInitializeProvisioningTimeout = new SetBuildStatusActivity();
            delayInitializeProvisioning = new DelayActivity();
            faultHandlersInitializeProvisioning = new FaultHandlersActivity();
            sendInitializeProvisioning = new SendWorkItemActivity();
            SetVMStateInitialize = new CodeActivity();
            OnReboot = new StateInitializationActivity();
            OnRebootComplete = new EventDrivenActivity();
            OnRebootTimeout = new EventDrivenActivity();
            OnFinalizeProvisioningTimeout = new EventDrivenActivity();
            OnFinalizeProvisioning = new StateInitializationActivity();
            OnFinalizeProvisioningComplete = new EventDrivenActivity();
            ReceiveFinalizeProvisioningComplete = new ReceiveWorkItemResponseActivity();
            FinalizeProvisioningCompleteToEnd = new SetStateActivity();
            faultHandlersFinalizeProvisioningComplete = new FaultHandlersActivity();
            faultHandlerFinalizeProvisioningComplete = new FaultHandlerActivity();
            FinalizeProvisioningCompleteFailedProvisioning = new SetStateActivity();
            OnFailedProvisioning = new StateInitializationActivity();
            OnInitialPowerOnTimeout = new EventDrivenActivity();
            OnInitialPowerOn = new StateInitializationActivity();
            OnSetupOSComplete = new EventDrivenActivity();
            OnSetupOSTimeout = new EventDrivenActivity();
            OnSetupOS = new StateInitializationActivity();
            OnInstallOSComplete = new EventDrivenActivity();
            OnInstallOSTimeout = new EventDrivenActivity();
            OnInstallOS = new StateInitializationActivity();
            OnInitializeProvisioningTimeout = new EventDrivenActivity();
            OnInitializeProvisioning = new StateInitializationActivity();
            Reboot = new VirtualMachineStateActivity();
            FinalizeProvisioning = new VirtualMachineStateActivity();
            FailedProvisioning = new VirtualMachineStateActivity();
            InitialPowerOn = new VirtualMachineStateActivity();
            BuildComplete = new VirtualMachineStateActivity();
            SetupOS = new VirtualMachineStateActivity();
            InstallOS = new StateActivity();
            InitializeProvisioning = new StateActivity();
            //
            // RebootFailedProvisioning
            //
            RebootFailedProvisioning.Name = "RebootFailedProvisioning";
            RebootFailedProvisioning.TargetStateName = "FailedProvisioning";
            //
            // setStateActivity4
            //
            setStateActivity4.Name = "setStateActivity4";
            setStateActivity4.TargetStateName = "FailedProvisioning";
            //
            // setStateActivity3
            //
            setStateActivity3.Name = "setStateActivity3";
            setStateActivity3.TargetStateName = "FailedProvisioning";
            //
            // FinalizeProvisioningToEnd
            //
            FinalizeProvisioningToEnd.Name = "FinalizeProvisioningToEnd";
            FinalizeProvisioningToEnd.TargetStateName = "BuildComplete";
            //
            // FailedFinalizeProvisioning
            //
            activitybind1.Name = "PhysicalProvisioningWorkflow";
            activitybind1.Path = "BuildState";
            FailedFinalizeProvisioning.Name = "FailedFinalizeProvisioning";
            FailedFinalizeProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            FailedFinalizeProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind1);
            //
            // setBuildComplete
            //
            setBuildComplete.Name = "setBuildComplete";
            setBuildComplete.TargetStateName = "BuildComplete";
            //
            // sendFinalizeProvisioning
            //
            sendFinalizeProvisioning.Name = "sendFinalizeProvisioning";
            sendFinalizeProvisioning.TaskType = "FinalizeProvisioning";
            sendFinalizeProvisioning.UseProxyAgent = true;
            activitybind2.Name = "PhysicalProvisioningWorkflow";
            activitybind2.Path = "VirtualMachine";
            sendFinalizeProvisioning.WorkflowName = "";
            sendFinalizeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind2);
            //
            // InitialPowerOnToEnd
            //
            InitialPowerOnToEnd.Name = "InitialPowerOnToEnd";
            InitialPowerOnToEnd.TargetStateName = "BuildComplete";
            //
            // FailedInitialPowerOn
            //
            activitybind3.Name = "PhysicalProvisioningWorkflow";
            activitybind3.Path = "BuildState";
            FailedInitialPowerOn.Name = "FailedInitialPowerOn";
            FailedInitialPowerOn.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            FailedInitialPowerOn.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind3);
            //
            // ErrorSetupOSCompleteToEnd
            //
            ErrorSetupOSCompleteToEnd.Name = "ErrorSetupOSCompleteToEnd";
            ErrorSetupOSCompleteToEnd.TargetStateName = "BuildComplete";
            //
            // ErrorSetupOSComplete
            //
            activitybind4.Name = "PhysicalProvisioningWorkflow";
            activitybind4.Path = "BuildState";
            ErrorSetupOSComplete.Name = "ErrorSetupOSComplete";
            ErrorSetupOSComplete.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            ErrorSetupOSComplete.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind4);
            //
            // SetupOSToEnd
            //
            SetupOSToEnd.Name = "SetupOSToEnd";
            SetupOSToEnd.TargetStateName = "BuildComplete";
            //
            // FailedSetupOS
            //
            activitybind5.Name = "PhysicalProvisioningWorkflow";
            activitybind5.Path = "BuildState";
            FailedSetupOS.Name = "FailedSetupOS";
            FailedSetupOS.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            FailedSetupOS.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind5);
            //
            // InstallOSCompleteToEnd
            //
            InstallOSCompleteToEnd.Name = "InstallOSCompleteToEnd";
            InstallOSCompleteToEnd.TargetStateName = "BuildComplete";
            //
            // ErrorInstallOSComplete
            //
            activitybind6.Name = "PhysicalProvisioningWorkflow";
            activitybind6.Path = "BuildState";
            ErrorInstallOSComplete.Name = "ErrorInstallOSComplete";
            ErrorInstallOSComplete.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            ErrorInstallOSComplete.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind6);
            //
            // InstallOSToEnd
            //
            InstallOSToEnd.Name = "InstallOSToEnd";
            InstallOSToEnd.TargetStateName = "BuildComplete";
            //
            // FailedInstallOS
            //
            activitybind7.Name = "PhysicalProvisioningWorkflow";
            activitybind7.Path = "BuildState";
            FailedInstallOS.Name = "FailedInstallOS";
            FailedInstallOS.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            FailedInstallOS.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind7);
            //
            // InitializeProvisioningToEnd
            //
            InitializeProvisioningToEnd.Name = "InitializeProvisioningToEnd";
            InitializeProvisioningToEnd.TargetStateName = "BuildComplete";
            //
            // FailedInitializeProvisioning
            //
            activitybind8.Name = "PhysicalProvisioningWorkflow";
            activitybind8.Path = "BuildState";
            FailedInitializeProvisioning.Name = "FailedInitializeProvisioning";
            FailedInitializeProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            FailedInitializeProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind8);
            //
            // FaultHandlerReboot
            //
            FaultHandlerReboot.Activities.Add(RebootFailedProvisioning);
            FaultHandlerReboot.FaultType = typeof(Exception);
            FaultHandlerReboot.Name = "FaultHandlerReboot";
            //
            // faultHandlerActivity2
            //
            faultHandlerActivity2.Activities.Add(setStateActivity4);
            faultHandlerActivity2.FaultType = typeof(Exception);
            faultHandlerActivity2.Name = "faultHandlerActivity2";
            //
            // faultHandlerActivity1
            //
            faultHandlerActivity1.Activities.Add(setStateActivity3);
            faultHandlerActivity1.FaultType = typeof(Exception);
            faultHandlerActivity1.Name = "faultHandlerActivity1";
            //
            // faultHandlerFinalizeProvisioning
            //
            faultHandlerFinalizeProvisioning.Activities.Add(FailedFinalizeProvisioning);
            faultHandlerFinalizeProvisioning.Activities.Add(FinalizeProvisioningToEnd);
            faultHandlerFinalizeProvisioning.FaultType = typeof(Exception);
            faultHandlerFinalizeProvisioning.Name = "faultHandlerFinalizeProvisioning";
            //
            // Others
            //
            Others.Activities.Add(setBuildComplete);
            Others.Name = "Others";
            //
            // IdracBranch
            //
            IdracBranch.Activities.Add(sendFinalizeProvisioning);
            codecondition1.Condition += new EventHandler<ConditionalEventArgs>(IsIdracHardware);
            IdracBranch.Condition = codecondition1;
            IdracBranch.Name = "IdracBranch";
            //
            // faultHandlerPowerOn
            //
            faultHandlerPowerOn.Activities.Add(FailedInitialPowerOn);
            faultHandlerPowerOn.Activities.Add(InitialPowerOnToEnd);
            faultHandlerPowerOn.FaultType = typeof(Exception);
            faultHandlerPowerOn.Name = "faultHandlerPowerOn";
            //
            // faultHandlerSetupOSComplete
            //
            faultHandlerSetupOSComplete.Activities.Add(ErrorSetupOSComplete);
            faultHandlerSetupOSComplete.Activities.Add(ErrorSetupOSCompleteToEnd);
            faultHandlerSetupOSComplete.FaultType = typeof(Exception);
            faultHandlerSetupOSComplete.Name = "faultHandlerSetupOSComplete";
            //
            // faultHandlerSetupOS
            //
            faultHandlerSetupOS.Activities.Add(FailedSetupOS);
            faultHandlerSetupOS.Activities.Add(SetupOSToEnd);
            faultHandlerSetupOS.FaultType = typeof(Exception);
            faultHandlerSetupOS.Name = "faultHandlerSetupOS";
            //
            // faultHandlerInstallOSComplete
            //
            faultHandlerInstallOSComplete.Activities.Add(ErrorInstallOSComplete);
            faultHandlerInstallOSComplete.Activities.Add(InstallOSCompleteToEnd);
            faultHandlerInstallOSComplete.FaultType = typeof(Exception);
            faultHandlerInstallOSComplete.Name = "faultHandlerInstallOSComplete";
            //
            // faultHandlerInstallOS
            //
            faultHandlerInstallOS.Activities.Add(FailedInstallOS);
            faultHandlerInstallOS.Activities.Add(InstallOSToEnd);
            faultHandlerInstallOS.FaultType = typeof(Exception);
            faultHandlerInstallOS.Name = "faultHandlerInstallOS";
            //
            // faultHandlerInitializeProvisioning
            //
            faultHandlerInitializeProvisioning.Activities.Add(FailedInitializeProvisioning);
            faultHandlerInitializeProvisioning.Activities.Add(InitializeProvisioningToEnd);
            faultHandlerInitializeProvisioning.FaultType = typeof(Exception);
            faultHandlerInitializeProvisioning.Name = "faultHandlerInitializeProvisioning";
            //
            // FaultHandlersReboot
            //
            FaultHandlersReboot.Activities.Add(FaultHandlerReboot);
            FaultHandlersReboot.Name = "FaultHandlersReboot";
            //
            // SendReboot
            //
            SendReboot.Name = "SendReboot";
            SendReboot.TaskType = "Reboot";
            SendReboot.UseProxyAgent = false;
            activitybind9.Name = "PhysicalProvisioningWorkflow";
            activitybind9.Path = "VirtualMachine";
            SendReboot.WorkflowName = null;
            SendReboot.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind9);
            //
            // faultHandlersActivity4
            //
            faultHandlersActivity4.Activities.Add(faultHandlerActivity2);
            faultHandlersActivity4.Name = "faultHandlersActivity4";
            //
            // RebootInstallOS
            //
            RebootInstallOS.Name = "RebootInstallOS";
            RebootInstallOS.TargetStateName = "InstallOS";
            //
            // ReceiveRebootComplete
            //
            ReceiveRebootComplete.EventName = "ReceiveWorkItemResponse";
            ReceiveRebootComplete.InterfaceType = typeof(VMPS.Service.IWorkItemService);
            ReceiveRebootComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            ReceiveRebootComplete.Name = "ReceiveRebootComplete";
            activitybind10.Name = "PhysicalProvisioningWorkflow";
            activitybind10.Path = "VirtualMachine";
            ReceiveRebootComplete.Invoked += new EventHandler<ExternalDataEventArgs>(ReceiveRebootComplete_Invoked);
            ReceiveRebootComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind10);
            //
            // faultHandlersActivity3
            //
            faultHandlersActivity3.Activities.Add(faultHandlerActivity1);
            faultHandlersActivity3.Name = "faultHandlersActivity3";
            //
            // RebootTimeoutFailedProvisioning
            //
            RebootTimeoutFailedProvisioning.Name = "RebootTimeoutFailedProvisioning";
            RebootTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            //
            // SendRebootTimeoutToUser
            //
            activitybind11.Name = "PhysicalProvisioningWorkflow";
            activitybind11.Path = "VirtualMachine.Group.GroupID";
            SendRebootTimeoutToUser.Message = "Timeout Installing Operating System";
            SendRebootTimeoutToUser.MessageType = UserLogType.Error;
            SendRebootTimeoutToUser.Name = "SendRebootTimeoutToUser";
            activitybind12.Name = "PhysicalProvisioningWorkflow";
            activitybind12.Path = "VirtualMachine.Owner";
            activitybind13.Name = "PhysicalProvisioningWorkflow";
            activitybind13.Path = "VirtualMachine.Name";
            SendRebootTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind11);
            SendRebootTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind13);
            SendRebootTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind12);
            //
            // DelayReboot
            //
            DelayReboot.Name = "DelayReboot";
            DelayReboot.TimeoutDuration = TimeSpan.Parse("00:00:01");
            DelayReboot.InitializeTimeoutDuration += new EventHandler(DelayRebootTimeout);
            //
            // faultHandlersActivity2
            //
            faultHandlersActivity2.Name = "faultHandlersActivity2";
            //
            // setFinalizeTimeoutToEnd
            //
            setFinalizeTimeoutToEnd.Name = "setFinalizeTimeoutToEnd";
            setFinalizeTimeoutToEnd.TargetStateName = "BuildComplete";
            //
            // sendFinalizeTimeoutToUser
            //
            activitybind14.Name = "PhysicalProvisioningWorkflow";
            activitybind14.Path = "VirtualMachine.Group.GroupID";
            sendFinalizeTimeoutToUser.Message = "Timeout Finalize Provisioning";
            sendFinalizeTimeoutToUser.MessageType = UserLogType.Error;
            sendFinalizeTimeoutToUser.Name = "sendFinalizeTimeoutToUser";
            activitybind15.Name = "PhysicalProvisioningWorkflow";
            activitybind15.Path = "VirtualMachine.Owner";
            activitybind16.Name = "PhysicalProvisioningWorkflow";
            activitybind16.Path = "VirtualMachine.Name";
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind14);
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind16);
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind15);
            //
            // setFinalizeProvisioningTimeout
            //
            activitybind17.Name = "PhysicalProvisioningWorkflow";
            activitybind17.Path = "BuildState";
            setFinalizeProvisioningTimeout.Name = "setFinalizeProvisioningTimeout";
            setFinalizeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            setFinalizeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind17);
            //
            // delayFinalizeProvisioning
            //
            delayFinalizeProvisioning.Name = "delayFinalizeProvisioning";
            delayFinalizeProvisioning.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayFinalizeProvisioning.InitializeTimeoutDuration += new EventHandler(DelayFinalizeProvisioningTimeout);
            //
            // faultHandlersFinalizeProvisioning
            //
            faultHandlersFinalizeProvisioning.Activities.Add(faultHandlerFinalizeProvisioning);
            faultHandlersFinalizeProvisioning.Name = "faultHandlersFinalizeProvisioning";
            //
            // CheckIfIdracHardware
            //
            CheckIfIdracHardware.Activities.Add(IdracBranch);
            CheckIfIdracHardware.Activities.Add(Others);
            CheckIfIdracHardware.Name = "CheckIfIdracHardware";
            //
            // SetStateFinalizeProvisioning
            //
            SetStateFinalizeProvisioning.Name = "SetStateFinalizeProvisioning";
            SetStateFinalizeProvisioning.ExecuteCode += new EventHandler(SetVMStateFinalizeProvisioning);
            //
            // faultHandlersFailedProvisioning
            //
            faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            //
            // setFailedProvisioningToBuildComplete
            //
            setFailedProvisioningToBuildComplete.Name = "setFailedProvisioningToBuildComplete";
            setFailedProvisioningToBuildComplete.TargetStateName = "BuildComplete";
            //
            // setBuildStatusToFailure
            //
            activitybind18.Name = "PhysicalProvisioningWorkflow";
            activitybind18.Path = "BuildState";
            setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            setBuildStatusToFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            setBuildStatusToFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind18);
            //
            // faultHandlersPoweronTimeout
            //
            faultHandlersPoweronTimeout.Name = "faultHandlersPoweronTimeout";
            //
            // setTimeoutPowerOnToEnd
            //
            setTimeoutPowerOnToEnd.Name = "setTimeoutPowerOnToEnd";
            setTimeoutPowerOnToEnd.TargetStateName = "BuildComplete";
            //
            // sendPowerOnTimeoutToUser
            //
            activitybind19.Name = "PhysicalProvisioningWorkflow";
            activitybind19.Path = "VirtualMachine.Group.GroupID";
            sendPowerOnTimeoutToUser.Message = "Timeout Initial Power On";
            sendPowerOnTimeoutToUser.MessageType = UserLogType.Error;
            sendPowerOnTimeoutToUser.Name = "sendPowerOnTimeoutToUser";
            activitybind20.Name = "PhysicalProvisioningWorkflow";
            activitybind20.Path = "VirtualMachine.Owner";
            activitybind21.Name = "PhysicalProvisioningWorkflow";
            activitybind21.Path = "VirtualMachine.Name";
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind19);
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind21);
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind20);
            //
            // setPoweronTimeout
            //
            activitybind22.Name = "PhysicalProvisioningWorkflow";
            activitybind22.Path = "BuildState";
            setPoweronTimeout.Name = "setPoweronTimeout";
            setPoweronTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            setPoweronTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind22);
            //
            // delayInitialPowerOn
            //
            delayInitialPowerOn.Name = "delayInitialPowerOn";
            delayInitialPowerOn.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayInitialPowerOn.InitializeTimeoutDuration += new EventHandler(DelayInitialPowerOnTimeout);
            //
            // faultHandlersPowerOn
            //
            faultHandlersPowerOn.Activities.Add(faultHandlerPowerOn);
            faultHandlersPowerOn.Name = "faultHandlersPowerOn";
            //
            // sendInitialPowerOn
            //
            sendInitialPowerOn.Name = "sendInitialPowerOn";
            sendInitialPowerOn.TaskType = "InitialPowerOn";
            sendInitialPowerOn.UseProxyAgent = true;
            activitybind23.Name = "PhysicalProvisioningWorkflow";
            activitybind23.Path = "VirtualMachine";
            sendInitialPowerOn.WorkflowName = "";
            sendInitialPowerOn.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind23);
            //
            // SetVMStatePowerOn
            //
            SetVMStatePowerOn.Name = "SetVMStatePowerOn";
            SetVMStatePowerOn.ExecuteCode += new EventHandler(SetVMStateInitialPowerOn);
            //
            // faultHandlersSetupOSComplete
            //
            faultHandlersSetupOSComplete.Activities.Add(faultHandlerSetupOSComplete);
            faultHandlersSetupOSComplete.Name = "faultHandlersSetupOSComplete";
            //
            // setRebootState
            //
            setRebootState.Name = "setRebootState";
            setRebootState.TargetStateName = "Reboot";
            //
            // receiveWorkItemSetupOS
            //
            receiveWorkItemSetupOS.EventName = "ReceiveWorkItemResponse";
            receiveWorkItemSetupOS.InterfaceType = typeof(VMPS.Service.IWorkItemService);
            receiveWorkItemSetupOS.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            receiveWorkItemSetupOS.Name = "receiveWorkItemSetupOS";
            activitybind24.Name = "PhysicalProvisioningWorkflow";
            activitybind24.Path = "VirtualMachine";
            receiveWorkItemSetupOS.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind24);
            //
            // faultHandlersActivity1
            //
            faultHandlersActivity1.Name = "faultHandlersActivity1";
            //
            // SetupOSTimeoutToEnd
            //
            SetupOSTimeoutToEnd.Name = "SetupOSTimeoutToEnd";
            SetupOSTimeoutToEnd.TargetStateName = "BuildComplete";
            //
            // sendUserTimeoutSetupOS
            //
            activitybind25.Name = "PhysicalProvisioningWorkflow";
            activitybind25.Path = "VirtualMachine.Group.GroupID";
            sendUserTimeoutSetupOS.Message = "Timeout Setting Up Operating System";
            sendUserTimeoutSetupOS.MessageType = UserLogType.Error;
            sendUserTimeoutSetupOS.Name = "sendUserTimeoutSetupOS";
            activitybind26.Name = "PhysicalProvisioningWorkflow";
            activitybind26.Path = "VirtualMachine.Owner";
            activitybind27.Name = "PhysicalProvisioningWorkflow";
            activitybind27.Path = "VirtualMachine.Name";
            sendUserTimeoutSetupOS.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind27);
            sendUserTimeoutSetupOS.SetBinding(SendInformationToUser.GroupIDProperty, activitybind25);
            sendUserTimeoutSetupOS.SetBinding(SendInformationToUser.UserProperty, activitybind26);
            //
            // SetupOSTimeout
            //
            activitybind28.Name = "PhysicalProvisioningWorkflow";
            activitybind28.Path = "BuildState";
            SetupOSTimeout.Name = "SetupOSTimeout";
            SetupOSTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            SetupOSTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind28);
            //
            // delayTimeoutSetupOS
            //
            delayTimeoutSetupOS.Name = "delayTimeoutSetupOS";
            delayTimeoutSetupOS.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayTimeoutSetupOS.InitializeTimeoutDuration += new EventHandler(DelaySetupOSTimeout);
            //
            // faultHandlersSetupOS
            //
            faultHandlersSetupOS.Activities.Add(faultHandlerSetupOS);
            faultHandlersSetupOS.Name = "faultHandlersSetupOS";
            //
            // sendSetupOS
            //
            sendSetupOS.Name = "sendSetupOS";
            sendSetupOS.TaskType = "SetupOS";
            sendSetupOS.UseProxyAgent = false;
            activitybind29.Name = "PhysicalProvisioningWorkflow";
            activitybind29.Path = "VirtualMachine";
            sendSetupOS.WorkflowName = null;
            sendSetupOS.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind29);
            //
            // SetVMStateInstalling
            //
            SetVMStateInstalling.Name = "SetVMStateInstalling";
            SetVMStateInstalling.ExecuteCode += new EventHandler(SetVMStateInstallingOS);
            //
            // faultHandlersInstallOSComplete
            //
            faultHandlersInstallOSComplete.Activities.Add(faultHandlerInstallOSComplete);
            faultHandlersInstallOSComplete.Name = "faultHandlersInstallOSComplete";
            //
            // SetStateToBuildComplete
            //
            SetStateToBuildComplete.Name = "SetStateToBuildComplete";
            SetStateToBuildComplete.TargetStateName = "FinalizeProvisioning";
            //
            // ReceiveInstallWorkItemComplete
            //
            ReceiveInstallWorkItemComplete.EventName = "ReceiveWorkItemResponse";
            ReceiveInstallWorkItemComplete.InterfaceType = typeof(VMPS.Service.IWorkItemService);
            ReceiveInstallWorkItemComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            ReceiveInstallWorkItemComplete.Name = "ReceiveInstallWorkItemComplete";
            activitybind30.Name = "PhysicalProvisioningWorkflow";
            activitybind30.Path = "VirtualMachine";
            ReceiveInstallWorkItemComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind30);
            //
            // InstallOSTimeoutToEnd
            //
            InstallOSTimeoutToEnd.Name = "InstallOSTimeoutToEnd";
            InstallOSTimeoutToEnd.TargetStateName = "BuildComplete";
            //
            // sendUserTimeoutInstallOS
            //
            activitybind31.Name = "PhysicalProvisioningWorkflow";
            activitybind31.Path = "VirtualMachine.GroupID";
            sendUserTimeoutInstallOS.Message = "Timeout Customizing OS";
            sendUserTimeoutInstallOS.MessageType = UserLogType.Error;
            sendUserTimeoutInstallOS.Name = "sendUserTimeoutInstallOS";
            activitybind32.Name = "PhysicalProvisioningWorkflow";
            activitybind32.Path = "VirtualMachine.Owner";
            activitybind33.Name = "PhysicalProvisioningWorkflow";
            activitybind33.Path = "VirtualMachine.Name";
            sendUserTimeoutInstallOS.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind33);
            sendUserTimeoutInstallOS.SetBinding(SendInformationToUser.GroupIDProperty, activitybind31);
            sendUserTimeoutInstallOS.SetBinding(SendInformationToUser.UserProperty, activitybind32);
            //
            // InstallOSTimeout
            //
            activitybind34.Name = "PhysicalProvisioningWorkflow";
            activitybind34.Path = "BuildState";
            InstallOSTimeout.Name = "InstallOSTimeout";
            InstallOSTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            InstallOSTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind34);
            //
            // delayTimeoutInstallOS
            //
            delayTimeoutInstallOS.Name = "delayTimeoutInstallOS";
            delayTimeoutInstallOS.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayTimeoutInstallOS.InitializeTimeoutDuration += new EventHandler(DelayInstallOSTimeout);
            //
            // faultHandlersInstallOS
            //
            faultHandlersInstallOS.Activities.Add(faultHandlerInstallOS);
            faultHandlersInstallOS.Name = "faultHandlersInstallOS";
            //
            // sendInstallOS
            //
            sendInstallOS.Name = "sendInstallOS";
            sendInstallOS.TaskType = "InstallOS";
            sendInstallOS.UseProxyAgent = false;
            activitybind35.Name = "PhysicalProvisioningWorkflow";
            activitybind35.Path = "VirtualMachine";
            sendInstallOS.WorkflowName = null;
            sendInstallOS.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind35);
            //
            // SetVMStateCustomizing
            //
            SetVMStateCustomizing.Name = "SetVMStateCustomizing";
            SetVMStateCustomizing.ExecuteCode += new EventHandler(SetVMStateCustomizingOS);
            //
            // faultHandlersInitializeTimeout
            //
            faultHandlersInitializeTimeout.Name = "faultHandlersInitializeTimeout";
            //
            // setInitializeTimeoutToEnd
            //
            setInitializeTimeoutToEnd.Name = "setInitializeTimeoutToEnd";
            setInitializeTimeoutToEnd.TargetStateName = "BuildComplete";
            //
            // sendInitializeTimeoutToUser
            //
            activitybind36.Name = "PhysicalProvisioningWorkflow";
            activitybind36.Path = "VirtualMachine.Group.GroupID";
            sendInitializeTimeoutToUser.Message = "Timeout Initialize Physical Provisioning";
            sendInitializeTimeoutToUser.MessageType = UserLogType.Error;
            sendInitializeTimeoutToUser.Name = "sendInitializeTimeoutToUser";
            activitybind37.Name = "PhysicalProvisioningWorkflow";
            activitybind37.Path = "VirtualMachine.Owner";
            activitybind38.Name = "PhysicalProvisioningWorkflow";
            activitybind38.Path = "VirtualMachine.Name";
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind36);
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind38);
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind37);
            //
            // setInitializeProvisioningTimeout
            //
            activitybind39.Name = "PhysicalProvisioningWorkflow";
            activitybind39.Path = "BuildState";
            setInitializeProvisioningTimeout.Name = "setInitializeProvisioningTimeout";
            setInitializeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            setInitializeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind39);
            //
            // delayInitializeProvisioning
            //
            delayInitializeProvisioning.Name = "delayInitializeProvisioning";
            delayInitializeProvisioning.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayInitializeProvisioning.InitializeTimeoutDuration += new EventHandler(DelayInitializeProvisioningTimeout);
            //
            // faultHandlersInitializeProvisioning
            //
            faultHandlersInitializeProvisioning.Activities.Add(faultHandlerInitializeProvisioning);
            faultHandlersInitializeProvisioning.Name = "faultHandlersInitializeProvisioning";
            //
            // sendInitializeProvisioning
            //
            sendInitializeProvisioning.Name = "sendInitializeProvisioning";
            sendInitializeProvisioning.TaskType = "InitializeProvisioning";
            sendInitializeProvisioning.UseProxyAgent = true;
            activitybind40.Name = "PhysicalProvisioningWorkflow";
            activitybind40.Path = "VirtualMachine";
            sendInitializeProvisioning.WorkflowName = "";
            sendInitializeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind40);
            //
            // SetVMStateInitialize
            //
            SetVMStateInitialize.Name = "SetVMStateInitialize";
            SetVMStateInitialize.ExecuteCode += new EventHandler(SetVMStateInitializeProvisioning);
            //
            // OnReboot
            //
            OnReboot.Activities.Add(SendReboot);
            OnReboot.Activities.Add(FaultHandlersReboot);
            OnReboot.Name = "OnReboot";
            //
            // OnRebootComplete
            //
            OnRebootComplete.Activities.Add(ReceiveRebootComplete);
            OnRebootComplete.Activities.Add(RebootInstallOS);
            OnRebootComplete.Activities.Add(faultHandlersActivity4);
            OnRebootComplete.Name = "OnRebootComplete";
            //
            // OnRebootTimeout
            //
            OnRebootTimeout.Activities.Add(DelayReboot);
            OnRebootTimeout.Activities.Add(SendRebootTimeoutToUser);
            OnRebootTimeout.Activities.Add(RebootTimeoutFailedProvisioning);
            OnRebootTimeout.Activities.Add(faultHandlersActivity3);
            OnRebootTimeout.Name = "OnRebootTimeout";
            //
            // OnFinalizeProvisioningTimeout
            //
            OnFinalizeProvisioningTimeout.Activities.Add(delayFinalizeProvisioning);
            OnFinalizeProvisioningTimeout.Activities.Add(setFinalizeProvisioningTimeout);
            OnFinalizeProvisioningTimeout.Activities.Add(sendFinalizeTimeoutToUser);
            OnFinalizeProvisioningTimeout.Activities.Add(setFinalizeTimeoutToEnd);
            OnFinalizeProvisioningTimeout.Activities.Add(faultHandlersActivity2);
            OnFinalizeProvisioningTimeout.Name = "OnFinalizeProvisioningTimeout";
            //
            // OnFinalizeProvisioning
            //
            OnFinalizeProvisioning.Activities.Add(SetStateFinalizeProvisioning);
            OnFinalizeProvisioning.Activities.Add(CheckIfIdracHardware);
            OnFinalizeProvisioning.Activities.Add(faultHandlersFinalizeProvisioning);
            OnFinalizeProvisioning.Name = "OnFinalizeProvisioning";
            //
            // OnFinalizeProvisioningComplete
            //
            FinalizeProvisioningCompleteToEnd.Name = "FinalizeProvisioningCompleteToEnd";
            FinalizeProvisioningCompleteToEnd.TargetStateName = "BuildComplete";
            ReceiveFinalizeProvisioningComplete.EventName = "ReceiveWorkItemResponse";
            ReceiveFinalizeProvisioningComplete.InterfaceType = typeof(VMPS.Service.IWorkItemService);
            ReceiveFinalizeProvisioningComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            ReceiveFinalizeProvisioningComplete.Name = "ReceiveFinalizeProvisioningComplete";
            ReceiveFinalizeProvisioningComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, new ActivityBind("PhysicalProvisioningWorkflow", "VirtualMachine"));
            FinalizeProvisioningCompleteFailedProvisioning.Name = "FinalizeProvisioningCompleteFailedProvisioning";
            FinalizeProvisioningCompleteFailedProvisioning.TargetStateName = "FailedProvisioning";
            faultHandlerFinalizeProvisioningComplete.Activities.Add(FinalizeProvisioningCompleteFailedProvisioning);
            faultHandlerFinalizeProvisioningComplete.FaultType = typeof(Exception);
            faultHandlerFinalizeProvisioningComplete.Name = "faultHandlerFinalizeProvisioningComplete";
            faultHandlersFinalizeProvisioningComplete.Activities.Add(faultHandlerFinalizeProvisioningComplete);
            faultHandlersFinalizeProvisioningComplete.Name = "faultHandlersFinalizeProvisioningComplete";
            OnFinalizeProvisioningComplete.Activities.Add(ReceiveFinalizeProvisioningComplete);
            OnFinalizeProvisioningComplete.Activities.Add(FinalizeProvisioningCompleteToEnd);
            OnFinalizeProvisioningComplete.Activities.Add(faultHandlersFinalizeProvisioningComplete);
            OnFinalizeProvisioningComplete.Name = "OnFinalizeProvisioningComplete";
            //
            // OnFailedProvisioning
            //
            OnFailedProvisioning.Activities.Add(setBuildStatusToFailure);
            OnFailedProvisioning.Activities.Add(setFailedProvisioningToBuildComplete);
            OnFailedProvisioning.Activities.Add(faultHandlersFailedProvisioning);
            OnFailedProvisioning.Name = "OnFailedProvisioning";
            //
            // OnInitialPowerOnTimeout
            //
            OnInitialPowerOnTimeout.Activities.Add(delayInitialPowerOn);
            OnInitialPowerOnTimeout.Activities.Add(setPoweronTimeout);
            OnInitialPowerOnTimeout.Activities.Add(sendPowerOnTimeoutToUser);
            OnInitialPowerOnTimeout.Activities.Add(setTimeoutPowerOnToEnd);
            OnInitialPowerOnTimeout.Activities.Add(faultHandlersPoweronTimeout);
            OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            //
            // OnInitialPowerOn
            //
            OnInitialPowerOn.Activities.Add(SetVMStatePowerOn);
            OnInitialPowerOn.Activities.Add(sendInitialPowerOn);
            OnInitialPowerOn.Activities.Add(faultHandlersPowerOn);
            OnInitialPowerOn.Name = "OnInitialPowerOn";
            //
            // OnSetupOSComplete
            //
            OnSetupOSComplete.Activities.Add(receiveWorkItemSetupOS);
            OnSetupOSComplete.Activities.Add(setRebootState);
            OnSetupOSComplete.Activities.Add(faultHandlersSetupOSComplete);
            OnSetupOSComplete.Name = "OnSetupOSComplete";
            //
            // OnSetupOSTimeout
            //
            OnSetupOSTimeout.Activities.Add(delayTimeoutSetupOS);
            OnSetupOSTimeout.Activities.Add(SetupOSTimeout);
            OnSetupOSTimeout.Activities.Add(sendUserTimeoutSetupOS);
            OnSetupOSTimeout.Activities.Add(SetupOSTimeoutToEnd);
            OnSetupOSTimeout.Activities.Add(faultHandlersActivity1);
            OnSetupOSTimeout.Name = "OnSetupOSTimeout";
            //
            // OnSetupOS
            //
            OnSetupOS.Activities.Add(SetVMStateInstalling);
            OnSetupOS.Activities.Add(sendSetupOS);
            OnSetupOS.Activities.Add(faultHandlersSetupOS);
            OnSetupOS.Name = "OnSetupOS";
            //
            // OnInstallOSComplete
            //
            OnInstallOSComplete.Activities.Add(ReceiveInstallWorkItemComplete);
            OnInstallOSComplete.Activities.Add(SetStateToBuildComplete);
            OnInstallOSComplete.Activities.Add(faultHandlersInstallOSComplete);
            OnInstallOSComplete.Name = "OnInstallOSComplete";
            //
            // OnInstallOSTimeout
            //
            OnInstallOSTimeout.Activities.Add(delayTimeoutInstallOS);
            OnInstallOSTimeout.Activities.Add(InstallOSTimeout);
            OnInstallOSTimeout.Activities.Add(sendUserTimeoutInstallOS);
            OnInstallOSTimeout.Activities.Add(InstallOSTimeoutToEnd);
            OnInstallOSTimeout.Name = "OnInstallOSTimeout";
            //
            // OnInstallOS
            //
            OnInstallOS.Activities.Add(SetVMStateCustomizing);
            OnInstallOS.Activities.Add(sendInstallOS);
            OnInstallOS.Activities.Add(faultHandlersInstallOS);
            OnInstallOS.Description = "The start of the state where the physical machine is customized";
            OnInstallOS.Name = "OnInstallOS";
            //
            // OnInitializeProvisioningTimeout
            //
            OnInitializeProvisioningTimeout.Activities.Add(delayInitializeProvisioning);
            OnInitializeProvisioningTimeout.Activities.Add(setInitializeProvisioningTimeout);
            OnInitializeProvisioningTimeout.Activities.Add(sendInitializeTimeoutToUser);
            OnInitializeProvisioningTimeout.Activities.Add(setInitializeTimeoutToEnd);
            OnInitializeProvisioningTimeout.Activities.Add(faultHandlersInitializeTimeout);
            OnInitializeProvisioningTimeout.Name = "OnInitializeProvisioningTimeout";
            //
            // OnInitializeProvisioning
            //
            OnInitializeProvisioning.Activities.Add(SetVMStateInitialize);
            OnInitializeProvisioning.Activities.Add(sendInitializeProvisioning);
            OnInitializeProvisioning.Activities.Add(faultHandlersInitializeProvisioning);
            OnInitializeProvisioning.Description = "Start of the kick off of the provisioning of the physical machine";
            OnInitializeProvisioning.Name = "OnInitializeProvisioning";
            //
            // Reboot
            //
            Reboot.Activities.Add(OnRebootTimeout);
            Reboot.Activities.Add(OnRebootComplete);
            Reboot.Activities.Add(OnReboot);
            Reboot.Name = "Reboot";
            activitybind41.Name = "PhysicalProvisioningWorkflow";
            activitybind41.Path = "VirtualMachine";
            Reboot.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind41);
            //
            // FinalizeProvisioning
            //
            FinalizeProvisioning.Activities.Add(OnFinalizeProvisioning);
            FinalizeProvisioning.Activities.Add(OnFinalizeProvisioningTimeout);
            FinalizeProvisioning.Activities.Add(OnFinalizeProvisioningComplete);
            FinalizeProvisioning.Name = "FinalizeProvisioning";
            activitybind42.Name = "PhysicalProvisioningWorkflow";
            activitybind42.Path = "VirtualMachine";
            FinalizeProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind42);
            //
            // FailedProvisioning
            //
            FailedProvisioning.Activities.Add(OnFailedProvisioning);
            FailedProvisioning.Name = "FailedProvisioning";
            activitybind43.Name = "PhysicalProvisioningWorkflow";
            activitybind43.Path = "VirtualMachine";
            FailedProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind43);
            //
            // InitialPowerOn
            //
            InitialPowerOn.Activities.Add(OnInitialPowerOn);
            InitialPowerOn.Activities.Add(OnInitialPowerOnTimeout);
            InitialPowerOn.Name = "InitialPowerOn";
            activitybind44.Name = "PhysicalProvisioningWorkflow";
            activitybind44.Path = "VirtualMachine";
            InitialPowerOn.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind44);
            //
            // BuildComplete
            //
            BuildComplete.Name = "BuildComplete";
            activitybind45.Name = "PhysicalProvisioningWorkflow";
            activitybind45.Path = "VirtualMachine";
            BuildComplete.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind45);
            //
            // SetupOS
            //
            SetupOS.Activities.Add(OnSetupOS);
            SetupOS.Activities.Add(OnSetupOSTimeout);
            SetupOS.Activities.Add(OnSetupOSComplete);
            SetupOS.Name = "SetupOS";
            activitybind46.Name = "PhysicalProvisioningWorkflow";
            activitybind46.Path = "VirtualMachine";
            SetupOS.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind46);
            //
            // InstallOS
            //
            InstallOS.Activities.Add(OnInstallOS);
            InstallOS.Activities.Add(OnInstallOSTimeout);
            InstallOS.Activities.Add(OnInstallOSComplete);
            InstallOS.Name = "InstallOS";
            //
            // InitializeProvisioning
            //
            InitializeProvisioning.Activities.Add(OnInitializeProvisioning);
            InitializeProvisioning.Activities.Add(OnInitializeProvisioningTimeout);
            InitializeProvisioning.Description = "The state where the provisioning of the physical machine is starting";
            InitializeProvisioning.Name = "InitializeProvisioning";
            //
            // PhysicalProvisioningWorkflow
            //
            Activities.Add(InitializeProvisioning);
            Activities.Add(InstallOS);
            Activities.Add(SetupOS);
            Activities.Add(BuildComplete);
            Activities.Add(InitialPowerOn);
            Activities.Add(FailedProvisioning);
            Activities.Add(FinalizeProvisioning);
            Activities.Add(Reboot);
            BuildState = default(WorkflowBuildStatus);
            CompletedStateName = "BuildComplete";
            DynamicUpdateCondition = null;
            InitialStateName = "InitializeProvisioning";
            MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            Name = "PhysicalProvisioningWorkflow";
            TagBuildType = default(VMPS.Common.Workflow.VMPSBuildTypeTag);
            TagMachineType = default(VMPS.Common.Workflow.VMPSMachineTypeTag);
            TagPlatformType = default(VMPS.Common.Workflow.VMPSPlatformTag);
            VirtualMachine = null;
            CanModifyActivities = false;
        }

        #endregion
    }
}
