/*
 * Builds part of a Windows Workflow state machine for a virtual machine: power, reset, suspend,
 * shutdown, install-tools and disposal steps get pre/post external-workflow calls, rule- or
 * code-guarded branches, fault handlers and delays.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Diagnostics;
using System.IO;

using WellaNor.VMPS.Model;
using WellaNor.Common;
using WellaNor.Common.Enums;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Service.Workflow;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Service;

namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
    public sealed partial class VMPSMasterWorkflow32 : VirtualMachineStateWorkflow, WellaNor.VMPS.Service.Extensibility.IPrimaryWorkflow
    {
        /// <summary>
        /// Each ActivityBind resolves its Path against this workflow at run time, so renaming a
        /// bound property such as VirtualMachine or ToUser breaks binding; each one-second delay
        /// has an InitializeTimeoutDuration handler that may replace it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponentPart2()
        {
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.CodeCondition codecondition2 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.ComponentModel.ActivityBind activitybind7 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference4 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference5 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference6 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference7 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference8 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference9 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference10 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference11 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference12 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference13 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.CodeCondition codecondition3 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.CodeCondition codecondition4 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.ComponentModel.ActivityBind activitybind8 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind17 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind18 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition5 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.ComponentModel.ActivityBind activitybind19 = new System.Workflow.ComponentModel.ActivityBind();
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
            System.Workflow.ComponentModel.ActivityBind activitybind35 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind36 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind37 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind38 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind39 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind40 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind41 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind42 = new System.Workflow.ComponentModel.ActivityBind();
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
            System.Workflow.ComponentModel.ActivityBind activitybind53 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind54 = new System.Workflow.ComponentModel.ActivityBind();
            // 
            // activitybind1
            // 
            activitybind1.Name = "VMPSMasterWorkflow32";
            activitybind1.Path = "VirtualMachine.GroupID";
            // 
            // sendInformationToUserDisposalStarted
            // 
            this.sendInformationToUserDisposalStarted.Message = "is being destroyed...";
            this.sendInformationToUserDisposalStarted.MessageType = WellaNor.Common.Enums.UserLogType.Application;
            this.sendInformationToUserDisposalStarted.Name = "sendInformationToUserDisposalStarted";
            // 
            // activitybind2
            // 
            activitybind2.Name = "VMPSMasterWorkflow32";
            activitybind2.Path = "VirtualMachine.Owner";
            // 
            // activitybind3
            // 
            activitybind3.Name = "VMPSMasterWorkflow32";
            activitybind3.Path = "VirtualMachine.Name";
            // 
            // sendInformationToUserDisposalStarted
            // 
            this.sendInformationToUserDisposalStarted.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind3);
            this.sendInformationToUserDisposalStarted.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind1);
            this.sendInformationToUserDisposalStarted.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind2);
            // 
            // UpdateSentEmailProperty
            // 
            this.UpdateSentEmailProperty.Name = "UpdateSentEmailProperty";
            this.UpdateSentEmailProperty.ExecuteCode += new System.EventHandler(this.UpdateSentDestroyEmailProperty_Execute);
            // 
            // SendEmailMachineDisposed
            // 
            this.SendEmailMachineDisposed.AttachLinks = false;
            this.SendEmailMachineDisposed.ConfigurationName = "MachineDisposed";
            this.SendEmailMachineDisposed.CustomMessage = null;
            this.SendEmailMachineDisposed.Description = "Send an Email to User when machine has been deleted";
            this.SendEmailMachineDisposed.DisableManagerEmail = false;
            // 
            // activitybind4
            // 
            activitybind4.Name = "VMPSMasterWorkflow32";
            activitybind4.Path = "FromUser";
            // 
            // SendEmailMachineDisposed
            // 
            this.SendEmailMachineDisposed.ManagerSubjectCore = null;
            this.SendEmailMachineDisposed.ManagerTemplate = null;
            this.SendEmailMachineDisposed.Name = "SendEmailMachineDisposed";
            this.SendEmailMachineDisposed.Parameters = null;
            this.SendEmailMachineDisposed.SendForComponent = false;
            this.SendEmailMachineDisposed.SubjectCore = null;
            this.SendEmailMachineDisposed.Template = "MachineDisposed";
            // 
            // activitybind5
            // 
            activitybind5.Name = "VMPSMasterWorkflow32";
            activitybind5.Path = "ToUser";
            // 
            // SendEmailMachineDisposed
            // 
            this.SendEmailMachineDisposed.ToUserManager = null;
            // 
            // activitybind6
            // 
            activitybind6.Name = "VMPSMasterWorkflow32";
            activitybind6.Path = "VirtualMachine";
            // 
            // SendEmailMachineDisposed
            // 
            this.SendEmailMachineDisposed.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, activitybind4);
            this.SendEmailMachineDisposed.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, activitybind5);
            this.SendEmailMachineDisposed.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, activitybind6);
            // 
            // ifElseBranchActivity25
            // 
            this.ifElseBranchActivity25.Activities.Add(this.setStateActivity8);
            ruleconditionreference1.ConditionName = "IsNotAppService";
            this.ifElseBranchActivity25.Condition = ruleconditionreference1;
            this.ifElseBranchActivity25.Name = "ifElseBranchActivity25";
            // 
            // ifElseBranchActivity24
            // 
            this.ifElseBranchActivity24.Activities.Add(this.AppServiceWaitComponents);
            ruleconditionreference2.ConditionName = "IsAppServiceMaster";
            this.ifElseBranchActivity24.Condition = ruleconditionreference2;
            this.ifElseBranchActivity24.Name = "ifElseBranchActivity24";
            // 
            // ElseCreationComplete
            // 
            this.ElseCreationComplete.Activities.Add(this.DelayPowerOnEventAfterBuild);
            this.ElseCreationComplete.Activities.Add(this.TurnOnState);
            this.ElseCreationComplete.Description = "Execute this branch if this VM was not registered with VRM, but was created";
            this.ElseCreationComplete.Name = "ElseCreationComplete";
            // 
            // IfRegistrationCompleteAndVmIsOff
            // 
            this.IfRegistrationCompleteAndVmIsOff.Activities.Add(this.SetOffState);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsRegisteredAndOff);
            this.IfRegistrationCompleteAndVmIsOff.Condition = codecondition1;
            this.IfRegistrationCompleteAndVmIsOff.Description = "Check if VM is just registered with VRM and its state is Off";
            this.IfRegistrationCompleteAndVmIsOff.Name = "IfRegistrationCompleteAndVmIsOff";
            // 
            // IfRegistrationCompleteAndVmIsOn
            // 
            this.IfRegistrationCompleteAndVmIsOn.Activities.Add(this.SetOnState);
            codecondition2.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsRegisteredAndOn);
            this.IfRegistrationCompleteAndVmIsOn.Condition = codecondition2;
            this.IfRegistrationCompleteAndVmIsOn.Description = "Check if VM is just registered with VRM and its state is On";
            this.IfRegistrationCompleteAndVmIsOn.Name = "IfRegistrationCompleteAndVmIsOn";
            // 
            // setState_Provisioned
            // 
            this.setState_Provisioned.Name = "setState_Provisioned";
            this.setState_Provisioned.TargetStateName = "MachineProvisioned";
            // 
            // VCNSAssignNetworkSettings
            // 
            this.VCNSAssignNetworkSettings.Name = "VCNSAssignNetworkSettings";
            this.VCNSAssignNetworkSettings.TaskType = null;
            this.VCNSAssignNetworkSettings.UseProxyAgent = true;
            // 
            // activitybind7
            // 
            activitybind7.Name = "VMPSMasterWorkflow32";
            activitybind7.Path = "VirtualMachine";
            // 
            // VCNSAssignNetworkSettings
            // 
            this.VCNSAssignNetworkSettings.WorkflowName = "VCNSAssignNetworkSettings";
            this.VCNSAssignNetworkSettings.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind7);
            // 
            // ifElseBranchActivity27
            // 
            this.ifElseBranchActivity27.Activities.Add(this.SetMachineActivatedState);
            this.ifElseBranchActivity27.Name = "ifElseBranchActivity27";
            // 
            // ifElseBranchActivity26
            // 
            this.ifElseBranchActivity26.Activities.Add(this.AppServiceWaitForComponents);
            ruleconditionreference3.ConditionName = "IsAppServiceMaster";
            this.ifElseBranchActivity26.Condition = ruleconditionreference3;
            this.ifElseBranchActivity26.Name = "ifElseBranchActivity26";
            // 
            // ifElseBranchActivity23
            // 
            ruleconditionreference4.ConditionName = "PreExpiredProceed";
            this.ifElseBranchActivity23.Condition = ruleconditionreference4;
            this.ifElseBranchActivity23.Name = "ifElseBranchActivity23";
            // 
            // faultHandlerActivity6
            // 
            this.faultHandlerActivity6.Activities.Add(this.setStateActivity10);
            this.faultHandlerActivity6.FaultType = typeof(System.Exception);
            this.faultHandlerActivity6.Name = "faultHandlerActivity6";
            // 
            // faultHandlerActivity5
            // 
            this.faultHandlerActivity5.Activities.Add(this.setStateActivity9);
            this.faultHandlerActivity5.FaultType = typeof(System.Exception);
            this.faultHandlerActivity5.Name = "faultHandlerActivity5";
            // 
            // faultHandlerActivity4
            // 
            this.faultHandlerActivity4.Activities.Add(this.setStateActivity19);
            this.faultHandlerActivity4.FaultType = typeof(WellaNor.Common.WorkItems.WorkItemResponseException);
            this.faultHandlerActivity4.Name = "faultHandlerActivity4";
            // 
            // ifElseBranchActivity21
            // 
            this.ifElseBranchActivity21.Activities.Add(this.sendWorkItemInstallTools);
            ruleconditionreference5.ConditionName = "PreInstallToolsProceed";
            this.ifElseBranchActivity21.Condition = ruleconditionreference5;
            this.ifElseBranchActivity21.Name = "ifElseBranchActivity21";
            // 
            // ResetCompleteFault
            // 
            this.ResetCompleteFault.Activities.Add(this.SetStateOnAfterResetFailure);
            this.ResetCompleteFault.FaultType = typeof(System.Exception);
            this.ResetCompleteFault.Name = "ResetCompleteFault";
            // 
            // ifElseBranchActivity13
            // 
            this.ifElseBranchActivity13.Activities.Add(this.SendReset);
            this.ifElseBranchActivity13.Activities.Add(this.SendEmailReset);
            ruleconditionreference6.ConditionName = "PreResettingProceed";
            this.ifElseBranchActivity13.Condition = ruleconditionreference6;
            this.ifElseBranchActivity13.Name = "ifElseBranchActivity13";
            // 
            // OnShutdownCompleteFault
            // 
            this.OnShutdownCompleteFault.Activities.Add(this.SetStateOnAfterShutdownFailure);
            this.OnShutdownCompleteFault.FaultType = typeof(System.Exception);
            this.OnShutdownCompleteFault.Name = "OnShutdownCompleteFault";
            // 
            // ifElseBranchActivity17
            // 
            this.ifElseBranchActivity17.Activities.Add(this.SendShutdown);
            this.ifElseBranchActivity17.Activities.Add(this.SendEmailShutdown);
            ruleconditionreference7.ConditionName = "PreShuttingDownProceed";
            this.ifElseBranchActivity17.Condition = ruleconditionreference7;
            this.ifElseBranchActivity17.Name = "ifElseBranchActivity17";
            // 
            // OnSuspendCompleteFault
            // 
            this.OnSuspendCompleteFault.Activities.Add(this.SetStateOnAfterSuspendFailure);
            this.OnSuspendCompleteFault.FaultType = typeof(System.Exception);
            this.OnSuspendCompleteFault.Name = "OnSuspendCompleteFault";
            // 
            // ifElseBranchActivity18
            // 
            this.ifElseBranchActivity18.Activities.Add(this.sendSuspend);
            this.ifElseBranchActivity18.Activities.Add(this.SendEmailSuspend);
            ruleconditionreference8.ConditionName = "PreSuspendingProceed";
            this.ifElseBranchActivity18.Condition = ruleconditionreference8;
            this.ifElseBranchActivity18.Name = "ifElseBranchActivity18";
            // 
            // OnTurnOffFault
            // 
            this.OnTurnOffFault.Activities.Add(this.IfVirtualMachineExpired);
            this.OnTurnOffFault.FaultType = typeof(System.Exception);
            this.OnTurnOffFault.Name = "OnTurnOffFault";
            // 
            // faultHandlersActivity3
            // 
            this.faultHandlersActivity3.Name = "faultHandlersActivity3";
            // 
            // ifElseBranchActivity19
            // 
            this.ifElseBranchActivity19.Activities.Add(this.SendPowerOff);
            this.ifElseBranchActivity19.Activities.Add(this.SendEmailPowerOff);
            ruleconditionreference9.ConditionName = "PreTurningOffProceed";
            this.ifElseBranchActivity19.Condition = ruleconditionreference9;
            this.ifElseBranchActivity19.Name = "ifElseBranchActivity19";
            // 
            // OnTurningOnFault
            // 
            this.OnTurningOnFault.Activities.Add(this.OnTurningOnFaultSetOff);
            this.OnTurningOnFault.FaultType = typeof(System.Exception);
            this.OnTurningOnFault.Name = "OnTurningOnFault";
            // 
            // ifElseBranchActivity15
            // 
            this.ifElseBranchActivity15.Activities.Add(this.checkPowerOnInfo);
            this.ifElseBranchActivity15.Activities.Add(this.checkPowerOnStatus);
            ruleconditionreference10.ConditionName = "PreTurningOnProceed";
            this.ifElseBranchActivity15.Condition = ruleconditionreference10;
            this.ifElseBranchActivity15.Name = "ifElseBranchActivity15";
            // 
            // ifElseBranchActivity16
            // 
            this.ifElseBranchActivity16.Activities.Add(this.SetVMRunningOn);
            ruleconditionreference11.ConditionName = "PreOnProceed";
            this.ifElseBranchActivity16.Condition = ruleconditionreference11;
            this.ifElseBranchActivity16.Name = "ifElseBranchActivity16";
            // 
            // ifElseBranchActivity20
            // 
            this.ifElseBranchActivity20.Activities.Add(this.SetVMRunningOff);
            ruleconditionreference12.ConditionName = "PreOffProceed";
            this.ifElseBranchActivity20.Condition = ruleconditionreference12;
            this.ifElseBranchActivity20.Name = "ifElseBranchActivity20";
            // 
            // RebootCompleteFault
            // 
            this.RebootCompleteFault.Activities.Add(this.SetStateOnAfterRebootFailure);
            this.RebootCompleteFault.FaultType = typeof(System.Exception);
            this.RebootCompleteFault.Name = "RebootCompleteFault";
            // 
            // ifElseBranchActivity14
            // 
            this.ifElseBranchActivity14.Activities.Add(this.SendReboot);
            this.ifElseBranchActivity14.Activities.Add(this.SendEmailReboot);
            ruleconditionreference13.ConditionName = "PreRebootingProceed";
            this.ifElseBranchActivity14.Condition = ruleconditionreference13;
            this.ifElseBranchActivity14.Name = "ifElseBranchActivity14";
            // 
            // Build
            // 
            this.Build.Activities.Add(this.SetCreatingMachine);
            this.Build.Name = "Build";
            // 
            // ApproveVirtualMachine
            // 
            this.ApproveVirtualMachine.Activities.Add(this.setStateActivity1);
            codecondition3.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.ApproveVirtualMachine_Execute);
            this.ApproveVirtualMachine.Condition = codecondition3;
            this.ApproveVirtualMachine.Name = "ApproveVirtualMachine";
            // 
            // SendDestroyNotifications
            // 
            this.SendDestroyNotifications.Activities.Add(this.SendEmailMachineDisposed);
            this.SendDestroyNotifications.Activities.Add(this.UpdateSentEmailProperty);
            this.SendDestroyNotifications.Activities.Add(this.sendInformationToUserDisposalStarted);
            codecondition4.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.SendDestroyEmail_Execute);
            this.SendDestroyNotifications.Condition = codecondition4;
            this.SendDestroyNotifications.Description = "Check if we are not in reprovision & email has not yet been sent";
            this.SendDestroyNotifications.Name = "SendDestroyNotifications";
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "Finalized";
            // 
            // sendRegisterVM
            // 
            this.sendRegisterVM.Name = "sendRegisterVM";
            this.sendRegisterVM.TaskType = "RegisterVM";
            this.sendRegisterVM.UseProxyAgent = true;
            // 
            // activitybind8
            // 
            activitybind8.Name = "VMPSMasterWorkflow32";
            activitybind8.Path = "VirtualMachine";
            // 
            // sendRegisterVM
            // 
            this.sendRegisterVM.WorkflowName = "";
            this.sendRegisterVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind8);
            // 
            // SendEmailMachineRegisterRequest
            // 
            this.SendEmailMachineRegisterRequest.AttachLinks = false;
            this.SendEmailMachineRegisterRequest.ConfigurationName = "MachineRegisterRequest";
            this.SendEmailMachineRegisterRequest.CustomMessage = null;
            this.SendEmailMachineRegisterRequest.DisableManagerEmail = false;
            // 
            // activitybind9
            // 
            activitybind9.Name = "VMPSMasterWorkflow32";
            activitybind9.Path = "FromUser";
            // 
            // SendEmailMachineRegisterRequest
            // 
            this.SendEmailMachineRegisterRequest.ManagerSubjectCore = null;
            this.SendEmailMachineRegisterRequest.ManagerTemplate = null;
            this.SendEmailMachineRegisterRequest.Name = "SendEmailMachineRegisterRequest";
            this.SendEmailMachineRegisterRequest.Parameters = null;
            this.SendEmailMachineRegisterRequest.SendForComponent = false;
            this.SendEmailMachineRegisterRequest.SubjectCore = null;
            this.SendEmailMachineRegisterRequest.Template = "MachineRegisterRequest";
            // 
            // activitybind10
            // 
            activitybind10.Name = "VMPSMasterWorkflow32";
            activitybind10.Path = "ToUser";
            // 
            // SendEmailMachineRegisterRequest
            // 
            this.SendEmailMachineRegisterRequest.ToUserManager = null;
            // 
            // activitybind11
            // 
            activitybind11.Name = "VMPSMasterWorkflow32";
            activitybind11.Path = "VirtualMachine";
            // 
            // SendEmailMachineRegisterRequest
            // 
            this.SendEmailMachineRegisterRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, activitybind9);
            this.SendEmailMachineRegisterRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, activitybind10);
            this.SendEmailMachineRegisterRequest.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, activitybind11);
            // 
            // SpawnProvisioningWorkflow
            // 
            this.SpawnProvisioningWorkflow.Name = "SpawnProvisioningWorkflow";
            this.SpawnProvisioningWorkflow.ExecuteCode += new System.EventHandler(this.StartWorkflow_Ex);
            // 
            // SendEmailMachineRequested
            // 
            this.SendEmailMachineRequested.AttachLinks = false;
            this.SendEmailMachineRequested.ConfigurationName = "MachineRequested";
            this.SendEmailMachineRequested.CustomMessage = null;
            this.SendEmailMachineRequested.Description = "Send an Email to the user when the machine is requested";
            this.SendEmailMachineRequested.DisableManagerEmail = false;
            // 
            // activitybind12
            // 
            activitybind12.Name = "VMPSMasterWorkflow32";
            activitybind12.Path = "FromUser";
            // 
            // SendEmailMachineRequested
            // 
            this.SendEmailMachineRequested.ManagerSubjectCore = null;
            this.SendEmailMachineRequested.ManagerTemplate = null;
            this.SendEmailMachineRequested.Name = "SendEmailMachineRequested";
            this.SendEmailMachineRequested.Parameters = null;
            this.SendEmailMachineRequested.SendForComponent = false;
            this.SendEmailMachineRequested.SubjectCore = null;
            this.SendEmailMachineRequested.Template = "MachineRequested";
            // 
            // activitybind13
            // 
            activitybind13.Name = "VMPSMasterWorkflow32";
            activitybind13.Path = "ToUser";
            // 
            // SendEmailMachineRequested
            // 
            this.SendEmailMachineRequested.ToUserManager = null;
            // 
            // activitybind14
            // 
            activitybind14.Name = "VMPSMasterWorkflow32";
            activitybind14.Path = "VirtualMachine";
            // 
            // SendEmailMachineRequested
            // 
            this.SendEmailMachineRequested.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, activitybind12);
            this.SendEmailMachineRequested.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, activitybind13);
            this.SendEmailMachineRequested.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, activitybind14);
            // 
            // LogStartCreatingMachineCodeActivity
            // 
            this.LogStartCreatingMachineCodeActivity.Description = "Logs the start of creating the VM";
            this.LogStartCreatingMachineCodeActivity.Name = "LogStartCreatingMachineCodeActivity";
            this.LogStartCreatingMachineCodeActivity.ExecuteCode += new System.EventHandler(this.LogStartCreatingMachineCodeActivity_ExecuteCode);
            // 
            // ifElseActivity20
            // 
            this.ifElseActivity20.Activities.Add(this.ifElseBranchActivity24);
            this.ifElseActivity20.Activities.Add(this.ifElseBranchActivity25);
            this.ifElseActivity20.Name = "ifElseActivity20";
            // 
            // SetUnprovisionMachineState
            // 
            this.SetUnprovisionMachineState.Description = "Go directly to unprovision state";
            this.SetUnprovisionMachineState.Name = "SetUnprovisionMachineState";
            this.SetUnprovisionMachineState.TargetStateName = "UnprovisionMachine";
            // 
            // SetDisposingStateFromUnprovisionMachine
            // 
            this.SetDisposingStateFromUnprovisionMachine.Description = "Go directly to disposing state";
            this.SetDisposingStateFromUnprovisionMachine.Name = "SetDisposingStateFromUnprovisionMachine";
            this.SetDisposingStateFromUnprovisionMachine.TargetStateName = "Disposing";
            // 
            // SendUnregisterSccm
            // 
            this.SendUnregisterSccm.Name = "SendUnregisterSccm";
            this.SendUnregisterSccm.TaskType = null;
            this.SendUnregisterSccm.UseProxyAgent = true;
            // 
            // activitybind15
            // 
            activitybind15.Name = "VMPSMasterWorkflow32";
            activitybind15.Path = "VirtualMachine";
            // 
            // SendUnregisterSccm
            // 
            this.SendUnregisterSccm.WorkflowName = "SccmUnregisterMachine";
            this.SendUnregisterSccm.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind15);
            // 
            // IfElseRegistrationComplete
            // 
            this.IfElseRegistrationComplete.Activities.Add(this.IfRegistrationCompleteAndVmIsOn);
            this.IfElseRegistrationComplete.Activities.Add(this.IfRegistrationCompleteAndVmIsOff);
            this.IfElseRegistrationComplete.Activities.Add(this.ElseCreationComplete);
            this.IfElseRegistrationComplete.Name = "IfElseRegistrationComplete";
            // 
            // SendEmailMachineActivated
            // 
            this.SendEmailMachineActivated.AttachLinks = true;
            this.SendEmailMachineActivated.ConfigurationName = "MachineActivated";
            this.SendEmailMachineActivated.CustomMessage = null;
            this.SendEmailMachineActivated.Description = "Send machine activated email to user";
            this.SendEmailMachineActivated.DisableManagerEmail = false;
            // 
            // activitybind16
            // 
            activitybind16.Name = "VMPSMasterWorkflow32";
            activitybind16.Path = "FromUser";
            // 
            // SendEmailMachineActivated
            // 
            this.SendEmailMachineActivated.ManagerSubjectCore = null;
            this.SendEmailMachineActivated.ManagerTemplate = null;
            this.SendEmailMachineActivated.Name = "SendEmailMachineActivated";
            this.SendEmailMachineActivated.Parameters = null;
            this.SendEmailMachineActivated.SendForComponent = false;
            this.SendEmailMachineActivated.SubjectCore = null;
            this.SendEmailMachineActivated.Template = "MachineActivated";
            // 
            // activitybind17
            // 
            activitybind17.Name = "VMPSMasterWorkflow32";
            activitybind17.Path = "ToUser";
            // 
            // SendEmailMachineActivated
            // 
            this.SendEmailMachineActivated.ToUserManager = null;
            // 
            // activitybind18
            // 
            activitybind18.Name = "VMPSMasterWorkflow32";
            activitybind18.Path = "VirtualMachine";
            // 
            // SendEmailMachineActivated
            // 
            this.SendEmailMachineActivated.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, activitybind17);
            this.SendEmailMachineActivated.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, activitybind16);
            this.SendEmailMachineActivated.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, activitybind18);
            // 
            // UpdateInitiatorFlag
            // 
            this.UpdateInitiatorFlag.Name = "UpdateInitiatorFlag";
            this.UpdateInitiatorFlag.ExecuteCode += new System.EventHandler(this.UpdateInitiatorFlag_Execute);
            // 
            // ifElseBranchActivity32
            // 
            this.ifElseBranchActivity32.Activities.Add(this.setState_Provisioned);
            this.ifElseBranchActivity32.Name = "ifElseBranchActivity32";
            // 
            // ifElseBranchActivity30
            // 
            this.ifElseBranchActivity30.Activities.Add(this.VCNSAssignNetworkSettings);
            codecondition5.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsAssignSecurity);
            this.ifElseBranchActivity30.Condition = codecondition5;
            this.ifElseBranchActivity30.Name = "ifElseBranchActivity30";
            // 
            // ifElseActivity21
            // 
            this.ifElseActivity21.Activities.Add(this.ifElseBranchActivity26);
            this.ifElseActivity21.Activities.Add(this.ifElseBranchActivity27);
            this.ifElseActivity21.Name = "ifElseActivity21";
            // 
            // LogMachineProvisioned
            // 
            this.LogMachineProvisioned.Name = "LogMachineProvisioned";
            this.LogMachineProvisioned.ExecuteCode += new System.EventHandler(this.RemoveChildWorkflow_Execute);
            // 
            // callExternalWorkflowActivityPostExpired
            // 
            this.callExternalWorkflowActivityPostExpired.Description = "Calls the post-execution external workflows for the Expired state";
            this.callExternalWorkflowActivityPostExpired.Name = "callExternalWorkflowActivityPostExpired";
            this.callExternalWorkflowActivityPostExpired.PreventSubsequentActivities = false;
            // 
            // activitybind19
            // 
            activitybind19.Name = "VMPSMasterWorkflow32";
            activitybind19.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostExpired
            // 
            this.callExternalWorkflowActivityPostExpired.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind19);
            // 
            // ifElseActivity19
            // 
            this.ifElseActivity19.Activities.Add(this.ifElseBranchActivity23);
            this.ifElseActivity19.Name = "ifElseActivity19";
            // 
            // callExternalWorkflowActivityPreExpired
            // 
            this.callExternalWorkflowActivityPreExpired.Description = "Calls the pre-execution external workflows for the Expired state";
            this.callExternalWorkflowActivityPreExpired.Name = "callExternalWorkflowActivityPreExpired";
            this.callExternalWorkflowActivityPreExpired.PreventSubsequentActivities = false;
            // 
            // activitybind20
            // 
            activitybind20.Name = "VMPSMasterWorkflow32";
            activitybind20.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreExpired
            // 
            this.callExternalWorkflowActivityPreExpired.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind20);
            // 
            // faultHandlersActivity14
            // 
            this.faultHandlersActivity14.Name = "faultHandlersActivity14";
            // 
            // setStateActivity15
            // 
            this.setStateActivity15.Name = "setStateActivity15";
            this.setStateActivity15.TargetStateName = "TurningOff";
            // 
            // onTurnOnFromExpired
            // 
            this.onTurnOnFromExpired.EventData = null;
            this.onTurnOnFromExpired.EventName = "TurnOffExpiredMachine";
            this.onTurnOnFromExpired.Name = "onTurnOnFromExpired";
            this.onTurnOnFromExpired.PreventSubsequentActivities = false;
            this.onTurnOnFromExpired.UserEvent = false;
            // 
            // activitybind21
            // 
            activitybind21.Name = "VMPSMasterWorkflow32";
            activitybind21.Path = "VirtualMachine";
            // 
            // onTurnOnFromExpired
            // 
            this.onTurnOnFromExpired.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind21);
            // 
            // faultHandlersActivity12
            // 
            this.faultHandlersActivity12.Name = "faultHandlersActivity12";
            // 
            // SetExpiredToTurningOn
            // 
            this.SetExpiredToTurningOn.Name = "SetExpiredToTurningOn";
            this.SetExpiredToTurningOn.TargetStateName = "TurningOn";
            // 
            // SetStaticIPsstateToAllocatedActivity
            // 
            this.SetStaticIPsstateToAllocatedActivity.Name = "SetStaticIPsstateToAllocatedActivity";
            this.SetStaticIPsstateToAllocatedActivity.ExecuteCode += new System.EventHandler(this.SetStaticIPsStateToAllocated_Execute);
            // 
            // ActivateExpiredMachine
            // 
            this.ActivateExpiredMachine.EventData = null;
            this.ActivateExpiredMachine.EventName = "ActivateExpiredMachine";
            this.ActivateExpiredMachine.Name = "ActivateExpiredMachine";
            this.ActivateExpiredMachine.PreventSubsequentActivities = false;
            this.ActivateExpiredMachine.UserEvent = false;
            // 
            // activitybind22
            // 
            activitybind22.Name = "VMPSMasterWorkflow32";
            activitybind22.Path = "VirtualMachine";
            // 
            // ActivateExpiredMachine
            // 
            this.ActivateExpiredMachine.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind22);
            // 
            // callExternalWorkflowActivityPostInstallTools
            // 
            this.callExternalWorkflowActivityPostInstallTools.Description = "Calls the post-execution external workflows for the InstallTools state";
            this.callExternalWorkflowActivityPostInstallTools.Name = "callExternalWorkflowActivityPostInstallTools";
            this.callExternalWorkflowActivityPostInstallTools.PreventSubsequentActivities = false;
            // 
            // activitybind23
            // 
            activitybind23.Name = "VMPSMasterWorkflow32";
            activitybind23.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostInstallTools
            // 
            this.callExternalWorkflowActivityPostInstallTools.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind23);
            // 
            // faultHandlersActivity8
            // 
            this.faultHandlersActivity8.Activities.Add(this.faultHandlerActivity6);
            this.faultHandlersActivity8.Name = "faultHandlersActivity8";
            // 
            // setStateActivity17
            // 
            this.setStateActivity17.Name = "setStateActivity17";
            this.setStateActivity17.TargetStateName = "On";
            // 
            // logMessageActivity1
            // 
            this.logMessageActivity1.Message = "Timeout when Installing Tools";
            this.logMessageActivity1.Name = "logMessageActivity1";
            this.logMessageActivity1.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind24
            // 
            activitybind24.Name = "VMPSMasterWorkflow32";
            activitybind24.Path = "VirtualMachine";
            // 
            // logMessageActivity1
            // 
            this.logMessageActivity1.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind24);
            // 
            // InstallToolsDelay
            // 
            this.InstallToolsDelay.Name = "InstallToolsDelay";
            this.InstallToolsDelay.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.InstallToolsDelay.InitializeTimeoutDuration += new System.EventHandler(this.delayInstallTools_InitializeTimeoutDuration);
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Activities.Add(this.faultHandlerActivity4);
            this.faultHandlersActivity1.Activities.Add(this.faultHandlerActivity5);
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // setStateOnFromInstallTools
            // 
            this.setStateOnFromInstallTools.Name = "setStateOnFromInstallTools";
            this.setStateOnFromInstallTools.TargetStateName = "On";
            // 
            // receiveWorkItemResponseActivity3
            // 
            this.receiveWorkItemResponseActivity3.EventName = "ReceiveWorkItemResponse";
            this.receiveWorkItemResponseActivity3.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.receiveWorkItemResponseActivity3.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.receiveWorkItemResponseActivity3.Name = "receiveWorkItemResponseActivity3";
            // 
            // activitybind25
            // 
            activitybind25.Name = "VMPSMasterWorkflow32";
            activitybind25.Path = "VirtualMachine";
            // 
            // receiveWorkItemResponseActivity3
            // 
            this.receiveWorkItemResponseActivity3.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind25);
            // 
            // ifElseActivity17
            // 
            this.ifElseActivity17.Activities.Add(this.ifElseBranchActivity21);
            this.ifElseActivity17.Name = "ifElseActivity17";
            // 
            // callExternalWorkflowActivityPreInstallTools
            // 
            this.callExternalWorkflowActivityPreInstallTools.Description = "Calls the pre-execution external workflows for the InstallTools state";
            this.callExternalWorkflowActivityPreInstallTools.Name = "callExternalWorkflowActivityPreInstallTools";
            this.callExternalWorkflowActivityPreInstallTools.PreventSubsequentActivities = false;
            // 
            // activitybind26
            // 
            activitybind26.Name = "VMPSMasterWorkflow32";
            activitybind26.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreInstallTools
            // 
            this.callExternalWorkflowActivityPreInstallTools.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind26);
            // 
            // callExternalWorkflowActivityPostResetting
            // 
            this.callExternalWorkflowActivityPostResetting.Description = "Calls the post-execution external workflow for the Resetting state";
            this.callExternalWorkflowActivityPostResetting.Name = "callExternalWorkflowActivityPostResetting";
            this.callExternalWorkflowActivityPostResetting.PreventSubsequentActivities = false;
            // 
            // activitybind27
            // 
            activitybind27.Name = "VMPSMasterWorkflow32";
            activitybind27.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostResetting
            // 
            this.callExternalWorkflowActivityPostResetting.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind27);
            // 
            // ResetCompleteFaults
            // 
            this.ResetCompleteFaults.Activities.Add(this.ResetCompleteFault);
            this.ResetCompleteFaults.Name = "ResetCompleteFaults";
            // 
            // SetStateOnAfterReset
            // 
            this.SetStateOnAfterReset.Name = "SetStateOnAfterReset";
            this.SetStateOnAfterReset.TargetStateName = "On";
            // 
            // ReceiveResetWorkItemResponse
            // 
            this.ReceiveResetWorkItemResponse.EventName = "ReceiveWorkItemResponse";
            this.ReceiveResetWorkItemResponse.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveResetWorkItemResponse.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveResetWorkItemResponse.Name = "ReceiveResetWorkItemResponse";
            // 
            // activitybind28
            // 
            activitybind28.Name = "VMPSMasterWorkflow32";
            activitybind28.Path = "VirtualMachine";
            // 
            // ReceiveResetWorkItemResponse
            // 
            this.ReceiveResetWorkItemResponse.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind28);
            // 
            // SetOnFromTimeoutReset
            // 
            this.SetOnFromTimeoutReset.Name = "SetOnFromTimeoutReset";
            this.SetOnFromTimeoutReset.TargetStateName = "On";
            // 
            // LogTimeoutReset
            // 
            this.LogTimeoutReset.Message = "Timeout on reset";
            this.LogTimeoutReset.Name = "LogTimeoutReset";
            this.LogTimeoutReset.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind29
            // 
            activitybind29.Name = "VMPSMasterWorkflow32";
            activitybind29.Path = "VirtualMachine";
            // 
            // LogTimeoutReset
            // 
            this.LogTimeoutReset.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind29);
            // 
            // DelayWorkItemReset
            // 
            this.DelayWorkItemReset.Name = "DelayWorkItemReset";
            this.DelayWorkItemReset.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayWorkItemReset.InitializeTimeoutDuration += new System.EventHandler(this.delayWorkItemReset_InitializeTimeoutDuration);
            // 
            // ifElseActivity9
            // 
            this.ifElseActivity9.Activities.Add(this.ifElseBranchActivity13);
            this.ifElseActivity9.Name = "ifElseActivity9";
            // 
            // callExternalWorkflowActivityPreResetting
            // 
            this.callExternalWorkflowActivityPreResetting.Description = "Calls the pre-execution external workflows for the Resetting state";
            this.callExternalWorkflowActivityPreResetting.Name = "callExternalWorkflowActivityPreResetting";
            this.callExternalWorkflowActivityPreResetting.PreventSubsequentActivities = false;
            // 
            // activitybind30
            // 
            activitybind30.Name = "VMPSMasterWorkflow32";
            activitybind30.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreResetting
            // 
            this.callExternalWorkflowActivityPreResetting.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind30);
            // 
            // callExternalWorkflowActivityPostShuttingDown
            // 
            this.callExternalWorkflowActivityPostShuttingDown.Description = "Calls the post-execution external workflow for the ShuttingDown state";
            this.callExternalWorkflowActivityPostShuttingDown.Name = "callExternalWorkflowActivityPostShuttingDown";
            this.callExternalWorkflowActivityPostShuttingDown.PreventSubsequentActivities = false;
            // 
            // activitybind31
            // 
            activitybind31.Name = "VMPSMasterWorkflow32";
            activitybind31.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostShuttingDown
            // 
            this.callExternalWorkflowActivityPostShuttingDown.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind31);
            // 
            // OnShutdownCompleteFaults
            // 
            this.OnShutdownCompleteFaults.Activities.Add(this.OnShutdownCompleteFault);
            this.OnShutdownCompleteFaults.Name = "OnShutdownCompleteFaults";
            // 
            // SetStateOffAfterShutdown
            // 
            this.SetStateOffAfterShutdown.Name = "SetStateOffAfterShutdown";
            this.SetStateOffAfterShutdown.TargetStateName = "Off";
            // 
            // ReceiveShutdownWorkItemResponse
            // 
            this.ReceiveShutdownWorkItemResponse.EventName = "ReceiveWorkItemResponse";
            this.ReceiveShutdownWorkItemResponse.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveShutdownWorkItemResponse.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveShutdownWorkItemResponse.Name = "ReceiveShutdownWorkItemResponse";
            // 
            // activitybind32
            // 
            activitybind32.Name = "VMPSMasterWorkflow32";
            activitybind32.Path = "VirtualMachine";
            // 
            // ReceiveShutdownWorkItemResponse
            // 
            this.ReceiveShutdownWorkItemResponse.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind32);
            // 
            // SetOffFromTimeoutShutdown
            // 
            this.SetOffFromTimeoutShutdown.Name = "SetOffFromTimeoutShutdown";
            this.SetOffFromTimeoutShutdown.TargetStateName = "Off";
            // 
            // LogTimeoutShutdown
            // 
            this.LogTimeoutShutdown.Message = "Timeout on shutdown";
            this.LogTimeoutShutdown.Name = "LogTimeoutShutdown";
            this.LogTimeoutShutdown.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind33
            // 
            activitybind33.Name = "VMPSMasterWorkflow32";
            activitybind33.Path = "VirtualMachine";
            // 
            // LogTimeoutShutdown
            // 
            this.LogTimeoutShutdown.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind33);
            // 
            // DelayWorkItemShutdown
            // 
            this.DelayWorkItemShutdown.Name = "DelayWorkItemShutdown";
            this.DelayWorkItemShutdown.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayWorkItemShutdown.InitializeTimeoutDuration += new System.EventHandler(this.delayWorkItemShutdown_InitializeTimeoutDuration);
            // 
            // ifElseActivity13
            // 
            this.ifElseActivity13.Activities.Add(this.ifElseBranchActivity17);
            this.ifElseActivity13.Name = "ifElseActivity13";
            // 
            // callExternalWorkflowActivityPreShuttingDown
            // 
            this.callExternalWorkflowActivityPreShuttingDown.Description = "Calls the pre-execution external workflows for the ShuttingDown state";
            this.callExternalWorkflowActivityPreShuttingDown.Name = "callExternalWorkflowActivityPreShuttingDown";
            this.callExternalWorkflowActivityPreShuttingDown.PreventSubsequentActivities = false;
            // 
            // activitybind34
            // 
            activitybind34.Name = "VMPSMasterWorkflow32";
            activitybind34.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreShuttingDown
            // 
            this.callExternalWorkflowActivityPreShuttingDown.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind34);
            // 
            // callExternalWorkflowActivityPostSuspending
            // 
            this.callExternalWorkflowActivityPostSuspending.Description = "Calls the post-execution external workflow for the Suspending state";
            this.callExternalWorkflowActivityPostSuspending.Name = "callExternalWorkflowActivityPostSuspending";
            this.callExternalWorkflowActivityPostSuspending.PreventSubsequentActivities = false;
            // 
            // activitybind35
            // 
            activitybind35.Name = "VMPSMasterWorkflow32";
            activitybind35.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostSuspending
            // 
            this.callExternalWorkflowActivityPostSuspending.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind35);
            // 
            // OnSuspendCompleteFaults
            // 
            this.OnSuspendCompleteFaults.Activities.Add(this.OnSuspendCompleteFault);
            this.OnSuspendCompleteFaults.Name = "OnSuspendCompleteFaults";
            // 
            // SetStateOffAfterSuspend
            // 
            this.SetStateOffAfterSuspend.Name = "SetStateOffAfterSuspend";
            this.SetStateOffAfterSuspend.TargetStateName = "Off";
            // 
            // ReceiveSuspendWorkItemResponse
            // 
            this.ReceiveSuspendWorkItemResponse.EventName = "ReceiveWorkItemResponse";
            this.ReceiveSuspendWorkItemResponse.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveSuspendWorkItemResponse.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveSuspendWorkItemResponse.Name = "ReceiveSuspendWorkItemResponse";
            // 
            // activitybind36
            // 
            activitybind36.Name = "VMPSMasterWorkflow32";
            activitybind36.Path = "VirtualMachine";
            // 
            // ReceiveSuspendWorkItemResponse
            // 
            this.ReceiveSuspendWorkItemResponse.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind36);
            // 
            // SetOffFromTimeoutSuspend
            // 
            this.SetOffFromTimeoutSuspend.Name = "SetOffFromTimeoutSuspend";
            this.SetOffFromTimeoutSuspend.TargetStateName = "Off";
            // 
            // LogTimeoutSuspend
            // 
            this.LogTimeoutSuspend.Message = "Timeout on suspend";
            this.LogTimeoutSuspend.Name = "LogTimeoutSuspend";
            this.LogTimeoutSuspend.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind37
            // 
            activitybind37.Name = "VMPSMasterWorkflow32";
            activitybind37.Path = "VirtualMachine";
            // 
            // LogTimeoutSuspend
            // 
            this.LogTimeoutSuspend.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind37);
            // 
            // DelayWorkItemSuspend
            // 
            this.DelayWorkItemSuspend.Name = "DelayWorkItemSuspend";
            this.DelayWorkItemSuspend.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayWorkItemSuspend.InitializeTimeoutDuration += new System.EventHandler(this.delayWorkItemSuspend_InitializeTimeoutDuration);
            // 
            // ifElseActivity14
            // 
            this.ifElseActivity14.Activities.Add(this.ifElseBranchActivity18);
            this.ifElseActivity14.Name = "ifElseActivity14";
            // 
            // callExternalWorkflowActivityPreSuspending
            // 
            this.callExternalWorkflowActivityPreSuspending.Description = "Calls the pre-execution external workflows for the Suspending state";
            this.callExternalWorkflowActivityPreSuspending.Name = "callExternalWorkflowActivityPreSuspending";
            this.callExternalWorkflowActivityPreSuspending.PreventSubsequentActivities = false;
            // 
            // activitybind38
            // 
            activitybind38.Name = "VMPSMasterWorkflow32";
            activitybind38.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreSuspending
            // 
            this.callExternalWorkflowActivityPreSuspending.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind38);
            // 
            // callExternalWorkflowActivityPostTurningOff
            // 
            this.callExternalWorkflowActivityPostTurningOff.Description = "Calls the post-execution external workflow for the TurningOff state";
            this.callExternalWorkflowActivityPostTurningOff.Name = "callExternalWorkflowActivityPostTurningOff";
            this.callExternalWorkflowActivityPostTurningOff.PreventSubsequentActivities = false;
            // 
            // activitybind39
            // 
            activitybind39.Name = "VMPSMasterWorkflow32";
            activitybind39.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostTurningOff
            // 
            this.callExternalWorkflowActivityPostTurningOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind39);
            // 
            // OnTurnOffFaults
            // 
            this.OnTurnOffFaults.Activities.Add(this.OnTurnOffFault);
            this.OnTurnOffFaults.Name = "OnTurnOffFaults";
            // 
            // SetTurnedOff
            // 
            this.SetTurnedOff.Name = "SetTurnedOff";
            this.SetTurnedOff.TargetStateName = "Off";
            // 
            // ReceiveTurnOnComplete
            // 
            this.ReceiveTurnOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveTurnOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveTurnOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveTurnOnComplete.Name = "ReceiveTurnOnComplete";
            // 
            // activitybind40
            // 
            activitybind40.Name = "VMPSMasterWorkflow32";
            activitybind40.Path = "VirtualMachine";
            // 
            // ReceiveTurnOnComplete
            // 
            this.ReceiveTurnOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind40);
            // 
            // faultHandlersActivity9
            // 
            this.faultHandlersActivity9.Name = "faultHandlersActivity9";
            // 
            // setOffFromTimeout
            // 
            this.setOffFromTimeout.Name = "setOffFromTimeout";
            this.setOffFromTimeout.TargetStateName = "Off";
            // 
            // LogTimeoutPowerOff
            // 
            this.LogTimeoutPowerOff.Message = "Timeout on power off";
            this.LogTimeoutPowerOff.Name = "LogTimeoutPowerOff";
            this.LogTimeoutPowerOff.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind41
            // 
            activitybind41.Name = "VMPSMasterWorkflow32";
            activitybind41.Path = "VirtualMachine";
            // 
            // LogTimeoutPowerOff
            // 
            this.LogTimeoutPowerOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind41);
            // 
            // delayWorkItemPowerOff
            // 
            this.delayWorkItemPowerOff.Name = "delayWorkItemPowerOff";
            this.delayWorkItemPowerOff.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayWorkItemPowerOff.InitializeTimeoutDuration += new System.EventHandler(this.delayWorkItemPowerOff_InitializeTimeoutDuration);
            // 
            // faultHandlersActivity10
            // 
            this.faultHandlersActivity10.Name = "faultHandlersActivity10";
            // 
            // ifElseActivity15
            // 
            this.ifElseActivity15.Activities.Add(this.ifElseBranchActivity19);
            this.ifElseActivity15.Activities.Add(this.faultHandlersActivity3);
            this.ifElseActivity15.Name = "ifElseActivity15";
            // 
            // callExternalWorkflowActivityPreTurningOff
            // 
            this.callExternalWorkflowActivityPreTurningOff.Description = "Calls the pre-execution external workflows for the TurningOff state";
            this.callExternalWorkflowActivityPreTurningOff.Name = "callExternalWorkflowActivityPreTurningOff";
            this.callExternalWorkflowActivityPreTurningOff.PreventSubsequentActivities = false;
            // 
            // activitybind42
            // 
            activitybind42.Name = "VMPSMasterWorkflow32";
            activitybind42.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreTurningOff
            // 
            this.callExternalWorkflowActivityPreTurningOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind42);
            // 
            // callExternalWorkflowActivityPostTurningOn
            // 
            this.callExternalWorkflowActivityPostTurningOn.Description = "Calls the post-execution external workflows for the TurningOn state";
            this.callExternalWorkflowActivityPostTurningOn.Name = "callExternalWorkflowActivityPostTurningOn";
            this.callExternalWorkflowActivityPostTurningOn.PreventSubsequentActivities = false;
            // 
            // activitybind43
            // 
            activitybind43.Name = "VMPSMasterWorkflow32";
            activitybind43.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostTurningOn
            // 
            this.callExternalWorkflowActivityPostTurningOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind43);
            // 
            // faultHandlersActivity6
            // 
            this.faultHandlersActivity6.Name = "faultHandlersActivity6";
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "On";
            // 
            // TimeOutMessagePowerOn
            // 
            this.TimeOutMessagePowerOn.Message = "Timeout on PowerOn";
            this.TimeOutMessagePowerOn.Name = "TimeOutMessagePowerOn";
            this.TimeOutMessagePowerOn.type = WellaNor.Common.Enums.UserLogType.Application;
            // 
            // activitybind44
            // 
            activitybind44.Name = "VMPSMasterWorkflow32";
            activitybind44.Path = "VirtualMachine";
            // 
            // TimeOutMessagePowerOn
            // 
            this.TimeOutMessagePowerOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, activitybind44);
            // 
            // delayPowerOn
            // 
            this.delayPowerOn.Name = "delayPowerOn";
            this.delayPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.delayPowerOn_InitializeTimeoutDuration);
            // 
            // OnTurningOnFaults
            // 
            this.OnTurningOnFaults.Activities.Add(this.OnTurningOnFault);
            this.OnTurningOnFaults.Name = "OnTurningOnFaults";
            // 
            // SetTurnedOn
            // 
            this.SetTurnedOn.Name = "SetTurnedOn";
            this.SetTurnedOn.TargetStateName = "On";
            // 
            // ReceiveTurningOnComplete
            // 
            this.ReceiveTurningOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveTurningOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveTurningOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveTurningOnComplete.Name = "ReceiveTurningOnComplete";
            // 
            // activitybind45
            // 
            activitybind45.Name = "VMPSMasterWorkflow32";
            activitybind45.Path = "VirtualMachine";
            // 
            // ReceiveTurningOnComplete
            // 
            this.ReceiveTurningOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind45);
            // 
            // ifElseActivity11
            // 
            this.ifElseActivity11.Activities.Add(this.ifElseBranchActivity15);
            this.ifElseActivity11.Name = "ifElseActivity11";
            // 
            // callExternalWorkflowActivityPreTurningOn
            // 
            this.callExternalWorkflowActivityPreTurningOn.Description = "Calls the pre-execution external workflows for the TurningOn state";
            this.callExternalWorkflowActivityPreTurningOn.Name = "callExternalWorkflowActivityPreTurningOn";
            this.callExternalWorkflowActivityPreTurningOn.PreventSubsequentActivities = false;
            // 
            // activitybind46
            // 
            activitybind46.Name = "VMPSMasterWorkflow32";
            activitybind46.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPreTurningOn
            // 
            this.callExternalWorkflowActivityPreTurningOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind46);
            // 
            // SetResetting
            // 
            this.SetResetting.Name = "SetResetting";
            this.SetResetting.TargetStateName = "Resetting";
            // 
            // Reset
            // 
            this.Reset.EventData = null;
            this.Reset.EventName = "Reset";
            this.Reset.Name = "Reset";
            this.Reset.PreventSubsequentActivities = false;
            this.Reset.UserEvent = true;
            // 
            // activitybind47
            // 
            activitybind47.Name = "VMPSMasterWorkflow32";
            activitybind47.Path = "VirtualMachine";
            // 
            // Reset
            // 
            this.Reset.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind47);
            // 
            // SetRebooting
            // 
            this.SetRebooting.Name = "SetRebooting";
            this.SetRebooting.TargetStateName = "Rebooting";
            // 
            // Reboot
            // 
            this.Reboot.EventData = null;
            this.Reboot.EventName = "Reboot";
            this.Reboot.Name = "Reboot";
            this.Reboot.PreventSubsequentActivities = false;
            this.Reboot.UserEvent = true;
            // 
            // activitybind48
            // 
            activitybind48.Name = "VMPSMasterWorkflow32";
            activitybind48.Path = "VirtualMachine";
            // 
            // Reboot
            // 
            this.Reboot.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind48);
            // 
            // SetSuspending
            // 
            this.SetSuspending.Name = "SetSuspending";
            this.SetSuspending.TargetStateName = "Suspending";
            // 
            // Suspend
            // 
            this.Suspend.EventData = null;
            this.Suspend.EventName = "Suspend";
            this.Suspend.Name = "Suspend";
            this.Suspend.PreventSubsequentActivities = false;
            this.Suspend.UserEvent = true;
            // 
            // activitybind49
            // 
            activitybind49.Name = "VMPSMasterWorkflow32";
            activitybind49.Path = "VirtualMachine";
            // 
            // Suspend
            // 
            this.Suspend.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind49);
            // 
            // SetShuttingDown
            // 
            this.SetShuttingDown.Name = "SetShuttingDown";
            this.SetShuttingDown.TargetStateName = "ShuttingDown";
            // 
            // Shutdown
            // 
            this.Shutdown.EventData = null;
            this.Shutdown.EventName = "Shutdown";
            this.Shutdown.Name = "Shutdown";
            this.Shutdown.PreventSubsequentActivities = false;
            this.Shutdown.UserEvent = true;
            // 
            // activitybind50
            // 
            activitybind50.Name = "VMPSMasterWorkflow32";
            activitybind50.Path = "VirtualMachine";
            // 
            // Shutdown
            // 
            this.Shutdown.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind50);
            // 
            // SetOffFromOn
            // 
            this.SetOffFromOn.Name = "SetOffFromOn";
            this.SetOffFromOn.TargetStateName = "Off";
            // 
            // ForceOff
            // 
            this.ForceOff.Description = "Force to go to Off state without sending TurnOff workitem";
            this.ForceOff.EventData = null;
            this.ForceOff.EventName = "ForceOff";
            this.ForceOff.Name = "ForceOff";
            this.ForceOff.PreventSubsequentActivities = false;
            this.ForceOff.UserEvent = false;
            // 
            // activitybind51
            // 
            activitybind51.Name = "VMPSMasterWorkflow32";
            activitybind51.Path = "VirtualMachine";
            // 
            // ForceOff
            // 
            this.ForceOff.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind51);
            // 
            // callExternalWorkflowActivityPostOn
            // 
            this.callExternalWorkflowActivityPostOn.Description = "Calls the post-execution external workflows for the On state";
            this.callExternalWorkflowActivityPostOn.Name = "callExternalWorkflowActivityPostOn";
            this.callExternalWorkflowActivityPostOn.PreventSubsequentActivities = false;
            // 
            // activitybind52
            // 
            activitybind52.Name = "VMPSMasterWorkflow32";
            activitybind52.Path = "VirtualMachine";
            // 
            // callExternalWorkflowActivityPostOn
            // 
            this.callExternalWorkflowActivityPostOn.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind52);
            // 
            // setStateActivity21
            // 
            this.setStateActivity21.Name = "setStateActivity21";
            this.setStateActivity21.TargetStateName = "InstallTools";
            // 
            // InstallToolsEvent
            // 
            this.InstallToolsEvent.EventData = null;
            this.InstallToolsEvent.EventName = "InstallTools";
            this.InstallToolsEvent.Name = "InstallToolsEvent";
            this.InstallToolsEvent.PreventSubsequentActivities = false;
            this.InstallToolsEvent.UserEvent = true;
            // 
            // activitybind53
            // 
            activitybind53.Name = "VMPSMasterWorkflow32";
            activitybind53.Path = "VirtualMachine";
            // 
            // InstallToolsEvent
            // 
            this.InstallToolsEvent.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind53);
            // 
            // SetTurnOnTurningOn
            // 
            this.SetTurnOnTurningOn.Name = "SetTurnOnTurningOn";
            this.SetTurnOnTurningOn.TargetStateName = "TurningOn";
            // 
            // DoTurnOnAgain
            // 
            this.DoTurnOnAgain.EventData = null;
            this.DoTurnOnAgain.EventName = "Turn On";
            this.DoTurnOnAgain.Name = "DoTurnOnAgain";
            this.DoTurnOnAgain.PreventSubsequentActivities = false;
            this.DoTurnOnAgain.UserEvent = false;
            // 
            // activitybind54
            // 
            activitybind54.Name = "VMPSMasterWorkflow32";
            activitybind54.Path = "VirtualMachine";
            // 
            // DoTurnOnAgain
            // 
            this.DoTurnOnAgain.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, activitybind54);
            // 
            // ifElseActivity12
            // 
            this.ifElseActivity12.Activities.Add(this.ifElseBranchActivity16);
            this.ifElseActivity12.Name = "ifElseActivity12";
            // 
            // callExternalWorkflowActivityPreOn
            // 
            this.callExternalWorkflowActivityPreOn.Description = "Calls the pre-execution external workflows for the On state";
        }
    }
}
