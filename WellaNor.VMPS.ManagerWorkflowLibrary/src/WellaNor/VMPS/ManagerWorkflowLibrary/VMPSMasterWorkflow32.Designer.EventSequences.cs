/*
 * Configures part of a VM state-machine workflow: it sets state targets, event names, rule
 * conditions and fault handlers, and nests activities into sequences. Most activities bind
 * VirtualMachine to the workflow's own property, so they all act on one shared machine.
 */
using WellaNor.VMPS.Workflow.Activities;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.Repository;
using WellaNor.VMPS.Service.Extensibility;
using WellaNor.Common.Enums;
using WellaNor.Common;
using WellaNor.VMPS.Model;
namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
    public sealed partial class VMPSMasterWorkflow32 : VirtualMachineStateWorkflow, IPrimaryWorkflow
    {
        /// <summary>
        /// The one-second delay durations are placeholders; InitializeTimeoutDuration handlers
        /// supply the real values at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponentPart3()
        {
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
            System.Workflow.ComponentModel.ActivityBind activitybind35 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind36 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind37 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind38 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind39 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind40 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind41 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind42 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference67 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference68 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference69 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference70 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference71 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference72 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference73 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind43 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind44 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind45 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind46 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind47 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind48 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind49 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind50 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind51 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind52 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference74 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference75 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference76 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference77 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference78 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference79 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference80 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind53 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind54 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind55 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind56 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind57 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind58 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind59 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind60 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference81 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind61 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind62 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind63 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind64 = new System.Workflow.ComponentModel.ActivityBind();
            //
            // callExternalWorkflowActivityPreOn
            //
            this.callExternalWorkflowActivityPreOn.Name = "callExternalWorkflowActivityPreOn";
            this.callExternalWorkflowActivityPreOn.PreventSubsequentActivities = false;
            activitybind23.Name = "VMPSMasterWorkflow32";
            activitybind23.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
            //
            // faultHandlersActivity5
            //
            this.faultHandlersActivity5.Name = "faultHandlersActivity5";
            //
            // SetTurningOff
            //
            this.SetTurningOff.Name = "SetTurningOff";
            this.SetTurningOff.TargetStateName = "TurningOff";
            //
            // TurnOff
            //
            this.TurnOff.EventData = null;
            this.TurnOff.EventName = "Turn Off";
            this.TurnOff.Name = "TurnOff";
            this.TurnOff.PreventSubsequentActivities = false;
            this.TurnOff.UserEvent = true;
            activitybind24.Name = "VMPSMasterWorkflow32";
            activitybind24.Path = "VirtualMachine";
            this.TurnOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
            //
            // SetOnFromOff
            //
            this.SetOnFromOff.Name = "SetOnFromOff";
            this.SetOnFromOff.TargetStateName = "On";
            //
            // ForceOn
            //
            this.ForceOn.Description = "Force to go to On state without sending TurnOn workitem";
            this.ForceOn.EventData = null;
            this.ForceOn.EventName = "ForceOn";
            this.ForceOn.Name = "ForceOn";
            this.ForceOn.PreventSubsequentActivities = false;
            this.ForceOn.UserEvent = false;
            activitybind25.Name = "VMPSMasterWorkflow32";
            activitybind25.Path = "VirtualMachine";
            this.ForceOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
            //
            // callExternalWorkflowActivityPostOff
            //
            this.callExternalWorkflowActivityPostOff.Description = "Calls the post-execution external workflows for the Off state";
            this.callExternalWorkflowActivityPostOff.Name = "callExternalWorkflowActivityPostOff";
            this.callExternalWorkflowActivityPostOff.PreventSubsequentActivities = false;
            activitybind26.Name = "VMPSMasterWorkflow32";
            activitybind26.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
            //
            // SetTurnOffTurningOff
            //
            this.SetTurnOffTurningOff.Name = "SetTurnOffTurningOff";
            this.SetTurnOffTurningOff.TargetStateName = "TurningOff";
            //
            // DoResetOff
            //
            this.DoResetOff.EventData = null;
            this.DoResetOff.EventName = "Turn Off";
            this.DoResetOff.Name = "DoResetOff";
            this.DoResetOff.PreventSubsequentActivities = false;
            this.DoResetOff.UserEvent = false;
            activitybind27.Name = "VMPSMasterWorkflow32";
            activitybind27.Path = "VirtualMachine";
            this.DoResetOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
            //
            // ifElseActivity16
            //
            this.ifElseActivity16.Activities.Add(this.ifElseBranchActivity20);
            this.ifElseActivity16.Name = "ifElseActivity16";
            //
            // callExternalWorkflowActivityPreOff
            //
            this.callExternalWorkflowActivityPreOff.Description = "Calls the pre-execution external workflows for the Off state";
            this.callExternalWorkflowActivityPreOff.Name = "callExternalWorkflowActivityPreOff";
            this.callExternalWorkflowActivityPreOff.PreventSubsequentActivities = false;
            activitybind28.Name = "VMPSMasterWorkflow32";
            activitybind28.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
            //
            // SetTurningOn
            //
            this.SetTurningOn.Name = "SetTurningOn";
            this.SetTurningOn.TargetStateName = "TurningOn";
            //
            // TurnOn
            //
            this.TurnOn.EventData = null;
            this.TurnOn.EventName = "Turn On";
            this.TurnOn.Name = "TurnOn";
            this.TurnOn.PreventSubsequentActivities = false;
            this.TurnOn.UserEvent = true;
            activitybind29.Name = "VMPSMasterWorkflow32";
            activitybind29.Path = "VirtualMachine";
            this.TurnOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
            //
            // callExternalWorkflowActivityPostRebooting
            //
            this.callExternalWorkflowActivityPostRebooting.Description = "Calls the post-execution external workflow for the Rebooting state";
            this.callExternalWorkflowActivityPostRebooting.Name = "callExternalWorkflowActivityPostRebooting";
            this.callExternalWorkflowActivityPostRebooting.PreventSubsequentActivities = false;
            activitybind30.Name = "VMPSMasterWorkflow32";
            activitybind30.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostRebooting.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
            //
            // RebootCompleteFaults
            //
            this.RebootCompleteFaults.Activities.Add(this.RebootCompleteFault);
            this.RebootCompleteFaults.Name = "RebootCompleteFaults";
            //
            // SetStateOnAfterReboot
            //
            this.SetStateOnAfterReboot.Name = "SetStateOnAfterReboot";
            this.SetStateOnAfterReboot.TargetStateName = "On";
            //
            // ReceiveRebootWorkItemResponse
            //
            this.ReceiveRebootWorkItemResponse.EventName = "ReceiveWorkItemResponse";
            this.ReceiveRebootWorkItemResponse.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveRebootWorkItemResponse.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveRebootWorkItemResponse.Name = "ReceiveRebootWorkItemResponse";
            activitybind31.Name = "VMPSMasterWorkflow32";
            activitybind31.Path = "VirtualMachine";
            this.ReceiveRebootWorkItemResponse.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind31)));
            //
            // SetOnFromTimeoutReboot
            //
            this.SetOnFromTimeoutReboot.Name = "SetOnFromTimeoutReboot";
            this.SetOnFromTimeoutReboot.TargetStateName = "On";
            //
            // LogTimeoutReboot
            //
            this.LogTimeoutReboot.Message = "Timeout on reboot";
            this.LogTimeoutReboot.Name = "LogTimeoutReboot";
            this.LogTimeoutReboot.type = WellaNor.Common.Enums.UserLogType.Information;
            activitybind32.Name = "VMPSMasterWorkflow32";
            activitybind32.Path = "VirtualMachine";
            this.LogTimeoutReboot.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
            //
            // DelayWorkItemReboot
            //
            this.DelayWorkItemReboot.Name = "DelayWorkItemReboot";
            this.DelayWorkItemReboot.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayWorkItemReboot.InitializeTimeoutDuration += new System.EventHandler(this.delayWorkItemReboot_InitializeTimeoutDuration);
            //
            // ifElseActivity10
            //
            this.ifElseActivity10.Activities.Add(this.ifElseBranchActivity14);
            this.ifElseActivity10.Name = "ifElseActivity10";
            //
            // callExternalWorkflowActivityPreRebooting
            //
            this.callExternalWorkflowActivityPreRebooting.Description = "Calls the pre-execution external workflows for the Rebooting state";
            this.callExternalWorkflowActivityPreRebooting.Name = "callExternalWorkflowActivityPreRebooting";
            this.callExternalWorkflowActivityPreRebooting.PreventSubsequentActivities = false;
            activitybind33.Name = "VMPSMasterWorkflow32";
            activitybind33.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreRebooting.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind33)));
            //
            // setStateFromLease_Off
            //
            this.setStateFromLease_Off.Name = "setStateFromLease_Off";
            this.setStateFromLease_Off.TargetStateName = "Off";
            //
            // setStateFromLease_On
            //
            this.setStateFromLease_On.Name = "setStateFromLease_On";
            this.setStateFromLease_On.TargetStateName = "On";
            //
            // ChangeLeaseOfComponents
            //
            this.ChangeLeaseOfComponents.Name = "ChangeLeaseOfComponents";
            this.ChangeLeaseOfComponents.TaskType = null;
            this.ChangeLeaseOfComponents.UseProxyAgent = true;
            activitybind34.Name = "VMPSMasterWorkflow32";
            activitybind34.Path = "VirtualMachine";
            this.ChangeLeaseOfComponents.WorkflowName = "AppServiceChangeLease";
            this.ChangeLeaseOfComponents.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind34)));
            //
            // ShouldApproveOrBuild
            //
            this.ShouldApproveOrBuild.Activities.Add(this.ApproveVirtualMachine);
            this.ShouldApproveOrBuild.Activities.Add(this.Build);
            this.ShouldApproveOrBuild.Name = "ShouldApproveOrBuild";
            //
            // SetRegisterState
            //
            this.SetRegisterState.Name = "SetRegisterState";
            this.SetRegisterState.TargetStateName = "RegisterMachine";
            //
            // DebugLogWorkflowUpgradeInProgress
            //
            this.DebugLogWorkflowUpgradeInProgress.Description = "Log debug entry that we are waiting for workflow to complete upgrade.";
            this.DebugLogWorkflowUpgradeInProgress.Name = "DebugLogWorkflowUpgradeInProgress";
            this.DebugLogWorkflowUpgradeInProgress.ExecuteCode += new System.EventHandler(this.LogUpgradePending);
            //
            // SetDisposeFaultToFinalise
            //
            this.SetDisposeFaultToFinalise.Name = "SetDisposeFaultToFinalise";
            this.SetDisposeFaultToFinalise.TargetStateName = "Finalized";
            //
            // SetFinalized
            //
            this.SetFinalized.Name = "SetFinalized";
            this.SetFinalized.TargetStateName = "Finalized";
            //
            // sendInformationToUserBeforeFinalize
            //
            this.sendInformationToUserBeforeFinalize.Description = "Sends the information to the user that the virtual machine has been destroyed";
            activitybind35.Name = "VMPSMasterWorkflow32";
            activitybind35.Path = "VirtualMachine.GroupID";
            this.sendInformationToUserBeforeFinalize.Message = "has been destroyed!";
            this.sendInformationToUserBeforeFinalize.MessageType = WellaNor.Common.Enums.UserLogType.Information;
            this.sendInformationToUserBeforeFinalize.Name = "sendInformationToUserBeforeFinalize";
            activitybind36.Name = "VMPSMasterWorkflow32";
            activitybind36.Path = "VirtualMachine.Owner";
            activitybind37.Name = "VMPSMasterWorkflow32";
            activitybind37.Path = "VirtualMachine.Name";
            this.sendInformationToUserBeforeFinalize.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind37)));
            this.sendInformationToUserBeforeFinalize.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind35)));
            this.sendInformationToUserBeforeFinalize.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind36)));
            //
            // StartCreateVM
            //
            this.StartCreateVM.Name = "StartCreateVM";
            this.StartCreateVM.TargetStateName = "BuildingMachine";
            //
            // RebuildVMFromTemplate
            //
            this.RebuildVMFromTemplate.Name = "RebuildVMFromTemplate";
            this.RebuildVMFromTemplate.ExecuteCode += new System.EventHandler(this.RebuildVMFromTemplate_Execute);
            //
            // ReprovisionCheckForDestroyEmailSend
            //
            this.ReprovisionCheckForDestroyEmailSend.Activities.Add(this.SendDestroyNotifications);
            this.ReprovisionCheckForDestroyEmailSend.Name = "ReprovisionCheckForDestroyEmailSend";
            //
            // sendDispose
            //
            this.sendDispose.Name = "sendDispose";
            this.sendDispose.TaskType = "DisposeVM";
            this.sendDispose.UseProxyAgent = true;
            activitybind38.Name = "VMPSMasterWorkflow32";
            activitybind38.Path = "WorkflowUpgrade";
            activitybind39.Name = "VMPSMasterWorkflow32";
            activitybind39.Path = "VirtualMachine";
            this.sendDispose.WorkflowName = "";
            this.sendDispose.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind39)));
            this.sendDispose.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.WorkflowUpgradeProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind38)));
            //
            // faultHandlerActivity1
            //
            this.faultHandlerActivity1.Activities.Add(this.setStateActivity3);
            this.faultHandlerActivity1.FaultType = typeof(System.Exception);
            this.faultHandlerActivity1.Name = "faultHandlerActivity1";
            //
            // ifElseBranchActivity7
            //
            this.ifElseBranchActivity7.Activities.Add(this.SendEmailMachineRegisterRequest);
            this.ifElseBranchActivity7.Activities.Add(this.sendRegisterVM);
            ruleconditionreference67.ConditionName = "RegisterMachineProceed";
            this.ifElseBranchActivity7.Condition = ruleconditionreference67;
            this.ifElseBranchActivity7.Name = "ifElseBranchActivity7";
            //
            // ifElseBranchActivity2
            //
            this.ifElseBranchActivity2.Activities.Add(this.LogStartCreatingMachineCodeActivity);
            this.ifElseBranchActivity2.Activities.Add(this.SendEmailMachineRequested);
            this.ifElseBranchActivity2.Activities.Add(this.SpawnProvisioningWorkflow);
            ruleconditionreference68.ConditionName = "PreBuildingMachineProceed";
            this.ifElseBranchActivity2.Condition = ruleconditionreference68;
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            //
            // ifElseBranchActivity9
            //
            this.ifElseBranchActivity9.Activities.Add(this.ifElseActivity20);
            ruleconditionreference69.ConditionName = "WaitingToBuildProceed";
            this.ifElseBranchActivity9.Condition = ruleconditionreference69;
            this.ifElseBranchActivity9.Name = "ifElseBranchActivity9";
            //
            // setStateActivity7
            //
            this.setStateActivity7.Name = "setStateActivity7";
            this.setStateActivity7.TargetStateName = "Disposing";
            //
            // setStateActivity6
            //
            this.setStateActivity6.Name = "setStateActivity6";
            this.setStateActivity6.TargetStateName = "WaitingToBuild";
            //
            // ifElseBranchActivity1
            //
            ruleconditionreference70.ConditionName = "AwaitingApprovalProceed";
            this.ifElseBranchActivity1.Condition = ruleconditionreference70;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            //
            // ifElseBranchActivity8
            //
            this.ifElseBranchActivity8.Activities.Add(this.SetUnprovisionMachineState);
            ruleconditionreference71.ConditionName = "PreDeactivateMachineProceed";
            this.ifElseBranchActivity8.Condition = ruleconditionreference71;
            this.ifElseBranchActivity8.Name = "ifElseBranchActivity8";
            //
            // ifElseBranchActivity31
            //
            this.ifElseBranchActivity31.Activities.Add(this.SetDisposingStateFromUnprovisionMachine);
            this.ifElseBranchActivity31.Name = "ifElseBranchActivity31";
            //
            // ifElseBranchActivity29
            //
            this.ifElseBranchActivity29.Activities.Add(this.SendUnregisterSccm);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsSccm);
            this.ifElseBranchActivity29.Condition = codecondition1;
            this.ifElseBranchActivity29.Name = "ifElseBranchActivity29";
            //
            // ifElseBranchActivity11
            //
            this.ifElseBranchActivity11.Activities.Add(this.UpdateInitiatorFlag);
            this.ifElseBranchActivity11.Activities.Add(this.SendEmailMachineActivated);
            this.ifElseBranchActivity11.Activities.Add(this.IfElseRegistrationComplete);
            ruleconditionreference72.ConditionName = "PreMachineActivatedProceed";
            this.ifElseBranchActivity11.Condition = ruleconditionreference72;
            this.ifElseBranchActivity11.Name = "ifElseBranchActivity11";
            //
            // codeActivityRecordBuildSuccess_NoStateTransition
            //
            this.codeActivityRecordBuildSuccess_NoStateTransition.Description = "Record the fact that we will not transition to MachineProvisioned state";
            this.codeActivityRecordBuildSuccess_NoStateTransition.Name = "codeActivityRecordBuildSuccess_NoStateTransition";
            this.codeActivityRecordBuildSuccess_NoStateTransition.ExecuteCode += new System.EventHandler(this.codeActivityRecordBuildSuccess_NoStateTransition_ExecuteCode);
            //
            // ifElseActivity23
            //
            this.ifElseActivity23.Activities.Add(this.ifElseBranchActivity30);
            this.ifElseActivity23.Activities.Add(this.ifElseBranchActivity32);
            this.ifElseActivity23.Name = "ifElseActivity23";
            //
            // codeActivityRecordBuildSuccessOccurrence
            //
            this.codeActivityRecordBuildSuccessOccurrence.Description = "Records the fact that the BuildSuccess event is being handled";
            this.codeActivityRecordBuildSuccessOccurrence.Name = "codeActivityRecordBuildSuccessOccurrence";
            this.codeActivityRecordBuildSuccessOccurrence.ExecuteCode += new System.EventHandler(this.codeActivityRecordBuildSuccessOccurrence_ExecuteCode);
            //
            // ifElseBranchActivity10
            //
            this.ifElseBranchActivity10.Activities.Add(this.LogMachineProvisioned);
            this.ifElseBranchActivity10.Activities.Add(this.ifElseActivity21);
            ruleconditionreference73.ConditionName = "PreMachineProvisionedProceed";
            this.ifElseBranchActivity10.Condition = ruleconditionreference73;
            this.ifElseBranchActivity10.Name = "ifElseBranchActivity10";
            //
            // ResetMachineBuildSuccess
            //
            this.ResetMachineBuildSuccess.Name = "ResetMachineBuildSuccess";
            this.ResetMachineBuildSuccess.ExecuteCode += new System.EventHandler(this.ResetBuildSuccess);
            //
            // ResetBuildSuccessEvent
            //
            this.ResetBuildSuccessEvent.Description = "Reset Build Success of Machine";
            this.ResetBuildSuccessEvent.EventData = null;
            this.ResetBuildSuccessEvent.EventName = "ResetBuildSuccess";
            this.ResetBuildSuccessEvent.Name = "ResetBuildSuccessEvent";
            this.ResetBuildSuccessEvent.PreventSubsequentActivities = false;
            this.ResetBuildSuccessEvent.UserEvent = false;
            activitybind40.Name = "VMPSMasterWorkflow32";
            activitybind40.Path = "VirtualMachine";
            this.ResetBuildSuccessEvent.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind40)));
            //
            // SetExpire
            //
            this.SetExpire.Name = "SetExpire";
            this.SetExpire.TargetStateName = "Expired";
            //
            // SendMachineExpiredEmail
            //
            this.SendMachineExpiredEmail.AttachLinks = true;
            this.SendMachineExpiredEmail.ConfigurationName = "LeaseExpired";
            this.SendMachineExpiredEmail.CustomMessage = null;
            this.SendMachineExpiredEmail.DisableManagerEmail = false;
            activitybind41.Name = "VMPSMasterWorkflow32";
            activitybind41.Path = "FromUser";
            this.SendMachineExpiredEmail.ManagerSubjectCore = null;
            this.SendMachineExpiredEmail.ManagerTemplate = null;
            this.SendMachineExpiredEmail.Name = "SendMachineExpiredEmail";
            this.SendMachineExpiredEmail.Parameters = null;
            this.SendMachineExpiredEmail.SendForComponent = false;
            this.SendMachineExpiredEmail.SubjectCore = null;
            this.SendMachineExpiredEmail.Template = "LeaseExpired";
            activitybind42.Name = "VMPSMasterWorkflow32";
            activitybind42.Path = "ToUser";
            this.SendMachineExpiredEmail.ToUserManager = null;
            activitybind62.Name = "VMPSMasterWorkflow32";
            activitybind62.Path = "VirtualMachine";
            this.SendMachineExpiredEmail.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind42)));
            this.SendMachineExpiredEmail.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind62)));
            this.SendMachineExpiredEmail.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind41)));
            //
            // ForceExpire
            //
            this.ForceExpire.EventData = null;
            this.ForceExpire.EventName = "ForceExpire";
            this.ForceExpire.Name = "ForceExpire";
            this.ForceExpire.PreventSubsequentActivities = false;
            this.ForceExpire.UserEvent = false;
            activitybind63.Name = "VMPSMasterWorkflow32";
            activitybind63.Path = "VirtualMachine";
            this.ForceExpire.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind63)));
            //
            // postExpired
            //
            this.postExpired.Activities.Add(this.callExternalWorkflowActivityPostExpired);
            this.postExpired.Name = "postExpired";
            //
            // preExpired
            //
            this.preExpired.Activities.Add(this.callExternalWorkflowActivityPreExpired);
            this.preExpired.Activities.Add(this.ifElseActivity19);
            this.preExpired.Name = "preExpired";
            //
            // TurnOffFromExpired
            //
            this.TurnOffFromExpired.Activities.Add(this.onTurnOnFromExpired);
            this.TurnOffFromExpired.Activities.Add(this.setStateActivity15);
            this.TurnOffFromExpired.Activities.Add(this.faultHandlersActivity14);
            this.TurnOffFromExpired.Name = "TurnOffFromExpired";
            //
            // OnActiveExpiredMachine
            //
            this.OnActiveExpiredMachine.Activities.Add(this.ActivateExpiredMachine);
            this.OnActiveExpiredMachine.Activities.Add(this.SetStaticIPsstateToAllocatedActivity);
            this.OnActiveExpiredMachine.Activities.Add(this.SetExpiredToTurningOn);
            this.OnActiveExpiredMachine.Activities.Add(this.faultHandlersActivity12);
            this.OnActiveExpiredMachine.Name = "OnActiveExpiredMachine";
            //
            // postInstallTools
            //
            this.postInstallTools.Activities.Add(this.callExternalWorkflowActivityPostInstallTools);
            this.postInstallTools.Name = "postInstallTools";
            //
            // TimeoutInstallTools
            //
            this.TimeoutInstallTools.Activities.Add(this.InstallToolsDelay);
            this.TimeoutInstallTools.Activities.Add(this.logMessageActivity1);
            this.TimeoutInstallTools.Activities.Add(this.setStateActivity17);
            this.TimeoutInstallTools.Activities.Add(this.faultHandlersActivity8);
            this.TimeoutInstallTools.Name = "TimeoutInstallTools";
            //
            // InstallToolsComplete
            //
            this.InstallToolsComplete.Activities.Add(this.receiveWorkItemResponseActivity3);
            this.InstallToolsComplete.Activities.Add(this.setStateOnFromInstallTools);
            this.InstallToolsComplete.Activities.Add(this.faultHandlersActivity1);
            this.InstallToolsComplete.Name = "InstallToolsComplete";
            //
            // StartInstallingTools
            //
            this.StartInstallingTools.Activities.Add(this.callExternalWorkflowActivityPreInstallTools);
            this.StartInstallingTools.Activities.Add(this.ifElseActivity17);
            this.StartInstallingTools.Name = "StartInstallingTools";
            //
            // postResetting
            //
            this.postResetting.Activities.Add(this.callExternalWorkflowActivityPostResetting);
            this.postResetting.Name = "postResetting";
            //
            // OnResetComplete
            //
            this.OnResetComplete.Activities.Add(this.ReceiveResetWorkItemResponse);
            this.OnResetComplete.Activities.Add(this.SetStateOnAfterReset);
            this.OnResetComplete.Activities.Add(this.ResetCompleteFaults);
            this.OnResetComplete.Name = "OnResetComplete";
            //
            // TimoutFromReset
            //
            this.TimoutFromReset.Activities.Add(this.DelayWorkItemReset);
            this.TimoutFromReset.Activities.Add(this.LogTimeoutReset);
            this.TimoutFromReset.Activities.Add(this.SetOnFromTimeoutReset);
            this.TimoutFromReset.Name = "TimoutFromReset";
            //
            // StartResetting
            //
            this.StartResetting.Activities.Add(this.callExternalWorkflowActivityPreResetting);
            this.StartResetting.Activities.Add(this.ifElseActivity9);
            this.StartResetting.Name = "StartResetting";
            //
            // postShuttingDown
            //
            this.postShuttingDown.Activities.Add(this.callExternalWorkflowActivityPostShuttingDown);
            this.postShuttingDown.Name = "postShuttingDown";
            //
            // OnShutdownComplete
            //
            this.OnShutdownComplete.Activities.Add(this.ReceiveShutdownWorkItemResponse);
            this.OnShutdownComplete.Activities.Add(this.SetStateOffAfterShutdown);
            this.OnShutdownComplete.Activities.Add(this.OnShutdownCompleteFaults);
            this.OnShutdownComplete.Name = "OnShutdownComplete";
            //
            // TimoutFromShutdown
            //
            this.TimoutFromShutdown.Activities.Add(this.DelayWorkItemShutdown);
            this.TimoutFromShutdown.Activities.Add(this.LogTimeoutShutdown);
            this.TimoutFromShutdown.Activities.Add(this.SetOffFromTimeoutShutdown);
            this.TimoutFromShutdown.Name = "TimoutFromShutdown";
            //
            // StartShuttingDown
            //
            this.StartShuttingDown.Activities.Add(this.callExternalWorkflowActivityPreShuttingDown);
            this.StartShuttingDown.Activities.Add(this.ifElseActivity13);
            this.StartShuttingDown.Name = "StartShuttingDown";
            //
            // postSuspending
            //
            this.postSuspending.Activities.Add(this.callExternalWorkflowActivityPostSuspending);
            this.postSuspending.Name = "postSuspending";
            //
            // OnSuspendComplete
            //
            this.OnSuspendComplete.Activities.Add(this.ReceiveSuspendWorkItemResponse);
            this.OnSuspendComplete.Activities.Add(this.SetStateOffAfterSuspend);
            this.OnSuspendComplete.Activities.Add(this.OnSuspendCompleteFaults);
            this.OnSuspendComplete.Name = "OnSuspendComplete";
            //
            // TimoutFromSuspend
            //
            this.TimoutFromSuspend.Activities.Add(this.DelayWorkItemSuspend);
            this.TimoutFromSuspend.Activities.Add(this.LogTimeoutSuspend);
            this.TimoutFromSuspend.Activities.Add(this.SetOffFromTimeoutSuspend);
            this.TimoutFromSuspend.Name = "TimoutFromSuspend";
            //
            // StartSuspending
            //
            this.StartSuspending.Activities.Add(this.callExternalWorkflowActivityPreSuspending);
            this.StartSuspending.Activities.Add(this.ifElseActivity14);
            this.StartSuspending.Name = "StartSuspending";
            //
            // postTurningOff
            //
            this.postTurningOff.Activities.Add(this.callExternalWorkflowActivityPostTurningOff);
            this.postTurningOff.Name = "postTurningOff";
            //
            // OnTurningOffComplete
            //
            this.OnTurningOffComplete.Activities.Add(this.ReceiveTurnOnComplete);
            this.OnTurningOffComplete.Activities.Add(this.SetTurnedOff);
            this.OnTurningOffComplete.Activities.Add(this.OnTurnOffFaults);
            this.OnTurningOffComplete.Name = "OnTurningOffComplete";
            //
            // TimoutFromPowerOff
            //
            this.TimoutFromPowerOff.Activities.Add(this.delayWorkItemPowerOff);
            this.TimoutFromPowerOff.Activities.Add(this.LogTimeoutPowerOff);
            this.TimoutFromPowerOff.Activities.Add(this.setOffFromTimeout);
            this.TimoutFromPowerOff.Activities.Add(this.faultHandlersActivity9);
            this.TimoutFromPowerOff.Name = "TimoutFromPowerOff";
            //
            // StartTurningOff
            //
            this.StartTurningOff.Activities.Add(this.callExternalWorkflowActivityPreTurningOff);
            this.StartTurningOff.Activities.Add(this.ifElseActivity15);
            this.StartTurningOff.Activities.Add(this.faultHandlersActivity10);
            this.StartTurningOff.Name = "StartTurningOff";
            //
            // postTurningOn
            //
            this.postTurningOn.Activities.Add(this.callExternalWorkflowActivityPostTurningOn);
            this.postTurningOn.Name = "postTurningOn";
            //
            // TimeoutPowerOn
            //
            this.TimeoutPowerOn.Activities.Add(this.delayPowerOn);
            this.TimeoutPowerOn.Activities.Add(this.TimeOutMessagePowerOn);
            this.TimeoutPowerOn.Activities.Add(this.setStateActivity2);
            this.TimeoutPowerOn.Activities.Add(this.faultHandlersActivity6);
            this.TimeoutPowerOn.Name = "TimeoutPowerOn";
            //
            // OnTurningOnComplete
            //
            this.OnTurningOnComplete.Activities.Add(this.ReceiveTurningOnComplete);
            this.OnTurningOnComplete.Activities.Add(this.SetTurnedOn);
            this.OnTurningOnComplete.Activities.Add(this.OnTurningOnFaults);
            this.OnTurningOnComplete.Name = "OnTurningOnComplete";
            //
            // StartTurningOn
            //
            this.StartTurningOn.Activities.Add(this.callExternalWorkflowActivityPreTurningOn);
            this.StartTurningOn.Activities.Add(this.ifElseActivity11);
            this.StartTurningOn.Name = "StartTurningOn";
            //
            // OnReset
            //
            this.OnReset.Activities.Add(this.Reset);
            this.OnReset.Activities.Add(this.SetResetting);
            this.OnReset.Name = "OnReset";
            //
            // OnReboot
            //
            this.OnReboot.Activities.Add(this.Reboot);
            this.OnReboot.Activities.Add(this.SetRebooting);
            this.OnReboot.Name = "OnReboot";
            //
            // OnSuspend
            //
            this.OnSuspend.Activities.Add(this.Suspend);
            this.OnSuspend.Activities.Add(this.SetSuspending);
            this.OnSuspend.Name = "OnSuspend";
            //
            // OnShutdown
            //
            this.OnShutdown.Activities.Add(this.Shutdown);
            this.OnShutdown.Activities.Add(this.SetShuttingDown);
            this.OnShutdown.Name = "OnShutdown";
            //
            // OnForceOff
            //
            this.OnForceOff.Activities.Add(this.ForceOff);
            this.OnForceOff.Activities.Add(this.SetOffFromOn);
            this.OnForceOff.Name = "OnForceOff";
            //
            // postOn
            //
            this.postOn.Activities.Add(this.callExternalWorkflowActivityPostOn);
            this.postOn.Name = "postOn";
            //
            // onInstallTools
            //
            this.onInstallTools.Activities.Add(this.InstallToolsEvent);
            this.onInstallTools.Activities.Add(this.setStateActivity21);
            this.onInstallTools.Name = "onInstallTools";
            //
            // OnResetOn
            //
            this.OnResetOn.Activities.Add(this.DoTurnOnAgain);
            this.OnResetOn.Activities.Add(this.SetTurnOnTurningOn);
            this.OnResetOn.Name = "OnResetOn";
            //
            // StartOn
            //
            this.StartOn.Activities.Add(this.callExternalWorkflowActivityPreOn);
            this.StartOn.Activities.Add(this.ifElseActivity12);
            this.StartOn.Name = "StartOn";
            //
            // OnTurnOff
            //
            this.OnTurnOff.Activities.Add(this.TurnOff);
            this.OnTurnOff.Activities.Add(this.SetTurningOff);
            this.OnTurnOff.Activities.Add(this.faultHandlersActivity5);
            this.OnTurnOff.Name = "OnTurnOff";
            //
            // OnForceOn
            //
            this.OnForceOn.Activities.Add(this.ForceOn);
            this.OnForceOn.Activities.Add(this.SetOnFromOff);
            this.OnForceOn.Name = "OnForceOn";
            //
            // postOff
            //
            this.postOff.Activities.Add(this.callExternalWorkflowActivityPostOff);
            this.postOff.Name = "postOff";
            //
            // OnResetOff
            //
            this.OnResetOff.Activities.Add(this.DoResetOff);
            this.OnResetOff.Activities.Add(this.SetTurnOffTurningOff);
            this.OnResetOff.Name = "OnResetOff";
            //
            // StartOff
            //
            this.StartOff.Activities.Add(this.callExternalWorkflowActivityPreOff);
            this.StartOff.Activities.Add(this.ifElseActivity16);
            this.StartOff.Name = "StartOff";
            //
            // OnTurnOn
            //
            this.OnTurnOn.Activities.Add(this.TurnOn);
            this.OnTurnOn.Activities.Add(this.SetTurningOn);
            this.OnTurnOn.Name = "OnTurnOn";
            //
            // setStateActivity5
            //
            this.setStateActivity5.Name = "setStateActivity5";
            this.setStateActivity5.TargetStateName = "Expired";
            //
            // ExpireVMDate
            //
            this.ExpireVMDate.Name = "ExpireVMDate";
            this.ExpireVMDate.ExecuteCode += new System.EventHandler(this.ExpireVMDate_Ex);
            //
            // ExpireMachineLease
            //
            this.ExpireMachineLease.EventData = null;
            this.ExpireMachineLease.EventName = "Expire";
            this.ExpireMachineLease.Name = "ExpireMachineLease";
            this.ExpireMachineLease.PreventSubsequentActivities = false;
            this.ExpireMachineLease.UserEvent = true;
            activitybind64.Name = "VMPSMasterWorkflow32";
            activitybind64.Path = "VirtualMachine";
            this.ExpireMachineLease.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind64)));
            //
            // SetDeactivateMachineStateOnReprovision
            //
            this.SetDeactivateMachineStateOnReprovision.Name = "SetDeactivateMachineStateOnReprovision";
            this.SetDeactivateMachineStateOnReprovision.TargetStateName = "DeactivateMachine";
            //
            // SetInitiatorFlag_reprovision
            //
            this.SetInitiatorFlag_reprovision.Name = "SetInitiatorFlag_reprovision";
            this.SetInitiatorFlag_reprovision.ExecuteCode += new System.EventHandler(this.SetInitiatorFlag_reprovision_Ex);
            //
            // SendEmailMachineReprovisionRequest
            //
            this.SendEmailMachineReprovisionRequest.AttachLinks = true;
            this.SendEmailMachineReprovisionRequest.ConfigurationName = "MachineReprovisionRequest";
            this.SendEmailMachineReprovisionRequest.CustomMessage = null;
            this.SendEmailMachineReprovisionRequest.Description = "Send an email to the user when a reprovision event occurs";
            this.SendEmailMachineReprovisionRequest.DisableManagerEmail = false;
            activitybind43.Name = "VMPSMasterWorkflow32";
            activitybind43.Path = "FromUser";
            this.SendEmailMachineReprovisionRequest.ManagerSubjectCore = null;
            this.SendEmailMachineReprovisionRequest.ManagerTemplate = null;
            this.SendEmailMachineReprovisionRequest.Name = "SendEmailMachineReprovisionRequest";
            this.SendEmailMachineReprovisionRequest.Parameters = null;
            this.SendEmailMachineReprovisionRequest.SendForComponent = false;
            this.SendEmailMachineReprovisionRequest.SubjectCore = null;
            this.SendEmailMachineReprovisionRequest.Template = "MachineReprovisionRequest";
            activitybind44.Name = "VMPSMasterWorkflow32";
            activitybind44.Path = "ToUser";
            this.SendEmailMachineReprovisionRequest.ToUserManager = null;
            activitybind45.Name = "VMPSMasterWorkflow32";
            activitybind45.Path = "VirtualMachine";
            this.SendEmailMachineReprovisionRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind43)));
            this.SendEmailMachineReprovisionRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind44)));
            this.SendEmailMachineReprovisionRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind45)));
            //
            // Reprovision
            //
            this.Reprovision.Description = "Reprovision Request";
            this.Reprovision.EventData = null;
            this.Reprovision.EventName = "Reprovision";
            this.Reprovision.Name = "Reprovision";
            this.Reprovision.PreventSubsequentActivities = false;
            this.Reprovision.UserEvent = true;
            activitybind46.Name = "VMPSMasterWorkflow32";
            activitybind46.Path = "VirtualMachine";
            this.Reprovision.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind46)));
            //
            // postRebooting
            //
            this.postRebooting.Activities.Add(this.callExternalWorkflowActivityPostRebooting);
            this.postRebooting.Name = "postRebooting";
            //
            // OnRebootComplete
            //
            this.OnRebootComplete.Activities.Add(this.ReceiveRebootWorkItemResponse);
            this.OnRebootComplete.Activities.Add(this.SetStateOnAfterReboot);
            this.OnRebootComplete.Activities.Add(this.RebootCompleteFaults);
            this.OnRebootComplete.Name = "OnRebootComplete";
            //
            // TimoutFromReboot
            //
            this.TimoutFromReboot.Activities.Add(this.DelayWorkItemReboot);
            this.TimoutFromReboot.Activities.Add(this.LogTimeoutReboot);
            this.TimoutFromReboot.Activities.Add(this.SetOnFromTimeoutReboot);
            this.TimoutFromReboot.Name = "TimoutFromReboot";
            //
            // StartRebooting
            //
            this.StartRebooting.Activities.Add(this.callExternalWorkflowActivityPreRebooting);
            this.StartRebooting.Activities.Add(this.ifElseActivity10);
            this.StartRebooting.Name = "StartRebooting";
            //
            // OffState
            //
            this.OffState.Activities.Add(this.setStateFromLease_Off);
            this.OffState.Name = "OffState";
            //
            // OnState
            //
            this.OnState.Activities.Add(this.setStateFromLease_On);
            ruleconditionreference74.ConditionName = "CheckVirtualMachineOnState";
            this.OnState.Condition = ruleconditionreference74;
            this.OnState.Name = "OnState";
            //
            // ifElseBranchActivity28
            //
            this.ifElseBranchActivity28.Activities.Add(this.ChangeLeaseOfComponents);
            ruleconditionreference75.ConditionName = "IsAppServiceMaster";
            this.ifElseBranchActivity28.Condition = ruleconditionreference75;
            this.ifElseBranchActivity28.Name = "ifElseBranchActivity28";
            ruleconditionreference76.ConditionName = "PreRequestedProceed";
            this.ifElseBranchActivity22.Condition = ruleconditionreference76;
            this.ifElseBranchActivity22.Name = "ifElseBranchActivity22";
            //
            // ElseCreateStartSubWorkflow
            //
            this.ElseCreateStartSubWorkflow.Activities.Add(this.ShouldApproveOrBuild);
            this.ElseCreateStartSubWorkflow.Description = "Else execute this branch to run create/clone in child workflow";
            this.ElseCreateStartSubWorkflow.Name = "ElseCreateStartSubWorkflow";
            //
            // ElseIfRegister
            //
            this.ElseIfRegister.Activities.Add(this.SetRegisterState);
            ruleconditionreference77.ConditionName = "RegisterRequest";
            this.ElseIfRegister.Condition = ruleconditionreference77;
            this.ElseIfRegister.Description = "Else if register machine execute this branch";
            this.ElseIfRegister.Name = "ElseIfRegister";
            //
            // IfWorkflowUpgrade
            //
            this.IfWorkflowUpgrade.Activities.Add(this.DebugLogWorkflowUpgradeInProgress);
            ruleconditionreference78.ConditionName = "IsWorkflowUpgrade";
            this.IfWorkflowUpgrade.Condition = ruleconditionreference78;
            this.IfWorkflowUpgrade.Description = "If workflow is being upgraded then stop and don\'t do anything else - upgrade rou" +
    "tine will eventually set correct workflow state explcicitly";
            this.IfWorkflowUpgrade.Name = "IfWorkflowUpgrade";
            //
            // DisposeFault
            //
            this.DisposeFault.Activities.Add(this.SetDisposeFaultToFinalise);
            this.DisposeFault.FaultType = typeof(System.Exception);
            this.DisposeFault.Name = "DisposeFault";
            //
            // doFinalize
            //
            this.doFinalize.Activities.Add(this.sendInformationToUserBeforeFinalize);
            this.doFinalize.Activities.Add(this.SetFinalized);
            this.doFinalize.Name = "doFinalize";
            //
            // doReprovision
            //
            this.doReprovision.Activities.Add(this.RebuildVMFromTemplate);
            this.doReprovision.Activities.Add(this.StartCreateVM);
            ruleconditionreference79.ConditionName = "ReprovisionRequest";
            this.doReprovision.Condition = ruleconditionreference79;
            this.doReprovision.Name = "doReprovision";
            //
            // ifElseBranchActivity12
            //
            this.ifElseBranchActivity12.Activities.Add(this.sendDispose);
            this.ifElseBranchActivity12.Activities.Add(this.ReprovisionCheckForDestroyEmailSend);
            ruleconditionreference80.ConditionName = "PreDisposingProceed";
            this.ifElseBranchActivity12.Condition = ruleconditionreference80;
            this.ifElseBranchActivity12.Name = "ifElseBranchActivity12";
            //
            // callExternalWorkflowActivityPostRegisterMachine
            //
            this.callExternalWorkflowActivityPostRegisterMachine.Description = "Calls the post-execution external workflows for the RegisterMachine state";
            this.callExternalWorkflowActivityPostRegisterMachine.Name = "callExternalWorkflowActivityPostRegisterMachine";
            this.callExternalWorkflowActivityPostRegisterMachine.PreventSubsequentActivities = false;
            activitybind47.Name = "VMPSMasterWorkflow32";
            activitybind47.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostRegisterMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind47)));
            //
            // setStateActivity4
            //
            this.setStateActivity4.Name = "setStateActivity4";
            this.setStateActivity4.TargetStateName = "Finalized";
            //
            // LogTimeOutRegister
            //
            this.LogTimeOutRegister.Message = "Timeout when registering - deleting VM from VMPS";
            this.LogTimeOutRegister.Name = "LogTimeOutRegister";
            this.LogTimeOutRegister.type = WellaNor.Common.Enums.UserLogType.Warning;
            activitybind48.Name = "VMPSMasterWorkflow32";
            activitybind48.Path = "VirtualMachine";
            this.LogTimeOutRegister.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind48)));
            //
            // RegisterDelayTimeout
            //
            this.RegisterDelayTimeout.Name = "RegisterDelayTimeout";
            this.RegisterDelayTimeout.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.RegisterDelayTimeout.InitializeTimeoutDuration += new System.EventHandler(this.RegisterDelayTimeout_InitializeTimeoutDuration);
            //
            // faultHandlersActivity2
            //
            this.faultHandlersActivity2.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity2.Name = "faultHandlersActivity2";
            //
            // SetturningonState
            //
            this.SetturningonState.Name = "SetturningonState";
            this.SetturningonState.TargetStateName = "MachineProvisioned";
            //
            // receiveWorkItemResponseActivity1
            //
            this.receiveWorkItemResponseActivity1.EventName = "ReceiveWorkItemResponse";
            this.receiveWorkItemResponseActivity1.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.receiveWorkItemResponseActivity1.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.receiveWorkItemResponseActivity1.Name = "receiveWorkItemResponseActivity1";
            activitybind49.Name = "VMPSMasterWorkflow32";
            activitybind49.Path = "VirtualMachine";
            this.receiveWorkItemResponseActivity1.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind49)));
            //
            // ifElseActivity3
            //
            this.ifElseActivity3.Activities.Add(this.ifElseBranchActivity7);
            this.ifElseActivity3.Name = "ifElseActivity3";
            //
            // callExternalWorkflowActivityRegisterMachine
            //
            this.callExternalWorkflowActivityRegisterMachine.Description = "Calls the pre-execution external workflows for the RegisterMachine state";
            this.callExternalWorkflowActivityRegisterMachine.Name = "callExternalWorkflowActivityRegisterMachine";
            this.callExternalWorkflowActivityRegisterMachine.PreventSubsequentActivities = false;
            activitybind50.Name = "VMPSMasterWorkflow32";
            activitybind50.Path = "VirtualMachine";
            this.callExternalWorkflowActivityRegisterMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind50)));
            //
            // callExternalWorkflowActivityPostBuildingMachine
            //
            this.callExternalWorkflowActivityPostBuildingMachine.Description = "Calls the post-execution external workflows for the BuildingMachine state";
            this.callExternalWorkflowActivityPostBuildingMachine.Name = "callExternalWorkflowActivityPostBuildingMachine";
            this.callExternalWorkflowActivityPostBuildingMachine.PreventSubsequentActivities = false;
            activitybind51.Name = "VMPSMasterWorkflow32";
            activitybind51.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostBuildingMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind51)));
            //
            // faultHandlersActivity15
            //
            this.faultHandlersActivity15.Name = "faultHandlersActivity15";
            //
            // ifElseActivity2
            //
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity2.Name = "ifElseActivity2";
            //
            // callExternalWorkflowActivityPreBuildingMachine
            //
            this.callExternalWorkflowActivityPreBuildingMachine.Description = "Calls the pre-execution external workflows for the BuildingMachine state";
            this.callExternalWorkflowActivityPreBuildingMachine.Name = "callExternalWorkflowActivityPreBuildingMachine";
            this.callExternalWorkflowActivityPreBuildingMachine.PreventSubsequentActivities = false;
            activitybind52.Name = "VMPSMasterWorkflow32";
            activitybind52.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreBuildingMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind52)));
            //
            // callExternalWorkflowActivityPostWaitingToBuild
            //
            this.callExternalWorkflowActivityPostWaitingToBuild.Description = "Calls the post-execution external workflows for the WaitingToBuild state";
            this.callExternalWorkflowActivityPostWaitingToBuild.Name = "callExternalWorkflowActivityPostWaitingToBuild";
            this.callExternalWorkflowActivityPostWaitingToBuild.PreventSubsequentActivities = false;
            activitybind53.Name = "VMPSMasterWorkflow32";
            activitybind53.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostWaitingToBuild.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind53)));
            //
            // ifElseActivity5
            //
            this.ifElseActivity5.Activities.Add(this.ifElseBranchActivity9);
            this.ifElseActivity5.Name = "ifElseActivity5";
            //
            // callExternalWorkflowActivityPreWaitingToBuild
            //
            this.callExternalWorkflowActivityPreWaitingToBuild.Description = "Calls the pre-execution external workflows for the WaitingToBuild state";
            this.callExternalWorkflowActivityPreWaitingToBuild.Name = "callExternalWorkflowActivityPreWaitingToBuild";
            this.callExternalWorkflowActivityPreWaitingToBuild.PreventSubsequentActivities = false;
            activitybind54.Name = "VMPSMasterWorkflow32";
            activitybind54.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreWaitingToBuild.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind54)));
            //
            // RequestFailed
            //
            this.RequestFailed.Activities.Add(this.setStateActivity7);
            this.RequestFailed.Name = "RequestFailed";
            //
            // RequestApproved
            //
            this.RequestApproved.Activities.Add(this.setStateActivity6);
            ruleconditionreference81.ConditionName = "ApprovalResultStatus";
            this.RequestApproved.Condition = ruleconditionreference81;
            this.RequestApproved.Name = "RequestApproved";
            //
            // callExternalWorkflowActivityPostAwaitingApproval
            //
            this.callExternalWorkflowActivityPostAwaitingApproval.Description = "Calls the post-execution external workflows for the AwaitingApproval state";
            this.callExternalWorkflowActivityPostAwaitingApproval.Name = "callExternalWorkflowActivityPostAwaitingApproval";
            this.callExternalWorkflowActivityPostAwaitingApproval.PreventSubsequentActivities = false;
            activitybind55.Name = "VMPSMasterWorkflow32";
            activitybind55.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostAwaitingApproval.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind55)));
            //
            // ifElseActivity1
            //
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Name = "ifElseActivity1";
            //
            // callExternalorkflowActivityPreAwaitingApproval
            //
            this.callExternalorkflowActivityPreAwaitingApproval.Description = "Calls the pre-execution external workflows for the AwaitingApproval state";
            this.callExternalorkflowActivityPreAwaitingApproval.Name = "callExternalorkflowActivityPreAwaitingApproval";
            this.callExternalorkflowActivityPreAwaitingApproval.PreventSubsequentActivities = false;
            activitybind56.Name = "VMPSMasterWorkflow32";
            activitybind56.Path = "VirtualMachine";
            this.callExternalorkflowActivityPreAwaitingApproval.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind56)));
            //
            // callExternalWorkflowActivityPostDeactivateMachine
            //
            this.callExternalWorkflowActivityPostDeactivateMachine.Description = "Calls the post-execution external workflows for the DeactivateMachine state";
            this.callExternalWorkflowActivityPostDeactivateMachine.Name = "callExternalWorkflowActivityPostDeactivateMachine";
            this.callExternalWorkflowActivityPostDeactivateMachine.PreventSubsequentActivities = false;
            activitybind57.Name = "VMPSMasterWorkflow32";
            activitybind57.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostDeactivateMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind57)));
            //
            // ifElseActivity4
            //
            this.ifElseActivity4.Activities.Add(this.ifElseBranchActivity8);
            this.ifElseActivity4.Name = "ifElseActivity4";
            //
            // callExternalWorkflowActivityPreDeactivateMachine
            //
            this.callExternalWorkflowActivityPreDeactivateMachine.Description = "Calls the pre-execution external workflows for the DeactivateMachine state";
            this.callExternalWorkflowActivityPreDeactivateMachine.Name = "callExternalWorkflowActivityPreDeactivateMachine";
            this.callExternalWorkflowActivityPreDeactivateMachine.PreventSubsequentActivities = false;
            activitybind58.Name = "VMPSMasterWorkflow32";
            activitybind58.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreDeactivateMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind58)));
            //
            // callExternalWorkflowActivityPostUnprovisionMachine
            //
            this.callExternalWorkflowActivityPostUnprovisionMachine.Description = "Calls the post-execution external workflows for the UnprovisionMachine state";
            this.callExternalWorkflowActivityPostUnprovisionMachine.Name = "callExternalWorkflowActivityPostUnprovisionMachine";
            this.callExternalWorkflowActivityPostUnprovisionMachine.PreventSubsequentActivities = false;
            activitybind59.Name = "VMPSMasterWorkflow32";
            activitybind59.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostUnprovisionMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind59)));
            //
            // ifElseActivity25
            //
            this.ifElseActivity25.Activities.Add(this.ifElseBranchActivity29);
            this.ifElseActivity25.Activities.Add(this.ifElseBranchActivity31);
            this.ifElseActivity25.Name = "ifElseActivity25";
            //
            // callExternalWorkflowActivityPreUnprovisionMachine
            //
            this.callExternalWorkflowActivityPreUnprovisionMachine.Description = "Calls the pre-execution external workflows for the UnprovisionMachine state";
            this.callExternalWorkflowActivityPreUnprovisionMachine.Name = "callExternalWorkflowActivityPreUnprovisionMachine";
            this.callExternalWorkflowActivityPreUnprovisionMachine.PreventSubsequentActivities = false;
            activitybind60.Name = "VMPSMasterWorkflow32";
            activitybind60.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPreUnprovisionMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind60)));
            //
            // callExternalWorkflowActivityPostMachineActivated
            //
            this.callExternalWorkflowActivityPostMachineActivated.Description = "Calls the post-execution external workflows for the MachineActivated state";
            this.callExternalWorkflowActivityPostMachineActivated.Name = "callExternalWorkflowActivityPostMachineActivated";
            this.callExternalWorkflowActivityPostMachineActivated.PreventSubsequentActivities = false;
            activitybind61.Name = "VMPSMasterWorkflow32";
            activitybind61.Path = "VirtualMachine";
            this.callExternalWorkflowActivityPostMachineActivated.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind61)));
            //
            // ifElseActivity7
            //
            this.ifElseActivity7.Activities.Add(this.ifElseBranchActivity11);
            this.ifElseActivity7.Name = "ifElseActivity7";
            //
            // callExternalWorkflowActivityPreMachineActivated
            //
            this.callExternalWorkflowActivityPreMachineActivated.Description = "Calls the pre-execution external workflows for the MachineActivated state";
            this.callExternalWorkflowActivityPreMachineActivated.Name = "callExternalWorkflowActivityPreMachineActivated";
            this.callExternalWorkflowActivityPreMachineActivated.PreventSubsequentActivities = false;
        }
    }
}
