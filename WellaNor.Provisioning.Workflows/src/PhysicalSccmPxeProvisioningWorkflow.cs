/*
 * Drives the provisioning of one physical machine as a state machine whose whole activity tree is
 * built in InitializeComponent and starts in CheckHardwareType. That first state reads the
 * machine's endpoint interface type and moves to SccmRegistration when it equals
 * IdracHardwareType, otherwise to InitializeProvisioning. Most states follow one pattern: a code
 * step writes a progress name to VirtualMachine.State.Name, a work item is sent, a fault handler
 * moves to BuildComplete or FailedProvisioning (in some states after setting BuildState to
 * Failure), and a parallel delay event reports a timeout to the owner. Each delay takes its length
 * from CommonSettings.Timeouts through the Delay handlers when it starts.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Configuration;

namespace WellaNor.Provisioning.Workflows {
    /// <summary>
    /// VirtualMachine, BuildState, TagBuildType and the state-name properties assigned in this
    /// class are not declared here and come through ProvisioningStateWorkflow.
    /// </summary>
    public sealed class PhysicalSccmPxeProvisioningWorkflow : ProvisioningStateWorkflow {

        /// <summary>
        /// Compared with exact, case-sensitive string equality against the value read in
        /// InitializeInterfaceTypeCode; IdracHardwareType selects the SccmRegistration route in
        /// CheckHardwareType, and UcsHardwareType selects the work item branch in
        /// FinalizeProvisioning.
        /// </summary>
        private const string IdracHardwareType = "DellIdrac";
        private const string UcsHardwareType = "CiscoUcs";

        /// <summary>
        /// Empty until the CheckHardwareType state runs InitializeInterfaceType, and read only by
        /// the two condition handlers, so an empty or null value sends CheckHardware to Others and
        /// CheckIfUcsHardware to OthersBranch.
        /// </summary>
        string interfaceType;

        /// <summary>
        /// Each activity field is created, named and nested in InitializeComponent;
        /// SetStateActivity.TargetStateName values refer to the Name strings given to the state
        /// activities there, so renaming a state also means changing every matching target string.
        /// </summary>
        private CodeActivity InitializeInterfaceType;
        private SetStateActivity setEnablePxeToBuildComplete;
        private SetBuildStatusActivity setBuildFailureEnablePxe;
        private FaultHandlerActivity faultHandlerEnablePxe;
        private FaultHandlersActivity faultHandlersSetupPxe;
        private SetStateActivity setTimeoutSetupPxeToEnd;
        private SendInformationToUser sendTimeoutSetupPxeToUser;
        private SetBuildStatusActivity setSetupPxeTimeout;
        private DelayActivity delaySetupPxe;
        private FaultHandlersActivity faultHandlersEnablePxe;
        private SendWorkItemActivity sendSetupPxe;
        private CodeActivity SetVMStateSetupPxe;
        private EventDrivenActivity OnSetupPxeTimeout;
        private StateInitializationActivity OnSetupPxe;
        private StateActivity SetupPxe;
        private SetStateActivity setDisablePxeToBuildComplete;
        private FaultHandlerActivity faultHandlerDisablePxe;
        private FaultHandlersActivity faultHandlersCleanPxe;
        private SetStateActivity setCleanPxeTimeoutToEnd;
        private SendInformationToUser sendCleanPxeTimeoutToUser;
        private DelayActivity delayCleanPxe;
        private FaultHandlersActivity faultHandlersDisablePxe;
        private SendWorkItemActivity sendCleanPxe;
        private CodeActivity SetVMStateCleanPxe;
        private EventDrivenActivity OnCleanPxeTimeout;
        private StateInitializationActivity OnCleanPxe;
        private StateActivity CleanPxe;
        private SetStateActivity setSetupPxe;
        private IfElseBranchActivity Others;
        private IfElseBranchActivity IdracBranch;
        private IfElseActivity CheckHardware;
        private SendWorkItemActivity sendSccmUnregisterMachine;
        private FaultHandlersActivity faultHandlersActivity1;
        private SetStateActivity setDisposingToBuildComplete;
        private SetBuildStatusActivity setBuildStatusToFailure;
        private StateInitializationActivity OnDisposing;
        private VirtualMachineStateActivity Disposing;
        private SendWorkItemActivity sendComplete;
        private SendWorkItemActivity sendInitializeProvisioning;
        private StateInitializationActivity OnCompleteProvisioning;
        private StateInitializationActivity OnInitializeProvisioning;
        private VirtualMachineStateActivity BuildComplete;
        private StateActivity Complete;
        private FaultHandlerActivity faultHandlerInitializeProvisioning;
        private FaultHandlersActivity faultHandlersInitializeProvisioning;
        private FaultHandlerActivity faultHandlerComplete;
        private FaultHandlersActivity faultHandlersComplete;
        private SetStateActivity CompleteTimeoutToEndedPhysicalProvisioning;
        private SendInformationToUser SendSccmProvisioningTimeoutToUser;
        private DelayActivity OnDelaySccmProvisioning;
        private ReceiveWorkItemResponseActivity ReceiveCompleteWorkItem;
        private EventDrivenActivity OnCompleteProvisioningTimeout;
        private EventDrivenActivity OnCompleteProvisioningComplete;
        private CodeActivity SetVMStateInitialize;
        private FaultHandlersActivity faultHandlersCompleteProvisioningComplete;
        private SetStateActivity InitializeProvisioningToEnd;
        private SetBuildStatusActivity FailedInitializeProvisioning;
        private SetStateActivity CompleteToEnd;
        private SetStateActivity SetStateToBuildComplete;
        private FaultHandlerActivity faultHandlerCompleteProvisioningComplete;
        private SetStateActivity CompleteProvisioningCompleteToEnd;
        private CodeActivity SetVMStateInstalling;
        private SetStateActivity setSccmRegistrationToEnd;
        private SetBuildStatusActivity FailedSccmRegistration;
        private FaultHandlerActivity faultHandlerSccmRegistration;
        private FaultHandlersActivity faultHandlersSccmRegistration;
        private SendWorkItemActivity sendSccmRegisterMachine;
        private CodeActivity SetVMStateSccmRegistration;
        private StateInitializationActivity OnSccmRegistration;
        private StateActivity SccmRegistration;
        private SetStateActivity setPowerOnFailureToEnd;
        private FaultHandlerActivity faultHandlerPowerOn;
        private SetStateActivity setTimeoutPowerOnToEnd;
        private SendInformationToUser sendPowerOnTimeoutToUser;
        private DelayActivity delayInitialPowerOn;
        private FaultHandlersActivity faultHandlersPowerOn;
        private SendWorkItemActivity sendInitialPowerOn;
        private CodeActivity SetVMStatePowerOn;
        private FaultHandlersActivity faultHandlersFailedProvisioning;
        private SetStateActivity setSccmRegistrationTimeoutToEnd;
        private SendInformationToUser sendSccmRegistrationTimeoutToUser;
        private DelayActivity delaySccmRegister;
        private SetStateActivity setInitializeTimeoutToEnd;
        private SendInformationToUser sendInitializeTimeoutToUser;
        private SetBuildStatusActivity setInitializeProvisioningTimeout;
        private DelayActivity delayInitializeProvisioning;
        private EventDrivenActivity OnInitialPowerOnTimeout;
        private StateInitializationActivity OnInitialPowerOn;
        private StateInitializationActivity OnFailedProvisioning;
        private EventDrivenActivity OnSccmRegistrationTimeout;
        private EventDrivenActivity OnInitializeProvisioningTimeout;
        private StateActivity InitialPowerOn;
        private VirtualMachineStateActivity FailedProvisioning;
        private FaultHandlersActivity faultHandlersInitializeTimeout;
        private FaultHandlersActivity faultHandlersSccmRegisterTimeout;
        private FaultHandlersActivity faultHandlersPowerOnTimeout;
        private SetStateActivity setBuildComplete;
        private SetBuildStatusActivity setCheckHardwareBuildFailure;
        private FaultHandlerActivity faultHandlerCheckHardware;
        private FaultHandlersActivity faultHandlersCheckHardware;
        private SetStateActivity setInitializeProvisioning;
        private StateInitializationActivity OnCheckHardwareType;
        private StateActivity CheckHardwareType;
        private SetStateActivity FinalizeProvisioningToEnd;
        private FaultHandlerActivity faultHandlerFinalizeProvisioning;
        private FaultHandlersActivity faultHandlersActivity3;
        private FaultHandlersActivity faultHandlersFinalizeProvisioning;
        private EventDrivenActivity OnFinalizeProvisioningTimeout;
        private StateInitializationActivity OnFinalizeProvisioning;
        private StateActivity FinalizeProvisioning;
        private CodeActivity SetStateFinalizeProvisioning;
        private SetStateActivity setStateBuildComplete;
        private SendWorkItemActivity sendFinalizeProvisioning;
        private IfElseBranchActivity OthersBranch;
        private IfElseBranchActivity UcsBranch;
        private IfElseActivity CheckIfUcsHardware;
        private FaultHandlerActivity faultHandlerFailedProvisioning;
        private SetStateActivity FailedProvisioningToEnd;
        private SetBuildStatusActivity FailedFailedProvisioning;
        private DelayActivity delayFinalizeProvisioning;
        private SetBuildStatusActivity setFinalizeProvisioningTimeout;
        private SendInformationToUser sendFinalizeTimeoutToUser;
        private SetStateActivity setFinalizeTimeoutToEnd;
        private FaultHandlersActivity faultHandlersActivity4;
        private SetStateActivity setFailedProvisioningTimeout;
        private SendInformationToUser sendFailedProvisioningTimeoutToUser;
        private SetBuildStatusActivity FailedProvisioningTimeout;
        private DelayActivity delayFailedProvisioning;
        private EventDrivenActivity OnFailedProvisioningTimeout;
        private StateActivity InitializeProvisioning;

        #region Methods

        /// <summary>
        /// Builds the activity tree first, then overrides tags and resets the interface type; this
        /// order matters because InitializeComponent assigns its own defaults to inherited
        /// properties.
        /// </summary>
        public PhysicalSccmPxeProvisioningWorkflow() {
            InitializeComponent();

            // InitializeComponent ends by assigning TagBuildType = None, so this assignment must
            // come after the call to leave the workflow tagged as MachineBuild.
            TagBuildType = VMPSBuildTypeTag.MachineBuild;

            interfaceType = string.Empty;
        }

        /// <summary>
        /// The SetVMState handlers run as the first CodeActivity in a state's initialization and
        /// write a progress name, which is not always the state's own name: Complete writes
        /// "InstallingOS", SetupPxe writes "SetupPxeServer" and CleanPxe writes "CleanPxeServer".
        /// </summary>
        private void SetVMStateInitializeProvisioning(object sender, EventArgs e) {
            VirtualMachine.State.Name = "InitializeProvisioning";
        }

        private void SetVMStateSetupPxeServer(object sender, EventArgs e) {
            VirtualMachine.State.Name = "SetupPxeServer";
        }

        private void SetVMStateSccmRegister(object sender, EventArgs e) {
            VirtualMachine.State.Name = "SccmRegistration";
        }

        private void SetVMStateInitialPowerOn(object sender, EventArgs e) {
            VirtualMachine.State.Name = "InitialPowerOn";
        }

        private void SetVMStateInstallingOS(object sender, EventArgs e) {
            VirtualMachine.State.Name = "InstallingOS";
        }

        private void SetVMStateCleanPxeServer(object sender, EventArgs e) {
            VirtualMachine.State.Name = "CleanPxeServer";
        }

        private void SetVMStateFinalizeProvisioning(object sender, EventArgs e) {
            VirtualMachine.State.Name = "FinalizeProvisioning";
        }

        /// <summary>
        /// Each Delay handler is attached to a DelayActivity's InitializeTimeoutDuration event,
        /// which the runtime raises when the delay starts. The handler replaces the designer's
        /// one-second placeholder with the configured span, so a state's timeout branch fires only
        /// after the value from CommonSettings.Timeouts, not after 00:00:01.
        /// </summary>
        private void DelayInitializeProvisioningTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalInitializeProvisioning;
        }

        private void DelaySetupPxeTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.SetupPxe;
        }

        private void DelaySccmRegistrationTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.RegisterSccmMachine;
        }

        private void DelayInitialPowerOnTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalInitialPowerOn;
        }

        private void DelaySccmProvisioningTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.SccmProvisioningTimeout;
        }

        private void DelayCleanPxeTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CleanPxe;
        }

        private void DelayFinalizeProvisioningTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.PhysicalFinalizeProvisioning;
        }

        private void DelaySccmUnregisterTimeout(object sender, EventArgs e) {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.UnregisterSccmMachine;
        }

        /// <summary>
        /// Condition for IdracBranch inside CheckHardware: true takes setSetupPxe, whose target is
        /// SccmRegistration; false falls through to the Others branch and InitializeProvisioning.
        /// </summary>
        private void IsIdracHardware(object sender, ConditionalEventArgs e) {
            e.Result = interfaceType == IdracHardwareType;
        }

        /// <summary>
        /// Condition for UcsBranch inside FinalizeProvisioning: true sends the FinalizeProvisioning
        /// work item and stays in the state; false runs OthersBranch, which moves straight to
        /// BuildComplete.
        /// </summary>
        private void IsUcsHardware(object sender, ConditionalEventArgs e) {
            e.Result = interfaceType == UcsHardwareType;
        }

        /// <summary>
        /// Runs first in CheckHardwareType's initialization, before CheckHardware evaluates, so
        /// both condition handlers see the looked-up value. An exception from the lookup is caught
        /// by faultHandlerCheckHardware, which sets BuildState to Failure and moves to
        /// BuildComplete.
        /// </summary>
        private void InitializeInterfaceTypeCode(object sender, EventArgs e) {
            interfaceType = VMPS.DataAccess.DataAccessLayer.GetEndpointInterfaceFromVirtualMachineIDWithRetry(VirtualMachine.VirtualMachineID);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Creates every activity, sets target state names, task or workflow names, and bindings to
        /// this workflow's VirtualMachine and BuildState, then nests handlers into states and adds
        /// eleven states. CanModifyActivities is opened at the start and closed at the end so the
        /// tree can be edited in between. Timeouts in InitializeProvisioning, SetupPxe,
        /// FinalizeProvisioning and FailedProvisioning set Failure before moving on. Those in
        /// SccmRegistration, InitialPowerOn, Complete and CleanPxe only notify and move to
        /// FailedProvisioning. A work item response received in Complete moves to CleanPxe, and
        /// FailedProvisioning sends the SccmUnregisterMachine work item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent() {
            CanModifyActivities = true;
            ActivityBind activitybind1 = new ActivityBind();
            ActivityBind activitybind2 = new ActivityBind();
            ActivityBind activitybind3 = new ActivityBind();
            ActivityBind activitybind4 = new ActivityBind();
            ActivityBind activitybind5 = new ActivityBind();
            ActivityBind activitybind6 = new ActivityBind();
            CodeCondition codecondition1 = new CodeCondition();
            CodeCondition codecondition2 = new CodeCondition();
            ActivityBind activitybind7 = new ActivityBind();
            ActivityBind activitybind8 = new ActivityBind();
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
            setDisablePxeToBuildComplete = new SetStateActivity();
            setEnablePxeToBuildComplete = new SetStateActivity();
            setBuildFailureEnablePxe = new SetBuildStatusActivity();
            FinalizeProvisioningToEnd = new SetStateActivity();
            setStateBuildComplete = new SetStateActivity();
            sendFinalizeProvisioning = new SendWorkItemActivity();
            FailedProvisioningToEnd = new SetStateActivity();
            FailedFailedProvisioning = new SetBuildStatusActivity();
            setBuildComplete = new SetStateActivity();
            setCheckHardwareBuildFailure = new SetBuildStatusActivity();
            setInitializeProvisioning = new SetStateActivity();
            setSetupPxe = new SetStateActivity();
            setPowerOnFailureToEnd = new SetStateActivity();
            setSccmRegistrationToEnd = new SetStateActivity();
            FailedSccmRegistration = new SetBuildStatusActivity();
            CompleteProvisioningCompleteToEnd = new SetStateActivity();
            CompleteToEnd = new SetStateActivity();
            InitializeProvisioningToEnd = new SetStateActivity();
            FailedInitializeProvisioning = new SetBuildStatusActivity();
            faultHandlerDisablePxe = new FaultHandlerActivity();
            faultHandlerEnablePxe = new FaultHandlerActivity();
            faultHandlerFinalizeProvisioning = new FaultHandlerActivity();
            OthersBranch = new IfElseBranchActivity();
            UcsBranch = new IfElseBranchActivity();
            faultHandlerFailedProvisioning = new FaultHandlerActivity();
            faultHandlerCheckHardware = new FaultHandlerActivity();
            Others = new IfElseBranchActivity();
            IdracBranch = new IfElseBranchActivity();
            faultHandlerPowerOn = new FaultHandlerActivity();
            faultHandlerSccmRegistration = new FaultHandlerActivity();
            faultHandlerCompleteProvisioningComplete = new FaultHandlerActivity();
            faultHandlerComplete = new FaultHandlerActivity();
            faultHandlerInitializeProvisioning = new FaultHandlerActivity();
            faultHandlersCleanPxe = new FaultHandlersActivity();
            setCleanPxeTimeoutToEnd = new SetStateActivity();
            sendCleanPxeTimeoutToUser = new SendInformationToUser();
            delayCleanPxe = new DelayActivity();
            faultHandlersDisablePxe = new FaultHandlersActivity();
            sendCleanPxe = new SendWorkItemActivity();
            SetVMStateCleanPxe = new CodeActivity();
            faultHandlersSetupPxe = new FaultHandlersActivity();
            setTimeoutSetupPxeToEnd = new SetStateActivity();
            sendTimeoutSetupPxeToUser = new SendInformationToUser();
            setSetupPxeTimeout = new SetBuildStatusActivity();
            delaySetupPxe = new DelayActivity();
            faultHandlersEnablePxe = new FaultHandlersActivity();
            sendSetupPxe = new SendWorkItemActivity();
            SetVMStateSetupPxe = new CodeActivity();
            faultHandlersActivity3 = new FaultHandlersActivity();
            setFinalizeTimeoutToEnd = new SetStateActivity();
            sendFinalizeTimeoutToUser = new SendInformationToUser();
            setFinalizeProvisioningTimeout = new SetBuildStatusActivity();
            delayFinalizeProvisioning = new DelayActivity();
            faultHandlersFinalizeProvisioning = new FaultHandlersActivity();
            CheckIfUcsHardware = new IfElseActivity();
            SetStateFinalizeProvisioning = new CodeActivity();
            faultHandlersActivity4 = new FaultHandlersActivity();
            setFailedProvisioningTimeout = new SetStateActivity();
            sendFailedProvisioningTimeoutToUser = new SendInformationToUser();
            FailedProvisioningTimeout = new SetBuildStatusActivity();
            delayFailedProvisioning = new DelayActivity();
            faultHandlersFailedProvisioning = new FaultHandlersActivity();
            sendSccmUnregisterMachine = new SendWorkItemActivity();
            faultHandlersActivity1 = new FaultHandlersActivity();
            setDisposingToBuildComplete = new SetStateActivity();
            setBuildStatusToFailure = new SetBuildStatusActivity();
            faultHandlersCheckHardware = new FaultHandlersActivity();
            CheckHardware = new IfElseActivity();
            InitializeInterfaceType = new CodeActivity();
            faultHandlersPowerOnTimeout = new FaultHandlersActivity();
            setTimeoutPowerOnToEnd = new SetStateActivity();
            sendPowerOnTimeoutToUser = new SendInformationToUser();
            delayInitialPowerOn = new DelayActivity();
            faultHandlersPowerOn = new FaultHandlersActivity();
            sendInitialPowerOn = new SendWorkItemActivity();
            SetVMStatePowerOn = new CodeActivity();
            faultHandlersSccmRegisterTimeout = new FaultHandlersActivity();
            setSccmRegistrationTimeoutToEnd = new SetStateActivity();
            sendSccmRegistrationTimeoutToUser = new SendInformationToUser();
            delaySccmRegister = new DelayActivity();
            faultHandlersSccmRegistration = new FaultHandlersActivity();
            sendSccmRegisterMachine = new SendWorkItemActivity();
            SetVMStateSccmRegistration = new CodeActivity();
            CompleteTimeoutToEndedPhysicalProvisioning = new SetStateActivity();
            SendSccmProvisioningTimeoutToUser = new SendInformationToUser();
            OnDelaySccmProvisioning = new DelayActivity();
            faultHandlersCompleteProvisioningComplete = new FaultHandlersActivity();
            SetStateToBuildComplete = new SetStateActivity();
            ReceiveCompleteWorkItem = new ReceiveWorkItemResponseActivity();
            faultHandlersComplete = new FaultHandlersActivity();
            sendComplete = new SendWorkItemActivity();
            SetVMStateInstalling = new CodeActivity();
            faultHandlersInitializeTimeout = new FaultHandlersActivity();
            setInitializeTimeoutToEnd = new SetStateActivity();
            sendInitializeTimeoutToUser = new SendInformationToUser();
            setInitializeProvisioningTimeout = new SetBuildStatusActivity();
            delayInitializeProvisioning = new DelayActivity();
            faultHandlersInitializeProvisioning = new FaultHandlersActivity();
            sendInitializeProvisioning = new SendWorkItemActivity();
            SetVMStateInitialize = new CodeActivity();
            OnCleanPxeTimeout = new EventDrivenActivity();
            OnCleanPxe = new StateInitializationActivity();
            OnSetupPxeTimeout = new EventDrivenActivity();
            OnSetupPxe = new StateInitializationActivity();
            OnFinalizeProvisioningTimeout = new EventDrivenActivity();
            OnFinalizeProvisioning = new StateInitializationActivity();
            OnFailedProvisioningTimeout = new EventDrivenActivity();
            OnFailedProvisioning = new StateInitializationActivity();
            OnDisposing = new StateInitializationActivity();
            OnCheckHardwareType = new StateInitializationActivity();
            OnInitialPowerOnTimeout = new EventDrivenActivity();
            OnInitialPowerOn = new StateInitializationActivity();
            OnSccmRegistrationTimeout = new EventDrivenActivity();
            OnSccmRegistration = new StateInitializationActivity();
            OnCompleteProvisioningTimeout = new EventDrivenActivity();
            OnCompleteProvisioningComplete = new EventDrivenActivity();
            OnCompleteProvisioning = new StateInitializationActivity();
            OnInitializeProvisioningTimeout = new EventDrivenActivity();
            OnInitializeProvisioning = new StateInitializationActivity();
            CleanPxe = new StateActivity();
            SetupPxe = new StateActivity();
            FinalizeProvisioning = new StateActivity();
            FailedProvisioning = new VirtualMachineStateActivity();
            Disposing = new VirtualMachineStateActivity();
            CheckHardwareType = new StateActivity();
            InitialPowerOn = new StateActivity();
            SccmRegistration = new StateActivity();
            BuildComplete = new VirtualMachineStateActivity();
            Complete = new StateActivity();
            InitializeProvisioning = new StateActivity();
            // 
            // setDisablePxeToBuildComplete
            // 
            setDisablePxeToBuildComplete.Name = "setDisablePxeToBuildComplete";
            setDisablePxeToBuildComplete.TargetStateName = "FailedProvisioning";
            // 
            // setEnablePxeToBuildComplete
            // 
            setEnablePxeToBuildComplete.Name = "setEnablePxeToBuildComplete";
            setEnablePxeToBuildComplete.TargetStateName = "BuildComplete";
            // 
            // setBuildFailureEnablePxe
            // 
            activitybind1.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind1.Path = "BuildState";
            setBuildFailureEnablePxe.Name = "setBuildFailureEnablePxe";
            setBuildFailureEnablePxe.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setBuildFailureEnablePxe.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind1);
            // 
            // FinalizeProvisioningToEnd
            // 
            FinalizeProvisioningToEnd.Name = "FinalizeProvisioningToEnd";
            FinalizeProvisioningToEnd.TargetStateName = "FailedProvisioning";
            // 
            // setStateBuildComplete
            // 
            setStateBuildComplete.Name = "setStateBuildComplete";
            setStateBuildComplete.TargetStateName = "BuildComplete";
            // 
            // sendFinalizeProvisioning
            // 
            sendFinalizeProvisioning.Name = "sendFinalizeProvisioning";
            sendFinalizeProvisioning.TaskType = "FinalizeProvisioning";
            sendFinalizeProvisioning.UseProxyAgent = true;
            activitybind2.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind2.Path = "VirtualMachine";
            sendFinalizeProvisioning.WorkflowName = "";
            sendFinalizeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind2);
            // 
            // FailedProvisioningToEnd
            // 
            FailedProvisioningToEnd.Name = "FailedProvisioningToEnd";
            FailedProvisioningToEnd.TargetStateName = "BuildComplete";
            // 
            // FailedFailedProvisioning
            // 
            activitybind3.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind3.Path = "BuildState";
            FailedFailedProvisioning.Name = "FailedFailedProvisioning";
            FailedFailedProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            FailedFailedProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind3);
            // 
            // setBuildComplete
            // 
            setBuildComplete.Name = "setBuildComplete";
            setBuildComplete.TargetStateName = "BuildComplete";
            // 
            // setCheckHardwareBuildFailure
            // 
            activitybind4.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind4.Path = "BuildState";
            setCheckHardwareBuildFailure.Name = "setCheckHardwareBuildFailure";
            setCheckHardwareBuildFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setCheckHardwareBuildFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind4);
            // 
            // setInitializeProvisioning
            // 
            setInitializeProvisioning.Name = "setInitializeProvisioning";
            setInitializeProvisioning.TargetStateName = "InitializeProvisioning";
            // 
            // setSetupPxe
            // 
            setSetupPxe.Name = "setSetupPxe";
            setSetupPxe.TargetStateName = "SccmRegistration";
            // 
            // setPowerOnFailureToEnd
            // 
            setPowerOnFailureToEnd.Name = "setPowerOnFailureToEnd";
            setPowerOnFailureToEnd.TargetStateName = "FailedProvisioning";
            // 
            // setSccmRegistrationToEnd
            // 
            setSccmRegistrationToEnd.Name = "setSccmRegistrationToEnd";
            setSccmRegistrationToEnd.TargetStateName = "BuildComplete";
            // 
            // FailedSccmRegistration
            // 
            activitybind5.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind5.Path = "BuildState";
            FailedSccmRegistration.Name = "FailedSccmRegistration";
            FailedSccmRegistration.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            FailedSccmRegistration.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind5);
            // 
            // CompleteProvisioningCompleteToEnd
            // 
            CompleteProvisioningCompleteToEnd.Name = "CompleteProvisioningCompleteToEnd";
            CompleteProvisioningCompleteToEnd.TargetStateName = "FailedProvisioning";
            // 
            // CompleteToEnd
            // 
            CompleteToEnd.Name = "CompleteToEnd";
            CompleteToEnd.TargetStateName = "FailedProvisioning";
            // 
            // InitializeProvisioningToEnd
            // 
            InitializeProvisioningToEnd.Name = "InitializeProvisioningToEnd";
            InitializeProvisioningToEnd.TargetStateName = "BuildComplete";
            // 
            // FailedInitializeProvisioning
            // 
            activitybind6.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind6.Path = "BuildState";
            FailedInitializeProvisioning.Name = "FailedInitializeProvisioning";
            FailedInitializeProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            FailedInitializeProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind6);
            // 
            // faultHandlerDisablePxe
            // 
            faultHandlerDisablePxe.Activities.Add(setDisablePxeToBuildComplete);
            faultHandlerDisablePxe.FaultType = typeof(Exception);
            faultHandlerDisablePxe.Name = "faultHandlerDisablePxe";
            // 
            // faultHandlerEnablePxe
            // 
            faultHandlerEnablePxe.Activities.Add(setBuildFailureEnablePxe);
            faultHandlerEnablePxe.Activities.Add(setEnablePxeToBuildComplete);
            faultHandlerEnablePxe.FaultType = typeof(Exception);
            faultHandlerEnablePxe.Name = "faultHandlerEnablePxe";
            // 
            // faultHandlerFinalizeProvisioning
            // 
            faultHandlerFinalizeProvisioning.Activities.Add(FinalizeProvisioningToEnd);
            faultHandlerFinalizeProvisioning.FaultType = typeof(Exception);
            faultHandlerFinalizeProvisioning.Name = "faultHandlerFinalizeProvisioning";
            // 
            // OthersBranch
            // 
            OthersBranch.Activities.Add(setStateBuildComplete);
            OthersBranch.Name = "OthersBranch";
            // 
            // UcsBranch
            // 
            UcsBranch.Activities.Add(sendFinalizeProvisioning);
            codecondition1.Condition += new EventHandler<ConditionalEventArgs>(IsUcsHardware);
            UcsBranch.Condition = codecondition1;
            UcsBranch.Name = "UcsBranch";
            // 
            // faultHandlerFailedProvisioning
            // 
            faultHandlerFailedProvisioning.Activities.Add(FailedFailedProvisioning);
            faultHandlerFailedProvisioning.Activities.Add(FailedProvisioningToEnd);
            faultHandlerFailedProvisioning.FaultType = typeof(Exception);
            faultHandlerFailedProvisioning.Name = "faultHandlerFailedProvisioning";
            // 
            // faultHandlerCheckHardware
            // 
            faultHandlerCheckHardware.Activities.Add(setCheckHardwareBuildFailure);
            faultHandlerCheckHardware.Activities.Add(setBuildComplete);
            faultHandlerCheckHardware.FaultType = typeof(Exception);
            faultHandlerCheckHardware.Name = "faultHandlerCheckHardware";
            // 
            // Others
            // 
            Others.Activities.Add(setInitializeProvisioning);
            Others.Name = "Others";
            // 
            // IdracBranch
            // 
            IdracBranch.Activities.Add(setSetupPxe);
            codecondition2.Condition += new EventHandler<ConditionalEventArgs>(IsIdracHardware);
            IdracBranch.Condition = codecondition2;
            IdracBranch.Name = "IdracBranch";
            // 
            // faultHandlerPowerOn
            // 
            faultHandlerPowerOn.Activities.Add(setPowerOnFailureToEnd);
            faultHandlerPowerOn.FaultType = typeof(Exception);
            faultHandlerPowerOn.Name = "faultHandlerPowerOn";
            // 
            // faultHandlerSccmRegistration
            // 
            faultHandlerSccmRegistration.Activities.Add(FailedSccmRegistration);
            faultHandlerSccmRegistration.Activities.Add(setSccmRegistrationToEnd);
            faultHandlerSccmRegistration.FaultType = typeof(Exception);
            faultHandlerSccmRegistration.Name = "faultHandlerSccmRegistration";
            // 
            // faultHandlerCompleteProvisioningComplete
            // 
            faultHandlerCompleteProvisioningComplete.Activities.Add(CompleteProvisioningCompleteToEnd);
            faultHandlerCompleteProvisioningComplete.FaultType = typeof(Exception);
            faultHandlerCompleteProvisioningComplete.Name = "faultHandlerCompleteProvisioningComplete";
            // 
            // faultHandlerComplete
            // 
            faultHandlerComplete.Activities.Add(CompleteToEnd);
            faultHandlerComplete.FaultType = typeof(Exception);
            faultHandlerComplete.Name = "faultHandlerComplete";
            // 
            // faultHandlerInitializeProvisioning
            // 
            faultHandlerInitializeProvisioning.Activities.Add(FailedInitializeProvisioning);
            faultHandlerInitializeProvisioning.Activities.Add(InitializeProvisioningToEnd);
            faultHandlerInitializeProvisioning.FaultType = typeof(Exception);
            faultHandlerInitializeProvisioning.Name = "faultHandlerInitializeProvisioning";
            // 
            // faultHandlersCleanPxe
            // 
            faultHandlersCleanPxe.Name = "faultHandlersCleanPxe";
            // 
            // setCleanPxeTimeoutToEnd
            // 
            setCleanPxeTimeoutToEnd.Name = "setCleanPxeTimeoutToEnd";
            setCleanPxeTimeoutToEnd.TargetStateName = "FailedProvisioning";
            // 
            // sendCleanPxeTimeoutToUser
            // 
            activitybind7.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind7.Path = "VirtualMachine.Group.GroupID";
            sendCleanPxeTimeoutToUser.Message = "Timeout Clean Pxe Server";
            sendCleanPxeTimeoutToUser.MessageType = UserLogType.Error;
            sendCleanPxeTimeoutToUser.Name = "sendCleanPxeTimeoutToUser";
            activitybind8.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind8.Path = "VirtualMachine.Owner";
            activitybind9.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind9.Path = "VirtualMachine.Name";
            sendCleanPxeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind7);
            sendCleanPxeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind9);
            sendCleanPxeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind8);
            // 
            // delayCleanPxe
            // 
            delayCleanPxe.Name = "delayCleanPxe";
            delayCleanPxe.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayCleanPxe.InitializeTimeoutDuration += new EventHandler(DelayCleanPxeTimeout);
            // 
            // faultHandlersDisablePxe
            // 
            faultHandlersDisablePxe.Activities.Add(faultHandlerDisablePxe);
            faultHandlersDisablePxe.Name = "faultHandlersDisablePxe";
            // 
            // sendCleanPxe
            // 
            sendCleanPxe.Name = "sendCleanPxe";
            sendCleanPxe.TaskType = "";
            sendCleanPxe.UseProxyAgent = true;
            activitybind10.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind10.Path = "VirtualMachine";
            sendCleanPxe.WorkflowName = "CleanPxe";
            sendCleanPxe.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind10);
            // 
            // SetVMStateCleanPxe
            // 
            SetVMStateCleanPxe.Name = "SetVMStateCleanPxe";
            SetVMStateCleanPxe.ExecuteCode += new EventHandler(SetVMStateCleanPxeServer);
            // 
            // faultHandlersSetupPxe
            // 
            faultHandlersSetupPxe.Name = "faultHandlersSetupPxe";
            // 
            // setTimeoutSetupPxeToEnd
            // 
            setTimeoutSetupPxeToEnd.Name = "setTimeoutSetupPxeToEnd";
            setTimeoutSetupPxeToEnd.TargetStateName = "BuildComplete";
            // 
            // sendTimeoutSetupPxeToUser
            // 
            activitybind11.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind11.Path = "VirtualMachine.Group.GroupID";
            sendTimeoutSetupPxeToUser.Message = "Timeout Setup Pxe";
            sendTimeoutSetupPxeToUser.MessageType = UserLogType.Error;
            sendTimeoutSetupPxeToUser.Name = "sendTimeoutSetupPxeToUser";
            activitybind12.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind12.Path = "VirtualMachine.Owner";
            activitybind13.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind13.Path = "VirtualMachine.Name";
            sendTimeoutSetupPxeToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind11);
            sendTimeoutSetupPxeToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind13);
            sendTimeoutSetupPxeToUser.SetBinding(SendInformationToUser.UserProperty, activitybind12);
            // 
            // setSetupPxeTimeout
            // 
            activitybind14.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind14.Path = "BuildState";
            setSetupPxeTimeout.Name = "setSetupPxeTimeout";
            setSetupPxeTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setSetupPxeTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind14);
            // 
            // delaySetupPxe
            // 
            delaySetupPxe.Name = "delaySetupPxe";
            delaySetupPxe.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delaySetupPxe.InitializeTimeoutDuration += new EventHandler(DelaySetupPxeTimeout);
            // 
            // faultHandlersEnablePxe
            // 
            faultHandlersEnablePxe.Activities.Add(faultHandlerEnablePxe);
            faultHandlersEnablePxe.Name = "faultHandlersEnablePxe";
            // 
            // sendSetupPxe
            // 
            sendSetupPxe.Name = "sendSetupPxe";
            sendSetupPxe.TaskType = "";
            sendSetupPxe.UseProxyAgent = true;
            activitybind15.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind15.Path = "VirtualMachine";
            sendSetupPxe.WorkflowName = "SetupPxe";
            sendSetupPxe.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind15);
            // 
            // SetVMStateSetupPxe
            // 
            SetVMStateSetupPxe.Name = "SetVMStateSetupPxe";
            SetVMStateSetupPxe.ExecuteCode += new EventHandler(SetVMStateSetupPxeServer);
            // 
            // faultHandlersActivity3
            // 
            faultHandlersActivity3.Name = "faultHandlersActivity3";
            // 
            // setFinalizeTimeoutToEnd
            // 
            setFinalizeTimeoutToEnd.Name = "setFinalizeTimeoutToEnd";
            setFinalizeTimeoutToEnd.TargetStateName = "FailedProvisioning";
            // 
            // sendFinalizeTimeoutToUser
            // 
            activitybind16.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind16.Path = "VirtualMachine.Group.GroupID";
            sendFinalizeTimeoutToUser.Message = "Timeout Finalize Provisioning";
            sendFinalizeTimeoutToUser.MessageType = UserLogType.Error;
            sendFinalizeTimeoutToUser.Name = "sendFinalizeTimeoutToUser";
            activitybind17.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind17.Path = "VirtualMachine.Owner";
            activitybind18.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind18.Path = "VirtualMachine.Name";
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind16);
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind18);
            sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind17);
            // 
            // setFinalizeProvisioningTimeout
            // 
            activitybind19.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind19.Path = "BuildState";
            setFinalizeProvisioningTimeout.Name = "setFinalizeProvisioningTimeout";
            setFinalizeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setFinalizeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind19);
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
            // CheckIfUcsHardware
            // 
            CheckIfUcsHardware.Activities.Add(UcsBranch);
            CheckIfUcsHardware.Activities.Add(OthersBranch);
            CheckIfUcsHardware.Name = "CheckIfUcsHardware";
            // 
            // SetStateFinalizeProvisioning
            // 
            SetStateFinalizeProvisioning.Name = "SetStateFinalizeProvisioning";
            SetStateFinalizeProvisioning.ExecuteCode += new EventHandler(SetVMStateFinalizeProvisioning);
            // 
            // faultHandlersActivity4
            // 
            faultHandlersActivity4.Name = "faultHandlersActivity4";
            // 
            // setFailedProvisioningTimeout
            // 
            setFailedProvisioningTimeout.Name = "setFailedProvisioningTimeout";
            setFailedProvisioningTimeout.TargetStateName = "BuildComplete";
            // 
            // sendFailedProvisioningTimeoutToUser
            // 
            activitybind20.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind20.Path = "VirtualMachine.Group.GroupID";
            sendFailedProvisioningTimeoutToUser.Message = "Timeout Failed Provisioning";
            sendFailedProvisioningTimeoutToUser.MessageType = UserLogType.Error;
            sendFailedProvisioningTimeoutToUser.Name = "sendFailedProvisioningTimeoutToUser";
            activitybind21.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind21.Path = "VirtualMachine.Owner";
            activitybind22.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind22.Path = "VirtualMachine.Name";
            sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind20);
            sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind22);
            sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind21);
            // 
            // FailedProvisioningTimeout
            // 
            activitybind23.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind23.Path = "BuildState";
            FailedProvisioningTimeout.Name = "FailedProvisioningTimeout";
            FailedProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            FailedProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind23);
            // 
            // delayFailedProvisioning
            // 
            delayFailedProvisioning.Name = "delayFailedProvisioning";
            delayFailedProvisioning.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delayFailedProvisioning.InitializeTimeoutDuration += new EventHandler(DelayFinalizeProvisioningTimeout);
            // 
            // faultHandlersFailedProvisioning
            // 
            faultHandlersFailedProvisioning.Activities.Add(faultHandlerFailedProvisioning);
            faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // sendSccmUnregisterMachine
            // 
            sendSccmUnregisterMachine.Name = "sendSccmUnregisterMachine";
            sendSccmUnregisterMachine.TaskType = "";
            sendSccmUnregisterMachine.UseProxyAgent = true;
            activitybind24.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind24.Path = "VirtualMachine";
            sendSccmUnregisterMachine.WorkflowName = "SccmUnregisterMachine";
            sendSccmUnregisterMachine.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind24);
            // 
            // faultHandlersActivity1
            // 
            faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // setDisposingToBuildComplete
            // 
            setDisposingToBuildComplete.Name = "setDisposingToBuildComplete";
            setDisposingToBuildComplete.TargetStateName = "BuildComplete";
            // 
            // setBuildStatusToFailure
            // 
            activitybind25.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind25.Path = "BuildState";
            setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            setBuildStatusToFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setBuildStatusToFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind25);
            // 
            // faultHandlersCheckHardware
            // 
            faultHandlersCheckHardware.Activities.Add(faultHandlerCheckHardware);
            faultHandlersCheckHardware.Name = "faultHandlersCheckHardware";
            // 
            // CheckHardware
            // 
            CheckHardware.Activities.Add(IdracBranch);
            CheckHardware.Activities.Add(Others);
            CheckHardware.Name = "CheckHardware";
            // 
            // InitializeInterfaceType
            // 
            InitializeInterfaceType.Name = "InitializeInterfaceType";
            InitializeInterfaceType.ExecuteCode += new EventHandler(InitializeInterfaceTypeCode);
            // 
            // faultHandlersPowerOnTimeout
            // 
            faultHandlersPowerOnTimeout.Name = "faultHandlersPowerOnTimeout";
            // 
            // setTimeoutPowerOnToEnd
            // 
            setTimeoutPowerOnToEnd.Name = "setTimeoutPowerOnToEnd";
            setTimeoutPowerOnToEnd.TargetStateName = "FailedProvisioning";
            // 
            // sendPowerOnTimeoutToUser
            // 
            activitybind26.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind26.Path = "VirtualMachine.GroupID";
            sendPowerOnTimeoutToUser.Message = "Timeout Initial Power On";
            sendPowerOnTimeoutToUser.MessageType = UserLogType.Error;
            sendPowerOnTimeoutToUser.Name = "sendPowerOnTimeoutToUser";
            activitybind27.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind27.Path = "VirtualMachine.Owner";
            activitybind28.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind28.Path = "VirtualMachine.Name";
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind26);
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind28);
            sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind27);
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
            activitybind29.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind29.Path = "VirtualMachine";
            sendInitialPowerOn.WorkflowName = "";
            sendInitialPowerOn.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind29);
            // 
            // SetVMStatePowerOn
            // 
            SetVMStatePowerOn.Name = "SetVMStatePowerOn";
            SetVMStatePowerOn.ExecuteCode += new EventHandler(SetVMStateInitialPowerOn);
            // 
            // faultHandlersSccmRegisterTimeout
            // 
            faultHandlersSccmRegisterTimeout.Name = "faultHandlersSccmRegisterTimeout";
            // 
            // setSccmRegistrationTimeoutToEnd
            // 
            setSccmRegistrationTimeoutToEnd.Name = "setSccmRegistrationTimeoutToEnd";
            setSccmRegistrationTimeoutToEnd.TargetStateName = "FailedProvisioning";
            // 
            // sendSccmRegistrationTimeoutToUser
            // 
            activitybind30.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind30.Path = "VirtualMachine.GroupID";
            sendSccmRegistrationTimeoutToUser.Message = "Timeout Register Physical Machine into Sccm Collection";
            sendSccmRegistrationTimeoutToUser.MessageType = UserLogType.Error;
            sendSccmRegistrationTimeoutToUser.Name = "sendSccmRegistrationTimeoutToUser";
            activitybind31.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind31.Path = "VirtualMachine.Owner";
            activitybind32.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind32.Path = "VirtualMachine.Name";
            sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind30);
            sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind32);
            sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind31);
            // 
            // delaySccmRegister
            // 
            delaySccmRegister.Name = "delaySccmRegister";
            delaySccmRegister.TimeoutDuration = TimeSpan.Parse("00:00:01");
            delaySccmRegister.InitializeTimeoutDuration += new EventHandler(DelaySccmRegistrationTimeout);
            // 
            // faultHandlersSccmRegistration
            // 
            faultHandlersSccmRegistration.Activities.Add(faultHandlerSccmRegistration);
            faultHandlersSccmRegistration.Name = "faultHandlersSccmRegistration";
            // 
            // sendSccmRegisterMachine
            // 
            sendSccmRegisterMachine.Name = "sendSccmRegisterMachine";
            sendSccmRegisterMachine.TaskType = "";
            sendSccmRegisterMachine.UseProxyAgent = true;
            activitybind33.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind33.Path = "VirtualMachine";
            sendSccmRegisterMachine.WorkflowName = "SccmRegisterMachine";
            sendSccmRegisterMachine.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind33);
            // 
            // SetVMStateSccmRegistration
            // 
            SetVMStateSccmRegistration.Name = "SetVMStateSccmRegistration";
            SetVMStateSccmRegistration.ExecuteCode += new EventHandler(SetVMStateSccmRegister);
            // 
            // CompleteTimeoutToEndedPhysicalProvisioning
            // 
            CompleteTimeoutToEndedPhysicalProvisioning.Name = "CompleteTimeoutToEndedPhysicalProvisioning";
            CompleteTimeoutToEndedPhysicalProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendSccmProvisioningTimeoutToUser
            // 
            activitybind34.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind34.Path = "VirtualMachine.GroupID";
            SendSccmProvisioningTimeoutToUser.Message = "Timeout Provisioning Physical Machine through Sccm";
            SendSccmProvisioningTimeoutToUser.MessageType = UserLogType.Error;
            SendSccmProvisioningTimeoutToUser.Name = "SendSccmProvisioningTimeoutToUser";
            activitybind35.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind35.Path = "VirtualMachine.Owner";
            activitybind36.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind36.Path = "VirtualMachine.Name";
            SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind36);
            SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind34);
            SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind35);
            // 
            // OnDelaySccmProvisioning
            // 
            OnDelaySccmProvisioning.Name = "OnDelaySccmProvisioning";
            OnDelaySccmProvisioning.TimeoutDuration = TimeSpan.Parse("00:00:01");
            OnDelaySccmProvisioning.InitializeTimeoutDuration += new EventHandler(DelaySccmProvisioningTimeout);
            // 
            // faultHandlersCompleteProvisioningComplete
            // 
            faultHandlersCompleteProvisioningComplete.Activities.Add(faultHandlerCompleteProvisioningComplete);
            faultHandlersCompleteProvisioningComplete.Name = "faultHandlersCompleteProvisioningComplete";
            // 
            // SetStateToBuildComplete
            // 
            SetStateToBuildComplete.Name = "SetStateToBuildComplete";
            SetStateToBuildComplete.TargetStateName = "CleanPxe";
            // 
            // ReceiveCompleteWorkItem
            // 
            ReceiveCompleteWorkItem.EventName = "ReceiveWorkItemResponse";
            ReceiveCompleteWorkItem.InterfaceType = typeof(IWorkItemService);
            ReceiveCompleteWorkItem.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            ReceiveCompleteWorkItem.Name = "ReceiveCompleteWorkItem";
            activitybind37.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind37.Path = "VirtualMachine";
            ReceiveCompleteWorkItem.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind37);
            // 
            // faultHandlersComplete
            // 
            faultHandlersComplete.Activities.Add(faultHandlerComplete);
            faultHandlersComplete.Name = "faultHandlersComplete";
            // 
            // sendComplete
            // 
            sendComplete.Name = "sendComplete";
            sendComplete.TaskType = "Complete";
            sendComplete.UseProxyAgent = false;
            activitybind38.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind38.Path = "VirtualMachine";
            sendComplete.WorkflowName = null;
            sendComplete.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind38);
            // 
            // SetVMStateInstalling
            // 
            SetVMStateInstalling.Name = "SetVMStateInstalling";
            SetVMStateInstalling.ExecuteCode += new EventHandler(SetVMStateInstallingOS);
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
            activitybind39.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind39.Path = "VirtualMachine.GroupID";
            sendInitializeTimeoutToUser.Message = "Timeout Initialize Physical Provisioning";
            sendInitializeTimeoutToUser.MessageType = UserLogType.Error;
            sendInitializeTimeoutToUser.Name = "sendInitializeTimeoutToUser";
            activitybind40.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind40.Path = "VirtualMachine.Owner";
            activitybind41.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind41.Path = "VirtualMachine.Name";
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind39);
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind41);
            sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind40);
            // 
            // setInitializeProvisioningTimeout
            // 
            activitybind42.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind42.Path = "BuildState";
            setInitializeProvisioningTimeout.Name = "setInitializeProvisioningTimeout";
            setInitializeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            setInitializeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind42);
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
            activitybind43.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind43.Path = "VirtualMachine";
            sendInitializeProvisioning.WorkflowName = "";
            sendInitializeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind43);
            // 
            // SetVMStateInitialize
            // 
            SetVMStateInitialize.Name = "SetVMStateInitialize";
            SetVMStateInitialize.ExecuteCode += new EventHandler(SetVMStateInitializeProvisioning);
            // 
            // OnCleanPxeTimeout
            // 
            OnCleanPxeTimeout.Activities.Add(delayCleanPxe);
            OnCleanPxeTimeout.Activities.Add(sendCleanPxeTimeoutToUser);
            OnCleanPxeTimeout.Activities.Add(setCleanPxeTimeoutToEnd);
            OnCleanPxeTimeout.Activities.Add(faultHandlersCleanPxe);
            OnCleanPxeTimeout.Name = "OnCleanPxeTimeout";
            // 
            // OnCleanPxe
            // 
            OnCleanPxe.Activities.Add(SetVMStateCleanPxe);
            OnCleanPxe.Activities.Add(sendCleanPxe);
            OnCleanPxe.Activities.Add(faultHandlersDisablePxe);
            OnCleanPxe.Description = "Start of the kick off of the provisioning of the physical machine";
            OnCleanPxe.Name = "OnCleanPxe";
            // 
            // OnSetupPxeTimeout
            // 
            OnSetupPxeTimeout.Activities.Add(delaySetupPxe);
            OnSetupPxeTimeout.Activities.Add(setSetupPxeTimeout);
            OnSetupPxeTimeout.Activities.Add(sendTimeoutSetupPxeToUser);
            OnSetupPxeTimeout.Activities.Add(setTimeoutSetupPxeToEnd);
            OnSetupPxeTimeout.Activities.Add(faultHandlersSetupPxe);
            OnSetupPxeTimeout.Name = "OnSetupPxeTimeout";
            // 
            // OnSetupPxe
            // 
            OnSetupPxe.Activities.Add(SetVMStateSetupPxe);
            OnSetupPxe.Activities.Add(sendSetupPxe);
            OnSetupPxe.Activities.Add(faultHandlersEnablePxe);
            OnSetupPxe.Description = "Setup Pxe boot";
            OnSetupPxe.Name = "OnSetupPxe";
            // 
            // OnFinalizeProvisioningTimeout
            // 
            OnFinalizeProvisioningTimeout.Activities.Add(delayFinalizeProvisioning);
            OnFinalizeProvisioningTimeout.Activities.Add(setFinalizeProvisioningTimeout);
            OnFinalizeProvisioningTimeout.Activities.Add(sendFinalizeTimeoutToUser);
            OnFinalizeProvisioningTimeout.Activities.Add(setFinalizeTimeoutToEnd);
            OnFinalizeProvisioningTimeout.Activities.Add(faultHandlersActivity3);
            OnFinalizeProvisioningTimeout.Name = "OnFinalizeProvisioningTimeout";
            // 
            // OnFinalizeProvisioning
            // 
            OnFinalizeProvisioning.Activities.Add(SetStateFinalizeProvisioning);
            OnFinalizeProvisioning.Activities.Add(CheckIfUcsHardware);
            OnFinalizeProvisioning.Activities.Add(faultHandlersFinalizeProvisioning);
            OnFinalizeProvisioning.Name = "OnFinalizeProvisioning";
            // 
            // OnFailedProvisioningTimeout
            // 
            OnFailedProvisioningTimeout.Activities.Add(delayFailedProvisioning);
            OnFailedProvisioningTimeout.Activities.Add(FailedProvisioningTimeout);
            OnFailedProvisioningTimeout.Activities.Add(sendFailedProvisioningTimeoutToUser);
            OnFailedProvisioningTimeout.Activities.Add(setFailedProvisioningTimeout);
            OnFailedProvisioningTimeout.Activities.Add(faultHandlersActivity4);
            OnFailedProvisioningTimeout.Name = "OnFailedProvisioningTimeout";
            // 
            // OnFailedProvisioning
            // 
            OnFailedProvisioning.Activities.Add(sendSccmUnregisterMachine);
            OnFailedProvisioning.Activities.Add(faultHandlersFailedProvisioning);
            OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnDisposing
            // 
            OnDisposing.Activities.Add(setBuildStatusToFailure);
            OnDisposing.Activities.Add(setDisposingToBuildComplete);
            OnDisposing.Activities.Add(faultHandlersActivity1);
            OnDisposing.Name = "OnDisposing";
            // 
            // OnCheckHardwareType
            // 
            OnCheckHardwareType.Activities.Add(InitializeInterfaceType);
            OnCheckHardwareType.Activities.Add(CheckHardware);
            OnCheckHardwareType.Activities.Add(faultHandlersCheckHardware);
            OnCheckHardwareType.Description = "Define the type of physical provisioning";
            OnCheckHardwareType.Name = "OnCheckHardwareType";
            // 
            // OnInitialPowerOnTimeout
            // 
            OnInitialPowerOnTimeout.Activities.Add(delayInitialPowerOn);
            OnInitialPowerOnTimeout.Activities.Add(sendPowerOnTimeoutToUser);
            OnInitialPowerOnTimeout.Activities.Add(setTimeoutPowerOnToEnd);
            OnInitialPowerOnTimeout.Activities.Add(faultHandlersPowerOnTimeout);
            OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            // 
            // OnInitialPowerOn
            // 
            OnInitialPowerOn.Activities.Add(SetVMStatePowerOn);
            OnInitialPowerOn.Activities.Add(sendInitialPowerOn);
            OnInitialPowerOn.Activities.Add(faultHandlersPowerOn);
            OnInitialPowerOn.Name = "OnInitialPowerOn";
            // 
            // OnSccmRegistrationTimeout
            // 
            OnSccmRegistrationTimeout.Activities.Add(delaySccmRegister);
            OnSccmRegistrationTimeout.Activities.Add(sendSccmRegistrationTimeoutToUser);
            OnSccmRegistrationTimeout.Activities.Add(setSccmRegistrationTimeoutToEnd);
            OnSccmRegistrationTimeout.Activities.Add(faultHandlersSccmRegisterTimeout);
            OnSccmRegistrationTimeout.Name = "OnSccmRegistrationTimeout";
            // 
            // OnSccmRegistration
            // 
            OnSccmRegistration.Activities.Add(SetVMStateSccmRegistration);
            OnSccmRegistration.Activities.Add(sendSccmRegisterMachine);
            OnSccmRegistration.Activities.Add(faultHandlersSccmRegistration);
            OnSccmRegistration.Name = "OnSccmRegistration";
            // 
            // OnCompleteProvisioningTimeout
            // 
            OnCompleteProvisioningTimeout.Activities.Add(OnDelaySccmProvisioning);
            OnCompleteProvisioningTimeout.Activities.Add(SendSccmProvisioningTimeoutToUser);
            OnCompleteProvisioningTimeout.Activities.Add(CompleteTimeoutToEndedPhysicalProvisioning);
            OnCompleteProvisioningTimeout.Name = "OnCompleteProvisioningTimeout";
            // 
            // OnCompleteProvisioningComplete
            // 
            OnCompleteProvisioningComplete.Activities.Add(ReceiveCompleteWorkItem);
            OnCompleteProvisioningComplete.Activities.Add(SetStateToBuildComplete);
            OnCompleteProvisioningComplete.Activities.Add(faultHandlersCompleteProvisioningComplete);
            OnCompleteProvisioningComplete.Name = "OnCompleteProvisioningComplete";
            // 
            // OnCompleteProvisioning
            // 
            OnCompleteProvisioning.Activities.Add(SetVMStateInstalling);
            OnCompleteProvisioning.Activities.Add(sendComplete);
            OnCompleteProvisioning.Activities.Add(faultHandlersComplete);
            OnCompleteProvisioning.Name = "OnCompleteProvisioning";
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
            // CleanPxe
            // 
            CleanPxe.Activities.Add(OnCleanPxe);
            CleanPxe.Activities.Add(OnCleanPxeTimeout);
            CleanPxe.Name = "CleanPxe";
            // 
            // SetupPxe
            // 
            SetupPxe.Activities.Add(OnSetupPxe);
            SetupPxe.Activities.Add(OnSetupPxeTimeout);
            SetupPxe.Name = "SetupPxe";
            // 
            // FinalizeProvisioning
            // 
            FinalizeProvisioning.Activities.Add(OnFinalizeProvisioning);
            FinalizeProvisioning.Activities.Add(OnFinalizeProvisioningTimeout);
            FinalizeProvisioning.Name = "FinalizeProvisioning";
            // 
            // FailedProvisioning
            // 
            FailedProvisioning.Activities.Add(OnFailedProvisioning);
            FailedProvisioning.Activities.Add(OnFailedProvisioningTimeout);
            FailedProvisioning.Name = "FailedProvisioning";
            activitybind44.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind44.Path = "VirtualMachine";
            FailedProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind44);
            // 
            // Disposing
            // 
            Disposing.Activities.Add(OnDisposing);
            Disposing.Name = "Disposing";
            activitybind45.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind45.Path = "VirtualMachine";
            Disposing.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind45);
            // 
            // CheckHardwareType
            // 
            CheckHardwareType.Activities.Add(OnCheckHardwareType);
            CheckHardwareType.Description = "Define the type of physical provisioning";
            CheckHardwareType.Name = "CheckHardwareType";
            // 
            // InitialPowerOn
            // 
            InitialPowerOn.Activities.Add(OnInitialPowerOn);
            InitialPowerOn.Activities.Add(OnInitialPowerOnTimeout);
            InitialPowerOn.Name = "InitialPowerOn";
            // 
            // SccmRegistration
            // 
            SccmRegistration.Activities.Add(OnSccmRegistration);
            SccmRegistration.Activities.Add(OnSccmRegistrationTimeout);
            SccmRegistration.Description = "The state where the provisioning of the physical machine is starting";
            SccmRegistration.Name = "SccmRegistration";
            // 
            // BuildComplete
            // 
            BuildComplete.Name = "BuildComplete";
            activitybind46.Name = "PhysicalSccmPxeProvisioningWorkflow";
            activitybind46.Path = "VirtualMachine";
            BuildComplete.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind46);
            // 
            // Complete
            // 
            Complete.Activities.Add(OnCompleteProvisioning);
            Complete.Activities.Add(OnCompleteProvisioningComplete);
            Complete.Activities.Add(OnCompleteProvisioningTimeout);
            Complete.Description = "The physical machine is provisioned and needs to be customized";
            Complete.Name = "Complete";
            // 
            // InitializeProvisioning
            // 
            InitializeProvisioning.Activities.Add(OnInitializeProvisioning);
            InitializeProvisioning.Activities.Add(OnInitializeProvisioningTimeout);
            InitializeProvisioning.Description = "The state where the provisioning of the physical machine is starting";
            InitializeProvisioning.Name = "InitializeProvisioning";
            // 
            // PhysicalSccmPxeProvisioningWorkflow
            // 
            Activities.Add(InitializeProvisioning);
            Activities.Add(Complete);
            Activities.Add(BuildComplete);
            Activities.Add(SccmRegistration);
            Activities.Add(InitialPowerOn);
            Activities.Add(CheckHardwareType);
            Activities.Add(Disposing);
            Activities.Add(FailedProvisioning);
            Activities.Add(FinalizeProvisioning);
            Activities.Add(SetupPxe);
            Activities.Add(CleanPxe);
            BuildState = WorkflowBuildStatus.Success;
            CompletedStateName = "BuildComplete";
            DynamicUpdateCondition = null;
            InitialStateName = "CheckHardwareType";
            MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            Name = "PhysicalSccmPxeProvisioningWorkflow";
            TagBuildType = VMPSBuildTypeTag.None;
            TagMachineType = VMPSMachineTypeTag.None;
            TagPlatformType = VMPSPlatformTag.None;
            VirtualMachine = null;
            CanModifyActivities = false;
        }

        #endregion
    }
}
