namespace WellaNor.VMPS.ManagerWorkflowLibrary {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.VMPS.ManagerWorkflowLibrary;
    using WellaNor.VMPS.Service.Extensibility;
    using WellaNor.VMPS.Service.Workflow.Activities;
    using WellaNor.VMPS.Service.Workflow;
    using System.Diagnostics;

    public sealed partial class VMPSMasterWorkflow32 : WellaNor.VMPS.Service.VirtualMachineStateWorkflow, WellaNor.VMPS.Service.Extensibility.IPrimaryWorkflow {
        #region Designer generated code
        /// <summary>
        /// Designer generated code method. Use the code editor to update the contents
        /// of this method.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind50 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind75 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind101 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition9 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind51 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind76 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind102 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind155 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind156 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind157 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind175 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind176 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind177 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind182 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind183 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind184 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind185 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind186 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind187 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind188 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind189 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind190 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind191 = new System.Workflow.ComponentModel.ActivityBind();
            this.OnTurnOffFaultSetOn = new System.Workflow.Activities.SetStateActivity();
            this.OnTurnOffFaultSetExpired = new System.Workflow.Activities.SetStateActivity();
            this.checkPowerStateTurnOff = new System.Workflow.Activities.SetStateActivity();
            this.SendEmailPowerOn = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SendTurnOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.VirtualMachineNotExpired = new System.Workflow.Activities.IfElseBranchActivity();
            this.VirtualMachineExpired = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.setStateActivity8 = new System.Workflow.Activities.SetStateActivity();
            this.AppServiceWaitComponents = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.TurnOnState = new System.Workflow.Activities.SetStateActivity();
            this.DelayPowerOnEventAfterBuild = new System.Workflow.Activities.CodeActivity();
            this.SetOffState = new System.Workflow.Activities.SetStateActivity();
            this.SetOnState = new System.Workflow.Activities.SetStateActivity();
            this.SetMachineActivatedState = new System.Workflow.Activities.SetStateActivity();
            this.AppServiceWaitForComponents = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.setStateActivity10 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity9 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity19 = new System.Workflow.Activities.SetStateActivity();
            this.sendWorkItemInstallTools = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetStateOnAfterResetFailure = new System.Workflow.Activities.SetStateActivity();
            this.SendEmailReset = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SendReset = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetStateOnAfterShutdownFailure = new System.Workflow.Activities.SetStateActivity();
            this.SendEmailShutdown = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SendShutdown = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetStateOnAfterSuspendFailure = new System.Workflow.Activities.SetStateActivity();
            this.SendEmailSuspend = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.sendSuspend = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.IfVirtualMachineExpired = new System.Workflow.Activities.IfElseActivity();
            this.SendEmailPowerOff = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SendPowerOff = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.OnTurningOnFaultSetOff = new System.Workflow.Activities.SetStateActivity();
            this.checkPowerOnStatus = new System.Workflow.Activities.IfElseActivity();
            this.checkPowerOnInfo = new System.Workflow.Activities.CodeActivity();
            this.SetVMRunningOn = new System.Workflow.Activities.CodeActivity();
            this.SetVMRunningOff = new System.Workflow.Activities.CodeActivity();
            this.SetStateOnAfterRebootFailure = new System.Workflow.Activities.SetStateActivity();
            this.SendEmailReboot = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SendReboot = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetCreatingMachine = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.sendInformationToUserDisposalStarted = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.UpdateSentEmailProperty = new System.Workflow.Activities.CodeActivity();
            this.SendEmailMachineDisposed = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.ifElseBranchActivity25 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity24 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ElseCreationComplete = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfRegistrationCompleteAndVmIsOff = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfRegistrationCompleteAndVmIsOn = new System.Workflow.Activities.IfElseBranchActivity();
            this.setState_Provisioned = new System.Workflow.Activities.SetStateActivity();
            this.VCNSAssignNetworkSettings = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.ifElseBranchActivity27 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity26 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity23 = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlerActivity6 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerActivity5 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerActivity4 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity21 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ResetCompleteFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity13 = new System.Workflow.Activities.IfElseBranchActivity();
            this.OnShutdownCompleteFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity17 = new System.Workflow.Activities.IfElseBranchActivity();
            this.OnSuspendCompleteFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity18 = new System.Workflow.Activities.IfElseBranchActivity();
            this.OnTurnOffFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersActivity3 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseBranchActivity19 = new System.Workflow.Activities.IfElseBranchActivity();
            this.OnTurningOnFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity15 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity16 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity20 = new System.Workflow.Activities.IfElseBranchActivity();
            this.RebootCompleteFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity14 = new System.Workflow.Activities.IfElseBranchActivity();
            this.Build = new System.Workflow.Activities.IfElseBranchActivity();
            this.ApproveVirtualMachine = new System.Workflow.Activities.IfElseBranchActivity();
            this.SendDestroyNotifications = new System.Workflow.Activities.IfElseBranchActivity();
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
            this.sendRegisterVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SendEmailMachineRegisterRequest = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SpawnProvisioningWorkflow = new System.Workflow.Activities.CodeActivity();
            this.SendEmailMachineRequested = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.LogStartCreatingMachineCodeActivity = new System.Workflow.Activities.CodeActivity();
            this.ifElseActivity20 = new System.Workflow.Activities.IfElseActivity();
            this.SetUnprovisionMachineState = new System.Workflow.Activities.SetStateActivity();
            this.SetDisposingStateFromUnprovisionMachine = new System.Workflow.Activities.SetStateActivity();
            this.SendUnregisterSccm = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.IfElseRegistrationComplete = new System.Workflow.Activities.IfElseActivity();
            this.SendEmailMachineActivated = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.UpdateInitiatorFlag = new System.Workflow.Activities.CodeActivity();
            this.ifElseBranchActivity32 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity30 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseActivity21 = new System.Workflow.Activities.IfElseActivity();
            this.LogMachineProvisioned = new System.Workflow.Activities.CodeActivity();
            this.callExternalWorkflowActivityPostExpired = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity19 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreExpired = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity14 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateActivity15 = new System.Workflow.Activities.SetStateActivity();
            this.onTurnOnFromExpired = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.faultHandlersActivity12 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetExpiredToTurningOn = new System.Workflow.Activities.SetStateActivity();
            this.SetStaticIPsstateToAllocatedActivity = new System.Workflow.Activities.CodeActivity();
            this.ActivateExpiredMachine = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.callExternalWorkflowActivityPostInstallTools = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity8 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateActivity17 = new System.Workflow.Activities.SetStateActivity();
            this.logMessageActivity1 = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.InstallToolsDelay = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateOnFromInstallTools = new System.Workflow.Activities.SetStateActivity();
            this.receiveWorkItemResponseActivity3 = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.ifElseActivity17 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreInstallTools = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostResetting = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ResetCompleteFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateOnAfterReset = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveResetWorkItemResponse = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SetOnFromTimeoutReset = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeoutReset = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.DelayWorkItemReset = new System.Workflow.Activities.DelayActivity();
            this.ifElseActivity9 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreResetting = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostShuttingDown = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.OnShutdownCompleteFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateOffAfterShutdown = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveShutdownWorkItemResponse = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SetOffFromTimeoutShutdown = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeoutShutdown = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.DelayWorkItemShutdown = new System.Workflow.Activities.DelayActivity();
            this.ifElseActivity13 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreShuttingDown = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostSuspending = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.OnSuspendCompleteFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateOffAfterSuspend = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveSuspendWorkItemResponse = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SetOffFromTimeoutSuspend = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeoutSuspend = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.DelayWorkItemSuspend = new System.Workflow.Activities.DelayActivity();
            this.ifElseActivity14 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreSuspending = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostTurningOff = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.OnTurnOffFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetTurnedOff = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveTurnOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersActivity9 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setOffFromTimeout = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeoutPowerOff = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.delayWorkItemPowerOff = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersActivity10 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseActivity15 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreTurningOff = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostTurningOn = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity6 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity();
            this.TimeOutMessagePowerOn = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.delayPowerOn = new System.Workflow.Activities.DelayActivity();
            this.OnTurningOnFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetTurnedOn = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveTurningOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.ifElseActivity11 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreTurningOn = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.SetResetting = new System.Workflow.Activities.SetStateActivity();
            this.Reset = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetRebooting = new System.Workflow.Activities.SetStateActivity();
            this.Reboot = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetSuspending = new System.Workflow.Activities.SetStateActivity();
            this.Suspend = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetShuttingDown = new System.Workflow.Activities.SetStateActivity();
            this.Shutdown = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetOffFromOn = new System.Workflow.Activities.SetStateActivity();
            this.ForceOff = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.callExternalWorkflowActivityPostOn = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.setStateActivity21 = new System.Workflow.Activities.SetStateActivity();
            this.InstallToolsEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetTurnOnTurningOn = new System.Workflow.Activities.SetStateActivity();
            this.DoTurnOnAgain = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.ifElseActivity12 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreOn = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity5 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetTurningOff = new System.Workflow.Activities.SetStateActivity();
            this.TurnOff = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetOnFromOff = new System.Workflow.Activities.SetStateActivity();
            this.ForceOn = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.callExternalWorkflowActivityPostOff = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.SetTurnOffTurningOff = new System.Workflow.Activities.SetStateActivity();
            this.DoResetOff = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.ifElseActivity16 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreOff = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.SetTurningOn = new System.Workflow.Activities.SetStateActivity();
            this.TurnOn = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.callExternalWorkflowActivityPostRebooting = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.RebootCompleteFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateOnAfterReboot = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveRebootWorkItemResponse = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SetOnFromTimeoutReboot = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeoutReboot = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.DelayWorkItemReboot = new System.Workflow.Activities.DelayActivity();
            this.ifElseActivity10 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreRebooting = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.setStateFromLease_Off = new System.Workflow.Activities.SetStateActivity();
            this.setStateFromLease_On = new System.Workflow.Activities.SetStateActivity();
            this.ChangeLeaseOfComponents = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.ShouldApproveOrBuild = new System.Workflow.Activities.IfElseActivity();
            this.SetRegisterState = new System.Workflow.Activities.SetStateActivity();
            this.DebugLogWorkflowUpgradeInProgress = new System.Workflow.Activities.CodeActivity();
            this.SetDisposeFaultToFinalise = new System.Workflow.Activities.SetStateActivity();
            this.SetFinalized = new System.Workflow.Activities.SetStateActivity();
            this.sendInformationToUserBeforeFinalize = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.StartCreateVM = new System.Workflow.Activities.SetStateActivity();
            this.RebuildVMFromTemplate = new System.Workflow.Activities.CodeActivity();
            this.ReprovisionCheckForDestroyEmailSend = new System.Workflow.Activities.IfElseActivity();
            this.sendDispose = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlerActivity1 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ifElseBranchActivity7 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity9 = new System.Workflow.Activities.IfElseBranchActivity();
            this.setStateActivity7 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity6 = new System.Workflow.Activities.SetStateActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity8 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity31 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity29 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity11 = new System.Workflow.Activities.IfElseBranchActivity();
            this.codeActivityRecordBuildSuccess_NoStateTransition = new System.Workflow.Activities.CodeActivity();
            this.ifElseActivity23 = new System.Workflow.Activities.IfElseActivity();
            this.codeActivityRecordBuildSuccessOccurrence = new System.Workflow.Activities.CodeActivity();
            this.ifElseBranchActivity10 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ResetMachineBuildSuccess = new System.Workflow.Activities.CodeActivity();
            this.ResetBuildSuccessEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetExpire = new System.Workflow.Activities.SetStateActivity();
            this.SendMachineExpiredEmail = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.ForceExpire = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.postExpired = new System.Workflow.Activities.StateFinalizationActivity();
            this.preExpired = new System.Workflow.Activities.StateInitializationActivity();
            this.TurnOffFromExpired = new System.Workflow.Activities.EventDrivenActivity();
            this.OnActiveExpiredMachine = new System.Workflow.Activities.EventDrivenActivity();
            this.postInstallTools = new System.Workflow.Activities.StateFinalizationActivity();
            this.TimeoutInstallTools = new System.Workflow.Activities.EventDrivenActivity();
            this.InstallToolsComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.StartInstallingTools = new System.Workflow.Activities.StateInitializationActivity();
            this.postResetting = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnResetComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.TimoutFromReset = new System.Workflow.Activities.EventDrivenActivity();
            this.StartResetting = new System.Workflow.Activities.StateInitializationActivity();
            this.postShuttingDown = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnShutdownComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.TimoutFromShutdown = new System.Workflow.Activities.EventDrivenActivity();
            this.StartShuttingDown = new System.Workflow.Activities.StateInitializationActivity();
            this.postSuspending = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnSuspendComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.TimoutFromSuspend = new System.Workflow.Activities.EventDrivenActivity();
            this.StartSuspending = new System.Workflow.Activities.StateInitializationActivity();
            this.postTurningOff = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnTurningOffComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.TimoutFromPowerOff = new System.Workflow.Activities.EventDrivenActivity();
            this.StartTurningOff = new System.Workflow.Activities.StateInitializationActivity();
            this.postTurningOn = new System.Workflow.Activities.StateFinalizationActivity();
            this.TimeoutPowerOn = new System.Workflow.Activities.EventDrivenActivity();
            this.OnTurningOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.StartTurningOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnReset = new System.Workflow.Activities.EventDrivenActivity();
            this.OnReboot = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSuspend = new System.Workflow.Activities.EventDrivenActivity();
            this.OnShutdown = new System.Workflow.Activities.EventDrivenActivity();
            this.OnForceOff = new System.Workflow.Activities.EventDrivenActivity();
            this.postOn = new System.Workflow.Activities.StateFinalizationActivity();
            this.onInstallTools = new System.Workflow.Activities.EventDrivenActivity();
            this.OnResetOn = new System.Workflow.Activities.EventDrivenActivity();
            this.StartOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnTurnOff = new System.Workflow.Activities.EventDrivenActivity();
            this.OnForceOn = new System.Workflow.Activities.EventDrivenActivity();
            this.postOff = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnResetOff = new System.Workflow.Activities.EventDrivenActivity();
            this.StartOff = new System.Workflow.Activities.StateInitializationActivity();
            this.OnTurnOn = new System.Workflow.Activities.EventDrivenActivity();
            this.setStateActivity5 = new System.Workflow.Activities.SetStateActivity();
            this.ExpireVMDate = new System.Workflow.Activities.CodeActivity();
            this.ExpireMachineLease = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetDeactivateMachineStateOnReprovision = new System.Workflow.Activities.SetStateActivity();
            this.SetInitiatorFlag_reprovision = new System.Workflow.Activities.CodeActivity();
            this.SendEmailMachineReprovisionRequest = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.Reprovision = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.postRebooting = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnRebootComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.TimoutFromReboot = new System.Workflow.Activities.EventDrivenActivity();
            this.StartRebooting = new System.Workflow.Activities.StateInitializationActivity();
            this.OffState = new System.Workflow.Activities.IfElseBranchActivity();
            this.OnState = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity28 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity22 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ElseCreateStartSubWorkflow = new System.Workflow.Activities.IfElseBranchActivity();
            this.ElseIfRegister = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfWorkflowUpgrade = new System.Workflow.Activities.IfElseBranchActivity();
            this.DisposeFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.doFinalize = new System.Workflow.Activities.IfElseBranchActivity();
            this.doReprovision = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity12 = new System.Workflow.Activities.IfElseBranchActivity();
            this.callExternalWorkflowActivityPostRegisterMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
            this.LogTimeOutRegister = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.RegisterDelayTimeout = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersActivity2 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetturningonState = new System.Workflow.Activities.SetStateActivity();
            this.receiveWorkItemResponseActivity1 = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.ifElseActivity3 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityRegisterMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostBuildingMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity15 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreBuildingMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostWaitingToBuild = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity5 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreWaitingToBuild = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.RequestFailed = new System.Workflow.Activities.IfElseBranchActivity();
            this.RequestApproved = new System.Workflow.Activities.IfElseBranchActivity();
            this.callExternalWorkflowActivityPostAwaitingApproval = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalorkflowActivityPreAwaitingApproval = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostDeactivateMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity4 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreDeactivateMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostUnprovisionMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity25 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreUnprovisionMachine = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.callExternalWorkflowActivityPostMachineActivated = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity7 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreMachineActivated = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseBranchActivity6 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity5 = new System.Workflow.Activities.IfElseBranchActivity();
            this.callExternalWorkflowActivityPostMachineProvisioned = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity6 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreMachineProvisioned = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.SendUpdateOwnerWorkItem = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.UpdateOwnerEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SendUpdateDescriptionWorkItem = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.UpdateDescriptionEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.VdiRegisterUserEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.VdiUnregisterUserEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.onResetBuildSuccess = new System.Workflow.Activities.EventDrivenActivity();
            this.OnForceExpire = new System.Workflow.Activities.EventDrivenActivity();
            this.Expired = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InstallTools = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Resetting = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.ShuttingDown = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Suspending = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.TurningOff = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.TurningOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.On = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Off = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.OnExpireLease = new System.Workflow.Activities.EventDrivenActivity();
            this.onReprovision = new System.Workflow.Activities.EventDrivenActivity();
            this.Rebooting = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.checkPowerState = new System.Workflow.Activities.IfElseActivity();
            this.ifElseActivity22 = new System.Workflow.Activities.IfElseActivity();
            this.SendEmailLeaseModified = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.SaveVirtualmachine = new System.Workflow.Activities.CodeActivity();
            this.ChangeLease = new WellaNor.VMPS.Workflow.Activities.ChangeLeaseEventActivity();
            this.callExternalWorkflowActivityPostRequested = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.ifElseActivity18 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreRequested = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.WorkflowUpgradeOrRegisterOrCreate = new System.Workflow.Activities.IfElseActivity();
            this.Provision = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.callExternalWorkflowActivityPostDisposing = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.faultHandlersActivity11 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetDisposeTimeoutToDisposing = new System.Workflow.Activities.SetStateActivity();
            this.WaitForDispose = new System.Workflow.Activities.DelayActivity();
            this.DisposeFaults = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ReprovisionOrFinalize = new System.Workflow.Activities.IfElseActivity();
            this.ReceiveDisposeComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.ifElseActivity8 = new System.Workflow.Activities.IfElseActivity();
            this.callExternalWorkflowActivityPreDisposing = new WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity();
            this.postRegisterMachine = new System.Workflow.Activities.StateFinalizationActivity();
            this.RegisterTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.onRegisterComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.StartRegisteringMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.postBuildingMachine = new System.Workflow.Activities.StateFinalizationActivity();
            this.StartCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.postWaitingToBuild = new System.Workflow.Activities.StateFinalizationActivity();
            this.preWaitingToBuild = new System.Workflow.Activities.StateInitializationActivity();
            this.VmCustomEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.CheckApprovalStatus = new System.Workflow.Activities.IfElseActivity();
            this.logAwaitingApprovalCodeActivity = new System.Workflow.Activities.CodeActivity();
            this.OnApprovalDone = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.UpdateMissingFlag = new WellaNor.VMPS.Workflow.Activities.UpdateMissingFlagEventActivity();
            this.faultHandlersActivity13 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.__handleExtEvent = new System.Workflow.Activities.HandleExternalEventActivity();
            this.postAwaitingApproval = new System.Workflow.Activities.StateFinalizationActivity();
            this.preAwaitingApproval = new System.Workflow.Activities.StateInitializationActivity();
            this.postDeactivateMachine = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnDeactivateMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.postUnprovisionMachine = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnUnprovisionMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.ResetWorkflowUpgradeFlag = new System.Workflow.Activities.CodeActivity();
            this.WorkflowUpgradeComplete = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.postMachineActivated = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnMachineActivated = new System.Workflow.Activities.StateInitializationActivity();
            this.faultHandlersActivity7 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateActivityDisposingOnBuildFailure = new System.Workflow.Activities.SetStateActivity();
            this.EmailFailedToProvision = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.RemoveWorkflowMapping2 = new System.Workflow.Activities.CodeActivity();
            this.BuildFailureEvent = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.faultHandlersActivity4 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseActivityEnsureBuildSuccessStateTransitionOnceOnly = new System.Workflow.Activities.IfElseActivity();
            this.RemoveWorkflowMapping = new System.Workflow.Activities.CodeActivity();
            this.BuildSuccess = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.postMachineProvisioned = new System.Workflow.Activities.StateFinalizationActivity();
            this.onProvisioned = new System.Workflow.Activities.StateInitializationActivity();
            this.OnUpdateOwner = new System.Workflow.Activities.EventDrivenActivity();
            this.OnUpdateDescription = new System.Workflow.Activities.EventDrivenActivity();
            this.OnVdiRegisterUserEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.OnVdiUnregisterUserEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.Active = new System.Workflow.Activities.StateActivity();
            this.OnChangeLease = new System.Workflow.Activities.EventDrivenActivity();
            this.postRequested = new System.Workflow.Activities.StateFinalizationActivity();
            this.preRequested = new System.Workflow.Activities.StateInitializationActivity();
            this.OnProvisionMachine = new System.Workflow.Activities.EventDrivenActivity();
            this.postDisposing = new System.Workflow.Activities.StateFinalizationActivity();
            this.OnDisposeTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnDisposeComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.StartDisposing = new System.Workflow.Activities.StateInitializationActivity();
            this.SetDeactivateMachineStateOnFinalize = new System.Workflow.Activities.SetStateActivity();
            this.changeInitatorFlagInVM = new System.Workflow.Activities.CodeActivity();
            this.RemoveMappingOnFinalize = new System.Workflow.Activities.CodeActivity();
            this.FinalizeMachine = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.RegisterMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.BuildingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.WaitingToBuild = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.OnVmCustomEvent = new System.Workflow.Activities.EventDrivenActivity();
            this.approvalOrRejectionDone = new System.Workflow.Activities.EventDrivenActivity();
            this.OnUpdateMissingFlag = new System.Workflow.Activities.EventDrivenActivity();
            this.__jumpingActivity = new System.Workflow.Activities.EventDrivenActivity();
            this.AwaitingApproval = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.DeactivateMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.UnprovisionMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.OnWorkflowUpgradeComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.MachineActivated = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.onBuildFailure = new System.Workflow.Activities.EventDrivenActivity();
            this.OnBuildSuccess = new System.Workflow.Activities.EventDrivenActivity();
            this.MachineProvisioned = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Leased = new System.Workflow.Activities.StateActivity();
            this.Finalized = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Requested = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Disposing = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.OnFinalizeMachine = new System.Workflow.Activities.EventDrivenActivity();
            this.Provisioning = new System.Workflow.Activities.StateActivity();
            // 
            // OnTurnOffFaultSetOn
            // 
            this.OnTurnOffFaultSetOn.Name = "OnTurnOffFaultSetOn";
            this.OnTurnOffFaultSetOn.TargetStateName = "On";
            // 
            // OnTurnOffFaultSetExpired
            // 
            this.OnTurnOffFaultSetExpired.Name = "OnTurnOffFaultSetExpired";
            this.OnTurnOffFaultSetExpired.TargetStateName = "Expired";
            // 
            // checkPowerStateTurnOff
            // 
            this.checkPowerStateTurnOff.Description = "If reservation is exceeded turn machine off";
            this.checkPowerStateTurnOff.Name = "checkPowerStateTurnOff";
            this.checkPowerStateTurnOff.TargetStateName = "Off";
            // 
            // SendEmailPowerOn
            // 
            this.SendEmailPowerOn.AttachLinks = true;
            this.SendEmailPowerOn.ConfigurationName = "PowerOn";
            this.SendEmailPowerOn.CustomMessage = null;
            this.SendEmailPowerOn.DisableManagerEmail = false;
            activitybind1.Name = "VMPSMasterWorkflow32";
            activitybind1.Path = "FromUser";
            this.SendEmailPowerOn.ManagerSubjectCore = null;
            this.SendEmailPowerOn.ManagerTemplate = null;
            this.SendEmailPowerOn.Name = "SendEmailPowerOn";
            this.SendEmailPowerOn.Parameters = null;
            this.SendEmailPowerOn.SendForComponent = false;
            this.SendEmailPowerOn.SubjectCore = null;
            this.SendEmailPowerOn.Template = "PowerOn";
            activitybind2.Name = "VMPSMasterWorkflow32";
            activitybind2.Path = "ToUser";
            this.SendEmailPowerOn.ToUserManager = null;
            activitybind3.Name = "VMPSMasterWorkflow32";
            activitybind3.Path = "VirtualMachine";
            this.SendEmailPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            this.SendEmailPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            this.SendEmailPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            // 
            // SendTurnOn
            // 
            this.SendTurnOn.Name = "SendTurnOn";
            this.SendTurnOn.TaskType = "PowerOn";
            this.SendTurnOn.UseProxyAgent = true;
            activitybind11.Name = "VMPSMasterWorkflow32";
            activitybind11.Path = "VirtualMachine";
            this.SendTurnOn.WorkflowName = "";
            this.SendTurnOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind11)));
            // 
            // VirtualMachineNotExpired
            // 
            this.VirtualMachineNotExpired.Activities.Add(this.OnTurnOffFaultSetOn);
            this.VirtualMachineNotExpired.Name = "VirtualMachineNotExpired";
            // 
            // VirtualMachineExpired
            // 
            this.VirtualMachineExpired.Activities.Add(this.OnTurnOffFaultSetExpired);
            codecondition9.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsVirtualMachineExpired);
            this.VirtualMachineExpired.Condition = codecondition9;
            this.VirtualMachineExpired.Name = "VirtualMachineExpired";
            // 
            // ifElseBranchActivity4
            // 
            this.ifElseBranchActivity4.Activities.Add(this.checkPowerStateTurnOff);
            this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Activities.Add(this.SendTurnOn);
            this.ifElseBranchActivity3.Activities.Add(this.SendEmailPowerOn);
            ruleconditionreference1.ConditionName = "CheckPowerOnAvailability";
            this.ifElseBranchActivity3.Condition = ruleconditionreference1;
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // setStateActivity8
            // 
            this.setStateActivity8.Name = "setStateActivity8";
            this.setStateActivity8.TargetStateName = "BuildingMachine";
            // 
            // AppServiceWaitComponents
            // 
            this.AppServiceWaitComponents.Name = "AppServiceWaitComponents";
            this.AppServiceWaitComponents.TaskType = null;
            this.AppServiceWaitComponents.UseProxyAgent = true;
            activitybind12.Name = "VMPSMasterWorkflow32";
            activitybind12.Path = "VirtualMachine";
            this.AppServiceWaitComponents.WorkflowName = "AppServiceWaitComponents";
            this.AppServiceWaitComponents.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
            // 
            // TurnOnState
            // 
            this.TurnOnState.Name = "TurnOnState";
            this.TurnOnState.TargetStateName = "TurningOn";
            // 
            // DelayPowerOnEventAfterBuild
            // 
            this.DelayPowerOnEventAfterBuild.Name = "DelayPowerOnEventAfterBuild";
            this.DelayPowerOnEventAfterBuild.ExecuteCode += new System.EventHandler(this.DelayPowerOnEventAfterBuild_Ex);
            // 
            // SetOffState
            // 
            this.SetOffState.Description = "Execute this branch if VM is registered with VRM and currently is off and as suc" +
                "h set state to off";
            this.SetOffState.Name = "SetOffState";
            this.SetOffState.TargetStateName = "Off";
            // 
            // SetOnState
            // 
            this.SetOnState.Description = "Execute this branch if VM is registered with VRM and currently is on and as such" +
                " set state to on";
            this.SetOnState.Name = "SetOnState";
            this.SetOnState.TargetStateName = "On";
            // 
            // SetMachineActivatedState
            // 
            this.SetMachineActivatedState.Description = "Go directly to unprovision state";
            this.SetMachineActivatedState.Name = "SetMachineActivatedState";
            this.SetMachineActivatedState.TargetStateName = "MachineActivated";
            // 
            // AppServiceWaitForComponents
            // 
            this.AppServiceWaitForComponents.Name = "AppServiceWaitForComponents";
            this.AppServiceWaitForComponents.TaskType = null;
            this.AppServiceWaitForComponents.UseProxyAgent = true;
            activitybind50.Name = "VMPSMasterWorkflow32";
            activitybind50.Path = "VirtualMachine";
            this.AppServiceWaitForComponents.WorkflowName = "AppServiceWaitComponents";
            this.AppServiceWaitForComponents.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind50)));
            // 
            // setStateActivity10
            // 
            this.setStateActivity10.Name = "setStateActivity10";
            this.setStateActivity10.TargetStateName = "TurningOn";
            // 
            // setStateActivity9
            // 
            this.setStateActivity9.Name = "setStateActivity9";
            this.setStateActivity9.TargetStateName = "TurningOn";
            // 
            // setStateActivity19
            // 
            this.setStateActivity19.Name = "setStateActivity19";
            this.setStateActivity19.TargetStateName = "Off";
            // 
            // sendWorkItemInstallTools
            // 
            this.sendWorkItemInstallTools.Name = "sendWorkItemInstallTools";
            this.sendWorkItemInstallTools.TaskType = "InstallTools";
            this.sendWorkItemInstallTools.UseProxyAgent = true;
            activitybind75.Name = "VMPSMasterWorkflow32";
            activitybind75.Path = "VirtualMachine";
            this.sendWorkItemInstallTools.WorkflowName = null;
            this.sendWorkItemInstallTools.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind75)));
            // 
            // SetStateOnAfterResetFailure
            // 
            this.SetStateOnAfterResetFailure.Name = "SetStateOnAfterResetFailure";
            this.SetStateOnAfterResetFailure.TargetStateName = "On";
            // 
            // SendEmailReset
            // 
            this.SendEmailReset.AttachLinks = true;
            this.SendEmailReset.ConfigurationName = "Reset";
            this.SendEmailReset.CustomMessage = null;
            this.SendEmailReset.DisableManagerEmail = false;
            activitybind76.Name = "VMPSMasterWorkflow32";
            activitybind76.Path = "FromUser";
            this.SendEmailReset.ManagerSubjectCore = null;
            this.SendEmailReset.ManagerTemplate = null;
            this.SendEmailReset.Name = "SendEmailReset";
            this.SendEmailReset.Parameters = null;
            this.SendEmailReset.SendForComponent = false;
            this.SendEmailReset.SubjectCore = null;
            this.SendEmailReset.Template = "Reset";
            activitybind101.Name = "VMPSMasterWorkflow32";
            activitybind101.Path = "ToUser";
            this.SendEmailReset.ToUserManager = null;
            activitybind102.Name = "VMPSMasterWorkflow32";
            activitybind102.Path = "VirtualMachine";
            this.SendEmailReset.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind76)));
            this.SendEmailReset.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind101)));
            this.SendEmailReset.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind102)));
            // 
            // SendReset
            // 
            this.SendReset.Name = "SendReset";
            this.SendReset.TaskType = "Reset";
            this.SendReset.UseProxyAgent = true;
            activitybind155.Name = "VMPSMasterWorkflow32";
            activitybind155.Path = "VirtualMachine";
            this.SendReset.WorkflowName = "";
            this.SendReset.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind155)));
            // 
            // SetStateOnAfterShutdownFailure
            // 
            this.SetStateOnAfterShutdownFailure.Name = "SetStateOnAfterShutdownFailure";
            this.SetStateOnAfterShutdownFailure.TargetStateName = "On";
            // 
            // SendEmailShutdown
            // 
            this.SendEmailShutdown.AttachLinks = true;
            this.SendEmailShutdown.ConfigurationName = "Shutdown";
            this.SendEmailShutdown.CustomMessage = null;
            this.SendEmailShutdown.DisableManagerEmail = false;
            activitybind156.Name = "VMPSMasterWorkflow32";
            activitybind156.Path = "FromUser";
            this.SendEmailShutdown.ManagerSubjectCore = null;
            this.SendEmailShutdown.ManagerTemplate = null;
            this.SendEmailShutdown.Name = "SendEmailShutdown";
            this.SendEmailShutdown.Parameters = null;
            this.SendEmailShutdown.SendForComponent = false;
            this.SendEmailShutdown.SubjectCore = null;
            this.SendEmailShutdown.Template = "Shutdown";
            activitybind175.Name = "VMPSMasterWorkflow32";
            activitybind175.Path = "ToUser";
            this.SendEmailShutdown.ToUserManager = null;
            activitybind176.Name = "VMPSMasterWorkflow32";
            activitybind176.Path = "VirtualMachine";
            this.SendEmailShutdown.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind156)));
            this.SendEmailShutdown.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind175)));
            this.SendEmailShutdown.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind176)));
            // 
            // SendShutdown
            // 
            this.SendShutdown.Name = "SendShutdown";
            this.SendShutdown.TaskType = "Shutdown";
            this.SendShutdown.UseProxyAgent = true;
            activitybind177.Name = "VMPSMasterWorkflow32";
            activitybind177.Path = "VirtualMachine";
            this.SendShutdown.WorkflowName = "";
            this.SendShutdown.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind177)));
            // 
            // SetStateOnAfterSuspendFailure
            // 
            this.SetStateOnAfterSuspendFailure.Name = "SetStateOnAfterSuspendFailure";
            this.SetStateOnAfterSuspendFailure.TargetStateName = "On";
            // 
            // SendEmailSuspend
            // 
            this.SendEmailSuspend.AttachLinks = true;
            this.SendEmailSuspend.ConfigurationName = "Suspend";
            this.SendEmailSuspend.CustomMessage = null;
            this.SendEmailSuspend.DisableManagerEmail = false;
            activitybind182.Name = "VMPSMasterWorkflow32";
            activitybind182.Path = "FromUser";
            this.SendEmailSuspend.ManagerSubjectCore = null;
            this.SendEmailSuspend.ManagerTemplate = null;
            this.SendEmailSuspend.Name = "SendEmailSuspend";
            this.SendEmailSuspend.Parameters = null;
            this.SendEmailSuspend.SendForComponent = false;
            this.SendEmailSuspend.SubjectCore = null;
            this.SendEmailSuspend.Template = "Suspend";
            activitybind183.Name = "VMPSMasterWorkflow32";
            activitybind183.Path = "ToUser";
            this.SendEmailSuspend.ToUserManager = null;
            activitybind184.Name = "VMPSMasterWorkflow32";
            activitybind184.Path = "VirtualMachine";
            this.SendEmailSuspend.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind182)));
            this.SendEmailSuspend.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind183)));
            this.SendEmailSuspend.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind184)));
            // 
            // sendSuspend
            // 
            this.sendSuspend.Name = "sendSuspend";
            this.sendSuspend.TaskType = "Suspend";
            this.sendSuspend.UseProxyAgent = true;
            activitybind185.Name = "VMPSMasterWorkflow32";
            activitybind185.Path = "VirtualMachine";
            this.sendSuspend.WorkflowName = null;
            this.sendSuspend.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind185)));
            // 
            // IfVirtualMachineExpired
            // 
            this.IfVirtualMachineExpired.Activities.Add(this.VirtualMachineExpired);
            this.IfVirtualMachineExpired.Activities.Add(this.VirtualMachineNotExpired);
            this.IfVirtualMachineExpired.Name = "IfVirtualMachineExpired";
            // 
            // SendEmailPowerOff
            // 
            this.SendEmailPowerOff.AttachLinks = true;
            this.SendEmailPowerOff.ConfigurationName = "PowerOff";
            this.SendEmailPowerOff.CustomMessage = null;
            this.SendEmailPowerOff.DisableManagerEmail = false;
            activitybind186.Name = "VMPSMasterWorkflow32";
            activitybind186.Path = "FromUser";
            this.SendEmailPowerOff.ManagerSubjectCore = null;
            this.SendEmailPowerOff.ManagerTemplate = null;
            this.SendEmailPowerOff.Name = "SendEmailPowerOff";
            this.SendEmailPowerOff.Parameters = null;
            this.SendEmailPowerOff.SendForComponent = false;
            this.SendEmailPowerOff.SubjectCore = null;
            this.SendEmailPowerOff.Template = "PowerOff";
            activitybind157.Name = "VMPSMasterWorkflow32";
            activitybind157.Path = "ToUser";
            this.SendEmailPowerOff.ToUserManager = null;
            activitybind51.Name = "VMPSMasterWorkflow32";
            activitybind51.Path = "VirtualMachine";
            this.SendEmailPowerOff.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind186)));
            this.SendEmailPowerOff.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind157)));
            this.SendEmailPowerOff.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind51)));
            // 
            // SendPowerOff
            // 
            this.SendPowerOff.Name = "SendPowerOff";
            this.SendPowerOff.TaskType = "PowerOff";
            this.SendPowerOff.UseProxyAgent = true;
            activitybind187.Name = "VMPSMasterWorkflow32";
            activitybind187.Path = "VirtualMachine";
            this.SendPowerOff.WorkflowName = "";
            this.SendPowerOff.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind187)));
            // 
            // OnTurningOnFaultSetOff
            // 
            this.OnTurningOnFaultSetOff.Name = "OnTurningOnFaultSetOff";
            this.OnTurningOnFaultSetOff.TargetStateName = "Off";
            // 
            // checkPowerOnStatus
            // 
            this.checkPowerOnStatus.Activities.Add(this.ifElseBranchActivity3);
            this.checkPowerOnStatus.Activities.Add(this.ifElseBranchActivity4);
            this.checkPowerOnStatus.Name = "checkPowerOnStatus";
            // 
            // checkPowerOnInfo
            // 
            this.checkPowerOnInfo.Name = "checkPowerOnInfo";
            this.checkPowerOnInfo.ExecuteCode += new System.EventHandler(this.checkPowerOnInfo_ExecuteCode);
            // 
            // SetVMRunningOn
            // 
            this.SetVMRunningOn.Name = "SetVMRunningOn";
            this.SetVMRunningOn.ExecuteCode += new System.EventHandler(this.SetVMRunningOn_ExecuteCode);
            // 
            // SetVMRunningOff
            // 
            this.SetVMRunningOff.Name = "SetVMRunningOff";
            this.SetVMRunningOff.ExecuteCode += new System.EventHandler(this.SetVMRunningOff_ExecuteCode);
            // 
            // SetStateOnAfterRebootFailure
            // 
            this.SetStateOnAfterRebootFailure.Name = "SetStateOnAfterRebootFailure";
            this.SetStateOnAfterRebootFailure.TargetStateName = "On";
            // 
            // SendEmailReboot
            // 
            this.SendEmailReboot.AttachLinks = true;
            this.SendEmailReboot.ConfigurationName = "Reboot";
            this.SendEmailReboot.CustomMessage = null;
            this.SendEmailReboot.DisableManagerEmail = false;
            activitybind188.Name = "VMPSMasterWorkflow32";
            activitybind188.Path = "FromUser";
            this.SendEmailReboot.ManagerSubjectCore = null;
            this.SendEmailReboot.ManagerTemplate = null;
            this.SendEmailReboot.Name = "SendEmailReboot";
            this.SendEmailReboot.Parameters = null;
            this.SendEmailReboot.SendForComponent = false;
            this.SendEmailReboot.SubjectCore = null;
            this.SendEmailReboot.Template = "Reboot";
            activitybind189.Name = "VMPSMasterWorkflow32";
            activitybind189.Path = "ToUser";
            this.SendEmailReboot.ToUserManager = null;
            activitybind190.Name = "VMPSMasterWorkflow32";
            activitybind190.Path = "VirtualMachine";
            this.SendEmailReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind188)));
            this.SendEmailReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind189)));
            this.SendEmailReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind190)));
            // 
            // SendReboot
            // 
            this.SendReboot.Name = "SendReboot";
            this.SendReboot.TaskType = "Reboot";
            this.SendReboot.UseProxyAgent = true;
            activitybind191.Name = "VMPSMasterWorkflow32";
            activitybind191.Path = "VirtualMachine";
            this.SendReboot.WorkflowName = "";
            this.SendReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind191)));
            // 
            // SetCreatingMachine
            // 
            this.SetCreatingMachine.Description = "Enter CreatingMachine State";
            this.SetCreatingMachine.Name = "SetCreatingMachine";
            this.SetCreatingMachine.TargetStateName = "WaitingToBuild";
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "AwaitingApproval";
            // 
            // sendInformationToUserDisposalStarted
            // 
            this.sendInformationToUserDisposalStarted.Description = "Sends the information to the user that the virtual machine is in the process of" +
                " being destroyed";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
