namespace WellaNor.Provisioning.Workflows {
    using System;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Workflow.Activities;

    partial class PhysicalSccmProvisioningWorkflow {

        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            ActivityBind activitybind1 = new ActivityBind();
            ActivityBind activitybind2 = new ActivityBind();
            ActivityBind activitybind3 = new ActivityBind();
            ActivityBind activitybind4 = new ActivityBind();
            ActivityBind activitybind5 = new ActivityBind();
            ActivityBind activitybind6 = new ActivityBind();
            ActivityBind activitybind7 = new ActivityBind();
            ActivityBind activitybind8 = new ActivityBind();
            ActivityBind activitybind9 = new ActivityBind();
            CodeCondition codecondition1 = new CodeCondition();
            CodeCondition codecondition2 = new CodeCondition();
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
            this.FinalizeProvisioningToEnd = new SetStateActivity();
            this.FailedFinalizeProvisioning = new SetBuildStatusActivity();
            this.setStateBuildComplete = new SetStateActivity();
            this.sendFinalizeProvisioning = new SendWorkItemActivity();
            this.FailedProvisioningToEnd = new SetStateActivity();
            this.FailedFailedProvisioning = new SetBuildStatusActivity();
            this.setBuildComplete = new SetStateActivity();
            this.setCheckHardwareBuildFailure = new SetBuildStatusActivity();
            this.setInitializeProvisioning = new SetStateActivity();
            this.setSccmRegistration = new SetStateActivity();
            this.setPowerOnFailureToEnd = new SetStateActivity();
            this.setPowerOnFailure = new SetBuildStatusActivity();
            this.setSccmRegistrationToEnd = new SetStateActivity();
            this.FailedSccmRegistration = new SetBuildStatusActivity();
            this.CompleteProvisioningCompleteToEnd = new SetStateActivity();
            this.ErrorComplete = new SetBuildStatusActivity();
            this.CompleteToEnd = new SetStateActivity();
            this.FailedComplete = new SetBuildStatusActivity();
            this.InitializeProvisioningToEnd = new SetStateActivity();
            this.FailedInitializeProvisioning = new SetBuildStatusActivity();
            this.faultHandlerFinalizeProvisioning = new FaultHandlerActivity();
            this.OthersBranch = new IfElseBranchActivity();
            this.IdracFinalizeBranch = new IfElseBranchActivity();
            this.faultHandlerFailedProvisioning = new FaultHandlerActivity();
            this.faultHandlerCheckHardware = new FaultHandlerActivity();
            this.Others = new IfElseBranchActivity();
            this.IdracBranch = new IfElseBranchActivity();
            this.faultHandlerPowerOn = new FaultHandlerActivity();
            this.faultHandlerSccmRegistration = new FaultHandlerActivity();
            this.faultHandlerCompleteProvisioningComplete = new FaultHandlerActivity();
            this.faultHandlerComplete = new FaultHandlerActivity();
            this.faultHandlerInitializeProvisioning = new FaultHandlerActivity();
            this.faultHandlersActivity3 = new FaultHandlersActivity();
            this.setFinalizeTimeoutToEnd = new SetStateActivity();
            this.sendFinalizeTimeoutToUser = new SendInformationToUser();
            this.setFinalizeProvisioningTimeout = new SetBuildStatusActivity();
            this.delayFinalizeProvisioning = new DelayActivity();
            this.faultHandlersFinalizeProvisioning = new FaultHandlersActivity();
            this.CheckIfIdracHardware = new IfElseActivity();
            this.SetStateFinalizeProvisioning = new CodeActivity();
            this.faultHandlersActivity4 = new FaultHandlersActivity();
            this.setFailedProvisioningTimeout = new SetStateActivity();
            this.sendFailedProvisioningTimeoutToUser = new SendInformationToUser();
            this.FailedProvisioningTimeout = new SetBuildStatusActivity();
            this.delayFailedProvisioning = new DelayActivity();
            this.faultHandlersFailedProvisioning = new FaultHandlersActivity();
            this.sendSccmUnregisterMachine = new SendWorkItemActivity();
            this.faultHandlersActivity1 = new FaultHandlersActivity();
            this.setStateActivity1 = new SetStateActivity();
            this.setBuildStatusToFailure = new SetBuildStatusActivity();
            this.faultHandlersCheckHardware = new FaultHandlersActivity();
            this.CheckHardware = new IfElseActivity();
            this.faultHandlersPowerOnTimeout = new FaultHandlersActivity();
            this.setTimeoutPowerOnToEnd = new SetStateActivity();
            this.sendPowerOnTimeoutToUser = new SendInformationToUser();
            this.delayInitialPowerOn = new DelayActivity();
            this.faultHandlersPowerOn = new FaultHandlersActivity();
            this.sendInitialPowerOn = new SendWorkItemActivity();
            this.SetVMStatePowerOn = new CodeActivity();
            this.faultHandlersSccmRegisterTimeout = new FaultHandlersActivity();
            this.setSccmRegistrationTimeoutToEnd = new SetStateActivity();
            this.sendSccmRegistrationTimeoutToUser = new SendInformationToUser();
            this.delaySccmRegister = new DelayActivity();
            this.faultHandlersSccmRegistration = new FaultHandlersActivity();
            this.sendSccmRegisterMachine = new SendWorkItemActivity();
            this.SetVMStateSccmRegistration = new CodeActivity();
            this.CompleteTimeoutToEndedPhysicalProvisioning = new SetStateActivity();
            this.SendSccmProvisioningTimeoutToUser = new SendInformationToUser();
            this.OnDelaySccmProvisioning = new DelayActivity();
            this.faultHandlersCompleteProvisioningComplete = new FaultHandlersActivity();
            this.SetStateToBuildComplete = new SetStateActivity();
            this.ReceiveCompleteWorkItem = new ReceiveWorkItemResponseActivity();
            this.faultHandlersComplete = new FaultHandlersActivity();
            this.sendComplete = new SendWorkItemActivity();
            this.SetVMStateInstalling = new CodeActivity();
            this.faultHandlersInitializeTimeout = new FaultHandlersActivity();
            this.setInitializeTimeoutToEnd = new SetStateActivity();
            this.sendInitializeTimeoutToUser = new SendInformationToUser();
            this.setInitializeProvisioningTimeout = new SetBuildStatusActivity();
            this.delayInitializeProvisioning = new DelayActivity();
            this.faultHandlersInitializeProvisioning = new FaultHandlersActivity();
            this.sendInitializeProvisioning = new SendWorkItemActivity();
            this.SetVMStateInitialize = new CodeActivity();
            this.OnFinalizeProvisioningTimeout = new EventDrivenActivity();
            this.OnFinalizeProvisioning = new StateInitializationActivity();
            this.OnFailedProvisioningTimeout = new EventDrivenActivity();
            this.OnFailedProvisioning = new StateInitializationActivity();
            this.OnDisposing = new StateInitializationActivity();
            this.OnCheckHardwareType = new StateInitializationActivity();
            this.OnInitialPowerOnTimeout = new EventDrivenActivity();
            this.OnInitialPowerOn = new StateInitializationActivity();
            this.OnSccmRegistrationTimeout = new EventDrivenActivity();
            this.OnSccmRegistration = new StateInitializationActivity();
            this.OnCompleteProvisioningTimeout = new EventDrivenActivity();
            this.OnCompleteProvisioningComplete = new EventDrivenActivity();
            this.OnCompleteProvisioning = new StateInitializationActivity();
            this.OnInitializeProvisioningTimeout = new EventDrivenActivity();
            this.OnInitializeProvisioning = new StateInitializationActivity();
            this.FinalizeProvisioning = new StateActivity();
            this.FailedProvisioning = new VirtualMachineStateActivity();
            this.Disposing = new VirtualMachineStateActivity();
            this.CheckHardwareType = new StateActivity();
            this.InitialPowerOn = new StateActivity();
            this.SccmRegistration = new StateActivity();
            this.BuildComplete = new VirtualMachineStateActivity();
            this.Complete = new StateActivity();
            this.InitializeProvisioning = new StateActivity();
            //
            // FinalizeProvisioningToEnd
            //
            this.FinalizeProvisioningToEnd.Name = "FinalizeProvisioningToEnd";
            this.FinalizeProvisioningToEnd.TargetStateName = "FailedProvisioning";
            //
            // FailedFinalizeProvisioning
            //
            activitybind1.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind1.Path = "BuildState";
            this.FailedFinalizeProvisioning.Name = "FailedFinalizeProvisioning";
            this.FailedFinalizeProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedFinalizeProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind1);
            //
            // setStateBuildComplete
            //
            this.setStateBuildComplete.Name = "setStateBuildComplete";
            this.setStateBuildComplete.TargetStateName = "BuildComplete";
            //
            // sendFinalizeProvisioning
            //
            this.sendFinalizeProvisioning.Name = "sendFinalizeProvisioning";
            this.sendFinalizeProvisioning.TaskType = "FinalizeProvisioning";
            this.sendFinalizeProvisioning.UseProxyAgent = true;
            activitybind2.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind2.Path = "VirtualMachine";
            this.sendFinalizeProvisioning.WorkflowName = "";
            this.sendFinalizeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind2);
            //
            // FailedProvisioningToEnd
            //
            this.FailedProvisioningToEnd.Name = "FailedProvisioningToEnd";
            this.FailedProvisioningToEnd.TargetStateName = "BuildComplete";
            //
            // FailedFailedProvisioning
            //
            activitybind3.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind3.Path = "BuildState";
            this.FailedFailedProvisioning.Name = "FailedFailedProvisioning";
            this.FailedFailedProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedFailedProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind3);
            //
            // setBuildComplete
            //
            this.setBuildComplete.Name = "setBuildComplete";
            this.setBuildComplete.TargetStateName = "BuildComplete";
            //
            // setCheckHardwareBuildFailure
            //
            activitybind4.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind4.Path = "BuildState";
            this.setCheckHardwareBuildFailure.Name = "setCheckHardwareBuildFailure";
            this.setCheckHardwareBuildFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setCheckHardwareBuildFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind4);
            //
            // setInitializeProvisioning
            //
            this.setInitializeProvisioning.Name = "setInitializeProvisioning";
            this.setInitializeProvisioning.TargetStateName = "InitializeProvisioning";
            //
            // setSccmRegistration
            //
            this.setSccmRegistration.Name = "setSccmRegistration";
            this.setSccmRegistration.TargetStateName = "SccmRegistration";
            //
            // setPowerOnFailureToEnd
            //
            this.setPowerOnFailureToEnd.Name = "setPowerOnFailureToEnd";
            this.setPowerOnFailureToEnd.TargetStateName = "FailedProvisioning";
            //
            // setPowerOnFailure
            //
            activitybind5.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind5.Path = "BuildState";
            this.setPowerOnFailure.Name = "setPowerOnFailure";
            this.setPowerOnFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setPowerOnFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind5);
            //
            // setSccmRegistrationToEnd
            //
            this.setSccmRegistrationToEnd.Name = "setSccmRegistrationToEnd";
            this.setSccmRegistrationToEnd.TargetStateName = "BuildComplete";
            //
            // FailedSccmRegistration
            //
            activitybind6.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind6.Path = "BuildState";
            this.FailedSccmRegistration.Name = "FailedSccmRegistration";
            this.FailedSccmRegistration.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedSccmRegistration.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind6);
            //
            // CompleteProvisioningCompleteToEnd
            //
            this.CompleteProvisioningCompleteToEnd.Name = "CompleteProvisioningCompleteToEnd";
            this.CompleteProvisioningCompleteToEnd.TargetStateName = "FailedProvisioning";
            //
            // ErrorComplete
            //
            activitybind7.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind7.Path = "BuildState";
            this.ErrorComplete.Name = "ErrorComplete";
            this.ErrorComplete.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.ErrorComplete.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind7);
            //
            // CompleteToEnd
            //
            this.CompleteToEnd.Name = "CompleteToEnd";
            this.CompleteToEnd.TargetStateName = "FailedProvisioning";
            //
            // FailedComplete
            //
            activitybind8.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind8.Path = "BuildState";
            this.FailedComplete.Name = "FailedComplete";
            this.FailedComplete.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedComplete.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind8);
            //
            // InitializeProvisioningToEnd
            //
            this.InitializeProvisioningToEnd.Name = "InitializeProvisioningToEnd";
            this.InitializeProvisioningToEnd.TargetStateName = "BuildComplete";
            //
            // FailedInitializeProvisioning
            //
            activitybind9.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind9.Path = "BuildState";
            this.FailedInitializeProvisioning.Name = "FailedInitializeProvisioning";
            this.FailedInitializeProvisioning.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedInitializeProvisioning.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind9);
            //
            // faultHandlerFinalizeProvisioning
            //
            this.faultHandlerFinalizeProvisioning.Activities.Add(this.FailedFinalizeProvisioning);
            this.faultHandlerFinalizeProvisioning.Activities.Add(this.FinalizeProvisioningToEnd);
            this.faultHandlerFinalizeProvisioning.FaultType = typeof(System.Exception);
            this.faultHandlerFinalizeProvisioning.Name = "faultHandlerFinalizeProvisioning";
            //
            // OthersBranch
            //
            this.OthersBranch.Activities.Add(this.setStateBuildComplete);
            this.OthersBranch.Name = "OthersBranch";
            //
            // IdracFinalizeBranch
            //
            this.IdracFinalizeBranch.Activities.Add(this.sendFinalizeProvisioning);
            codecondition1.Condition += new System.EventHandler<ConditionalEventArgs>(this.IsIdracHardware);
            this.IdracFinalizeBranch.Condition = codecondition1;
            this.IdracFinalizeBranch.Name = "IdracFinalizeBranch";
            //
            // faultHandlerFailedProvisioning
            //
            this.faultHandlerFailedProvisioning.Activities.Add(this.FailedFailedProvisioning);
            this.faultHandlerFailedProvisioning.Activities.Add(this.FailedProvisioningToEnd);
            this.faultHandlerFailedProvisioning.FaultType = typeof(System.Exception);
            this.faultHandlerFailedProvisioning.Name = "faultHandlerFailedProvisioning";
            //
            // faultHandlerCheckHardware
            //
            this.faultHandlerCheckHardware.Activities.Add(this.setCheckHardwareBuildFailure);
            this.faultHandlerCheckHardware.Activities.Add(this.setBuildComplete);
            this.faultHandlerCheckHardware.FaultType = typeof(System.Exception);
            this.faultHandlerCheckHardware.Name = "faultHandlerCheckHardware";
            //
            // Others
            //
            this.Others.Activities.Add(this.setInitializeProvisioning);
            this.Others.Name = "Others";
            //
            // IdracBranch
            //
            this.IdracBranch.Activities.Add(this.setSccmRegistration);
            codecondition2.Condition += new System.EventHandler<ConditionalEventArgs>(this.IsIdracHardware);
            this.IdracBranch.Condition = codecondition2;
            this.IdracBranch.Name = "IdracBranch";
            //
            // faultHandlerPowerOn
            //
            this.faultHandlerPowerOn.Activities.Add(this.setPowerOnFailure);
            this.faultHandlerPowerOn.Activities.Add(this.setPowerOnFailureToEnd);
            this.faultHandlerPowerOn.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOn.Name = "faultHandlerPowerOn";
            //
            // faultHandlerSccmRegistration
            //
            this.faultHandlerSccmRegistration.Activities.Add(this.FailedSccmRegistration);
            this.faultHandlerSccmRegistration.Activities.Add(this.setSccmRegistrationToEnd);
            this.faultHandlerSccmRegistration.FaultType = typeof(System.Exception);
            this.faultHandlerSccmRegistration.Name = "faultHandlerSccmRegistration";
            //
            // faultHandlerCompleteProvisioningComplete
            //
            this.faultHandlerCompleteProvisioningComplete.Activities.Add(this.ErrorComplete);
            this.faultHandlerCompleteProvisioningComplete.Activities.Add(this.CompleteProvisioningCompleteToEnd);
            this.faultHandlerCompleteProvisioningComplete.FaultType = typeof(System.Exception);
            this.faultHandlerCompleteProvisioningComplete.Name = "faultHandlerCompleteProvisioningComplete";
            //
            // faultHandlerComplete
            //
            this.faultHandlerComplete.Activities.Add(this.FailedComplete);
            this.faultHandlerComplete.Activities.Add(this.CompleteToEnd);
            this.faultHandlerComplete.FaultType = typeof(System.Exception);
            this.faultHandlerComplete.Name = "faultHandlerComplete";
            //
            // faultHandlerInitializeProvisioning
            //
            this.faultHandlerInitializeProvisioning.Activities.Add(this.FailedInitializeProvisioning);
            this.faultHandlerInitializeProvisioning.Activities.Add(this.InitializeProvisioningToEnd);
            this.faultHandlerInitializeProvisioning.FaultType = typeof(System.Exception);
            this.faultHandlerInitializeProvisioning.Name = "faultHandlerInitializeProvisioning";
            //
            // faultHandlersActivity3
            //
            this.faultHandlersActivity3.Name = "faultHandlersActivity3";
            //
            // setFinalizeTimeoutToEnd
            //
            this.setFinalizeTimeoutToEnd.Name = "setFinalizeTimeoutToEnd";
            this.setFinalizeTimeoutToEnd.TargetStateName = "FailedProvisioning";
            //
            // sendFinalizeTimeoutToUser
            //
            activitybind10.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind10.Path = "VirtualMachine.Group.GroupID";
            this.sendFinalizeTimeoutToUser.Message = "Timeout Finalize Provisioning";
            this.sendFinalizeTimeoutToUser.MessageType = UserLogType.Error;
            this.sendFinalizeTimeoutToUser.Name = "sendFinalizeTimeoutToUser";
            activitybind11.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind11.Path = "VirtualMachine.Owner";
            activitybind12.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind12.Path = "VirtualMachine.Name";
            this.sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind10);
            this.sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind12);
            this.sendFinalizeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind11);
            //
            // setFinalizeProvisioningTimeout
            //
            activitybind13.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind13.Path = "BuildState";
            this.setFinalizeProvisioningTimeout.Name = "setFinalizeProvisioningTimeout";
            this.setFinalizeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setFinalizeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind13);
            //
            // delayFinalizeProvisioning
            //
            this.delayFinalizeProvisioning.Name = "delayFinalizeProvisioning";
            this.delayFinalizeProvisioning.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayFinalizeProvisioning.InitializeTimeoutDuration += new System.EventHandler(this.DelayFinalizeProvisioningTimeout);
            //
            // faultHandlersFinalizeProvisioning
            //
            this.faultHandlersFinalizeProvisioning.Activities.Add(this.faultHandlerFinalizeProvisioning);
            this.faultHandlersFinalizeProvisioning.Name = "faultHandlersFinalizeProvisioning";
            //
            // CheckIfIdracHardware
            //
            this.CheckIfIdracHardware.Activities.Add(this.IdracFinalizeBranch);
            this.CheckIfIdracHardware.Activities.Add(this.OthersBranch);
            this.CheckIfIdracHardware.Name = "CheckIfIdracHardware";
            //
            // SetStateFinalizeProvisioning
            //
            this.SetStateFinalizeProvisioning.Name = "SetStateFinalizeProvisioning";
            this.SetStateFinalizeProvisioning.ExecuteCode += new System.EventHandler(this.SetVMStateFinalizeProvisioning);
            //
            // faultHandlersActivity4
            //
            this.faultHandlersActivity4.Name = "faultHandlersActivity4";
            //
            // setFailedProvisioningTimeout
            //
            this.setFailedProvisioningTimeout.Name = "setFailedProvisioningTimeout";
            this.setFailedProvisioningTimeout.TargetStateName = "BuildComplete";
            //
            // sendFailedProvisioningTimeoutToUser
            //
            activitybind14.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind14.Path = "VirtualMachine.Group.GroupID";
            this.sendFailedProvisioningTimeoutToUser.Message = "Timeout Failed Provisioning";
            this.sendFailedProvisioningTimeoutToUser.MessageType = UserLogType.Error;
            this.sendFailedProvisioningTimeoutToUser.Name = "sendFailedProvisioningTimeoutToUser";
            activitybind15.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind15.Path = "VirtualMachine.Owner";
            activitybind16.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind16.Path = "VirtualMachine.Name";
            this.sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind14);
            this.sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind16);
            this.sendFailedProvisioningTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind15);
            //
            // FailedProvisioningTimeout
            //
            activitybind17.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind17.Path = "BuildState";
            this.FailedProvisioningTimeout.Name = "FailedProvisioningTimeout";
            this.FailedProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.FailedProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind17);
            //
            // delayFailedProvisioning
            //
            this.delayFailedProvisioning.Name = "delayFailedProvisioning";
            this.delayFailedProvisioning.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayFailedProvisioning.InitializeTimeoutDuration += new System.EventHandler(this.DelayFinalizeProvisioningTimeout);
            //
            // faultHandlersFailedProvisioning
            //
            this.faultHandlersFailedProvisioning.Activities.Add(this.faultHandlerFailedProvisioning);
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            //
            // sendSccmUnregisterMachine
            //
            this.sendSccmUnregisterMachine.Name = "sendSccmUnregisterMachine";
            this.sendSccmUnregisterMachine.TaskType = "";
            this.sendSccmUnregisterMachine.UseProxyAgent = true;
            activitybind18.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind18.Path = "VirtualMachine";
            this.sendSccmUnregisterMachine.WorkflowName = "SccmUnregisterMachine";
            this.sendSccmUnregisterMachine.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind18);
            //
            // faultHandlersActivity1
            //
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            //
            // setStateActivity1
            //
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "BuildComplete";
            //
            // setBuildStatusToFailure
            //
            activitybind19.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind19.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setBuildStatusToFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind19);
            //
            // faultHandlersCheckHardware
            //
            this.faultHandlersCheckHardware.Activities.Add(this.faultHandlerCheckHardware);
            this.faultHandlersCheckHardware.Name = "faultHandlersCheckHardware";
            //
            // CheckHardware
            //
            this.CheckHardware.Activities.Add(this.IdracBranch);
            this.CheckHardware.Activities.Add(this.Others);
            this.CheckHardware.Name = "CheckHardware";
            //
            // faultHandlersPowerOnTimeout
            //
            this.faultHandlersPowerOnTimeout.Name = "faultHandlersPowerOnTimeout";
            //
            // setTimeoutPowerOnToEnd
            //
            this.setTimeoutPowerOnToEnd.Name = "setTimeoutPowerOnToEnd";
            this.setTimeoutPowerOnToEnd.TargetStateName = "FailedProvisioning";
            //
            // sendPowerOnTimeoutToUser
            //
            activitybind20.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind20.Path = "VirtualMachine.GroupID";
            this.sendPowerOnTimeoutToUser.Message = "Timeout Initial Power On";
            this.sendPowerOnTimeoutToUser.MessageType = UserLogType.Error;
            this.sendPowerOnTimeoutToUser.Name = "sendPowerOnTimeoutToUser";
            activitybind21.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind21.Path = "VirtualMachine.Owner";
            activitybind22.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind22.Path = "VirtualMachine.Name";
            this.sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind20);
            this.sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind22);
            this.sendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind21);
            //
            // delayInitialPowerOn
            //
            this.delayInitialPowerOn.Name = "delayInitialPowerOn";
            this.delayInitialPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayInitialPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitialPowerOnTimeout);
            //
            // faultHandlersPowerOn
            //
            this.faultHandlersPowerOn.Activities.Add(this.faultHandlerPowerOn);
            this.faultHandlersPowerOn.Name = "faultHandlersPowerOn";
            //
            // sendInitialPowerOn
            //
            this.sendInitialPowerOn.Name = "sendInitialPowerOn";
            this.sendInitialPowerOn.TaskType = "InitialPowerOn";
            this.sendInitialPowerOn.UseProxyAgent = true;
            activitybind23.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind23.Path = "VirtualMachine";
            this.sendInitialPowerOn.WorkflowName = "";
            this.sendInitialPowerOn.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind23);
            //
            // SetVMStatePowerOn
            //
            this.SetVMStatePowerOn.Name = "SetVMStatePowerOn";
            this.SetVMStatePowerOn.ExecuteCode += new System.EventHandler(this.SetVMStateInitialPowerOn);
            //
            // faultHandlersSccmRegisterTimeout
            //
            this.faultHandlersSccmRegisterTimeout.Name = "faultHandlersSccmRegisterTimeout";
            //
            // setSccmRegistrationTimeoutToEnd
            //
            this.setSccmRegistrationTimeoutToEnd.Name = "setSccmRegistrationTimeoutToEnd";
            this.setSccmRegistrationTimeoutToEnd.TargetStateName = "FailedProvisioning";
            //
            // sendSccmRegistrationTimeoutToUser
            //
            activitybind24.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind24.Path = "VirtualMachine.GroupID";
            this.sendSccmRegistrationTimeoutToUser.Message = "Timeout Register Physical Machine into Sccm Collection";
            this.sendSccmRegistrationTimeoutToUser.MessageType = UserLogType.Error;
            this.sendSccmRegistrationTimeoutToUser.Name = "sendSccmRegistrationTimeoutToUser";
            activitybind25.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind25.Path = "VirtualMachine.Owner";
            activitybind26.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind26.Path = "VirtualMachine.Name";
            this.sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind24);
            this.sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind26);
            this.sendSccmRegistrationTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind25);
            //
            // delaySccmRegister
            //
            this.delaySccmRegister.Name = "delaySccmRegister";
            this.delaySccmRegister.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delaySccmRegister.InitializeTimeoutDuration += new System.EventHandler(this.DelaySccmRegistrationTimeout);
            //
            // faultHandlersSccmRegistration
            //
            this.faultHandlersSccmRegistration.Activities.Add(this.faultHandlerSccmRegistration);
            this.faultHandlersSccmRegistration.Name = "faultHandlersSccmRegistration";
            //
            // sendSccmRegisterMachine
            //
            this.sendSccmRegisterMachine.Name = "sendSccmRegisterMachine";
            this.sendSccmRegisterMachine.TaskType = "";
            this.sendSccmRegisterMachine.UseProxyAgent = true;
            activitybind27.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind27.Path = "VirtualMachine";
            this.sendSccmRegisterMachine.WorkflowName = "SccmRegisterMachine";
            this.sendSccmRegisterMachine.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind27);
            //
            // SetVMStateSccmRegistration
            //
            this.SetVMStateSccmRegistration.Name = "SetVMStateSccmRegistration";
            this.SetVMStateSccmRegistration.ExecuteCode += new System.EventHandler(this.SetVMStateSccmRegister);
            //
            // CompleteTimeoutToEndedPhysicalProvisioning
            //
            this.CompleteTimeoutToEndedPhysicalProvisioning.Name = "CompleteTimeoutToEndedPhysicalProvisioning";
            this.CompleteTimeoutToEndedPhysicalProvisioning.TargetStateName = "FailedProvisioning";
            //
            // SendSccmProvisioningTimeoutToUser
            //
            activitybind28.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind28.Path = "VirtualMachine.GroupID";
            this.SendSccmProvisioningTimeoutToUser.Message = "Timeout Provisioning Physical Machine through Sccm";
            this.SendSccmProvisioningTimeoutToUser.MessageType = UserLogType.Error;
            this.SendSccmProvisioningTimeoutToUser.Name = "SendSccmProvisioningTimeoutToUser";
            activitybind29.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind29.Path = "VirtualMachine.Owner";
            activitybind30.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind30.Path = "VirtualMachine.Name";
            this.SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind30);
            this.SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind28);
            this.SendSccmProvisioningTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind29);
            //
            // OnDelaySccmProvisioning
            //
            this.OnDelaySccmProvisioning.Name = "OnDelaySccmProvisioning";
            this.OnDelaySccmProvisioning.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.OnDelaySccmProvisioning.InitializeTimeoutDuration += new System.EventHandler(this.DelaySccmProvisioningTimeout);
            //
            // faultHandlersCompleteProvisioningComplete
            //
            this.faultHandlersCompleteProvisioningComplete.Activities.Add(this.faultHandlerCompleteProvisioningComplete);
            this.faultHandlersCompleteProvisioningComplete.Name = "faultHandlersCompleteProvisioningComplete";
            //
            // SetStateToBuildComplete
            //
            this.SetStateToBuildComplete.Name = "SetStateToBuildComplete";
            this.SetStateToBuildComplete.TargetStateName = "FinalizeProvisioning";
            //
            // ReceiveCompleteWorkItem
            //
            this.ReceiveCompleteWorkItem.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCompleteWorkItem.InterfaceType = typeof(IWorkItemService);
            this.ReceiveCompleteWorkItem.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCompleteWorkItem.Name = "ReceiveCompleteWorkItem";
            activitybind31.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind31.Path = "VirtualMachine";
            this.ReceiveCompleteWorkItem.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind31);
            //
            // faultHandlersComplete
            //
            this.faultHandlersComplete.Activities.Add(this.faultHandlerComplete);
            this.faultHandlersComplete.Name = "faultHandlersComplete";
            //
            // sendComplete
            //
            this.sendComplete.Name = "sendComplete";
            this.sendComplete.TaskType = "Complete";
            this.sendComplete.UseProxyAgent = false;
            activitybind32.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind32.Path = "VirtualMachine";
            this.sendComplete.WorkflowName = null;
            this.sendComplete.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind32);
            //
            // SetVMStateInstalling
            //
            this.SetVMStateInstalling.Name = "SetVMStateInstalling";
            this.SetVMStateInstalling.ExecuteCode += new System.EventHandler(this.SetVMStateInstallingOS);
            //
            // faultHandlersInitializeTimeout
            //
            this.faultHandlersInitializeTimeout.Name = "faultHandlersInitializeTimeout";
            //
            // setInitializeTimeoutToEnd
            //
            this.setInitializeTimeoutToEnd.Name = "setInitializeTimeoutToEnd";
            this.setInitializeTimeoutToEnd.TargetStateName = "BuildComplete";
            //
            // sendInitializeTimeoutToUser
            //
            activitybind33.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind33.Path = "VirtualMachine.GroupID";
            this.sendInitializeTimeoutToUser.Message = "Timeout Initialize Physical Provisioning";
            this.sendInitializeTimeoutToUser.MessageType = UserLogType.Error;
            this.sendInitializeTimeoutToUser.Name = "sendInitializeTimeoutToUser";
            activitybind34.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind34.Path = "VirtualMachine.Owner";
            activitybind35.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind35.Path = "VirtualMachine.Name";
            this.sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind33);
            this.sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind35);
            this.sendInitializeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind34);
            //
            // setInitializeProvisioningTimeout
            //
            activitybind36.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind36.Path = "BuildState";
            this.setInitializeProvisioningTimeout.Name = "setInitializeProvisioningTimeout";
            this.setInitializeProvisioningTimeout.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setInitializeProvisioningTimeout.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind36);
            //
            // delayInitializeProvisioning
            //
            this.delayInitializeProvisioning.Name = "delayInitializeProvisioning";
            this.delayInitializeProvisioning.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayInitializeProvisioning.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitializeProvisioningTimeout);
            //
            // faultHandlersInitializeProvisioning
            //
            this.faultHandlersInitializeProvisioning.Activities.Add(this.faultHandlerInitializeProvisioning);
            this.faultHandlersInitializeProvisioning.Name = "faultHandlersInitializeProvisioning";
            //
            // sendInitializeProvisioning
            //
            this.sendInitializeProvisioning.Name = "sendInitializeProvisioning";
            this.sendInitializeProvisioning.TaskType = "InitializeProvisioning";
            this.sendInitializeProvisioning.UseProxyAgent = true;
            activitybind37.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind37.Path = "VirtualMachine";
            this.sendInitializeProvisioning.WorkflowName = "";
            this.sendInitializeProvisioning.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind37);
            //
            // SetVMStateInitialize
            //
            this.SetVMStateInitialize.Name = "SetVMStateInitialize";
            this.SetVMStateInitialize.ExecuteCode += new System.EventHandler(this.SetVMStateInitializeProvisioning);
            //
            // OnFinalizeProvisioningTimeout
            //
            this.OnFinalizeProvisioningTimeout.Activities.Add(this.delayFinalizeProvisioning);
            this.OnFinalizeProvisioningTimeout.Activities.Add(this.setFinalizeProvisioningTimeout);
            this.OnFinalizeProvisioningTimeout.Activities.Add(this.sendFinalizeTimeoutToUser);
            this.OnFinalizeProvisioningTimeout.Activities.Add(this.setFinalizeTimeoutToEnd);
            this.OnFinalizeProvisioningTimeout.Activities.Add(this.faultHandlersActivity3);
            this.OnFinalizeProvisioningTimeout.Name = "OnFinalizeProvisioningTimeout";
            //
            // OnFinalizeProvisioning
            //
            this.OnFinalizeProvisioning.Activities.Add(this.SetStateFinalizeProvisioning);
            this.OnFinalizeProvisioning.Activities.Add(this.CheckIfIdracHardware);
            this.OnFinalizeProvisioning.Activities.Add(this.faultHandlersFinalizeProvisioning);
            this.OnFinalizeProvisioning.Name = "OnFinalizeProvisioning";
            //
            // OnFailedProvisioningTimeout
            //
            this.OnFailedProvisioningTimeout.Activities.Add(this.delayFailedProvisioning);
            this.OnFailedProvisioningTimeout.Activities.Add(this.FailedProvisioningTimeout);
            this.OnFailedProvisioningTimeout.Activities.Add(this.sendFailedProvisioningTimeoutToUser);
            this.OnFailedProvisioningTimeout.Activities.Add(this.setFailedProvisioningTimeout);
            this.OnFailedProvisioningTimeout.Activities.Add(this.faultHandlersActivity4);
            this.OnFailedProvisioningTimeout.Name = "OnFailedProvisioningTimeout";
            //
            // OnFailedProvisioning
            //
            this.OnFailedProvisioning.Activities.Add(this.sendSccmUnregisterMachine);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            //
            // OnDisposing
            //
            this.OnDisposing.Activities.Add(this.setBuildStatusToFailure);
            this.OnDisposing.Activities.Add(this.setStateActivity1);
            this.OnDisposing.Activities.Add(this.faultHandlersActivity1);
            this.OnDisposing.Name = "OnDisposing";
            //
            // OnCheckHardwareType
            //
            this.OnCheckHardwareType.Activities.Add(this.CheckHardware);
            this.OnCheckHardwareType.Activities.Add(this.faultHandlersCheckHardware);
            this.OnCheckHardwareType.Description = "Define the type of physical provisioning";
            this.OnCheckHardwareType.Name = "OnCheckHardwareType";
            //
            // OnInitialPowerOnTimeout
            //
            this.OnInitialPowerOnTimeout.Activities.Add(this.delayInitialPowerOn);
            this.OnInitialPowerOnTimeout.Activities.Add(this.sendPowerOnTimeoutToUser);
            this.OnInitialPowerOnTimeout.Activities.Add(this.setTimeoutPowerOnToEnd);
            this.OnInitialPowerOnTimeout.Activities.Add(this.faultHandlersPowerOnTimeout);
            this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            //
            // OnInitialPowerOn
            //
            this.OnInitialPowerOn.Activities.Add(this.SetVMStatePowerOn);
            this.OnInitialPowerOn.Activities.Add(this.sendInitialPowerOn);
            this.OnInitialPowerOn.Activities.Add(this.faultHandlersPowerOn);
            this.OnInitialPowerOn.Name = "OnInitialPowerOn";
            //
            // OnSccmRegistrationTimeout
            //
            this.OnSccmRegistrationTimeout.Activities.Add(this.delaySccmRegister);
            this.OnSccmRegistrationTimeout.Activities.Add(this.sendSccmRegistrationTimeoutToUser);
            this.OnSccmRegistrationTimeout.Activities.Add(this.setSccmRegistrationTimeoutToEnd);
            this.OnSccmRegistrationTimeout.Activities.Add(this.faultHandlersSccmRegisterTimeout);
            this.OnSccmRegistrationTimeout.Name = "OnSccmRegistrationTimeout";
            //
            // OnSccmRegistration
            //
            this.OnSccmRegistration.Activities.Add(this.SetVMStateSccmRegistration);
            this.OnSccmRegistration.Activities.Add(this.sendSccmRegisterMachine);
            this.OnSccmRegistration.Activities.Add(this.faultHandlersSccmRegistration);
            this.OnSccmRegistration.Name = "OnSccmRegistration";
            //
            // OnCompleteProvisioningTimeout
            //
            this.OnCompleteProvisioningTimeout.Activities.Add(this.OnDelaySccmProvisioning);
            this.OnCompleteProvisioningTimeout.Activities.Add(this.SendSccmProvisioningTimeoutToUser);
            this.OnCompleteProvisioningTimeout.Activities.Add(this.CompleteTimeoutToEndedPhysicalProvisioning);
            this.OnCompleteProvisioningTimeout.Name = "OnCompleteProvisioningTimeout";
            //
            // OnCompleteProvisioningComplete
            //
            this.OnCompleteProvisioningComplete.Activities.Add(this.ReceiveCompleteWorkItem);
            this.OnCompleteProvisioningComplete.Activities.Add(this.SetStateToBuildComplete);
            this.OnCompleteProvisioningComplete.Activities.Add(this.faultHandlersCompleteProvisioningComplete);
            this.OnCompleteProvisioningComplete.Name = "OnCompleteProvisioningComplete";
            //
            // OnCompleteProvisioning
            //
            this.OnCompleteProvisioning.Activities.Add(this.SetVMStateInstalling);
            this.OnCompleteProvisioning.Activities.Add(this.sendComplete);
            this.OnCompleteProvisioning.Activities.Add(this.faultHandlersComplete);
            this.OnCompleteProvisioning.Name = "OnCompleteProvisioning";
            //
            // OnInitializeProvisioningTimeout
            //
            this.OnInitializeProvisioningTimeout.Activities.Add(this.delayInitializeProvisioning);
            this.OnInitializeProvisioningTimeout.Activities.Add(this.setInitializeProvisioningTimeout);
            this.OnInitializeProvisioningTimeout.Activities.Add(this.sendInitializeTimeoutToUser);
            this.OnInitializeProvisioningTimeout.Activities.Add(this.setInitializeTimeoutToEnd);
            this.OnInitializeProvisioningTimeout.Activities.Add(this.faultHandlersInitializeTimeout);
            this.OnInitializeProvisioningTimeout.Name = "OnInitializeProvisioningTimeout";
            //
            // OnInitializeProvisioning
            //
            this.OnInitializeProvisioning.Activities.Add(this.SetVMStateInitialize);
            this.OnInitializeProvisioning.Activities.Add(this.sendInitializeProvisioning);
            this.OnInitializeProvisioning.Activities.Add(this.faultHandlersInitializeProvisioning);
            this.OnInitializeProvisioning.Description = "Start of the kick off of the provisioning of the physical machine";
            this.OnInitializeProvisioning.Name = "OnInitializeProvisioning";
            //
            // FinalizeProvisioning
            //
            this.FinalizeProvisioning.Activities.Add(this.OnFinalizeProvisioning);
            this.FinalizeProvisioning.Activities.Add(this.OnFinalizeProvisioningTimeout);
            this.FinalizeProvisioning.Name = "FinalizeProvisioning";
            //
            // FailedProvisioning
            //
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioningTimeout);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind38.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind38.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind38);
            //
            // Disposing
            //
            this.Disposing.Activities.Add(this.OnDisposing);
            this.Disposing.Name = "Disposing";
            activitybind39.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind39.Path = "VirtualMachine";
            this.Disposing.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind39);
            //
            // CheckHardwareType
            //
            this.CheckHardwareType.Activities.Add(this.OnCheckHardwareType);
            this.CheckHardwareType.Description = "Define the type of physical provisioning";
            this.CheckHardwareType.Name = "CheckHardwareType";
            //
            // InitialPowerOn
            //
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Name = "InitialPowerOn";
            //
            // SccmRegistration
            //
            this.SccmRegistration.Activities.Add(this.OnSccmRegistration);
            this.SccmRegistration.Activities.Add(this.OnSccmRegistrationTimeout);
            this.SccmRegistration.Description = "The state where the provisioning of the physical machine is starting";
            this.SccmRegistration.Name = "SccmRegistration";
            //
            // BuildComplete
            //
            this.BuildComplete.Name = "BuildComplete";
            activitybind40.Name = "PhysicalSccmProvisioningWorkflow";
            activitybind40.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind40);
            //
            // Complete
            //
            this.Complete.Activities.Add(this.OnCompleteProvisioning);
            this.Complete.Activities.Add(this.OnCompleteProvisioningComplete);
            this.Complete.Activities.Add(this.OnCompleteProvisioningTimeout);
            this.Complete.Description = "The physical machine is provisioned and needs to be customized";
            this.Complete.Name = "Complete";
            //
            // InitializeProvisioning
            //
            this.InitializeProvisioning.Activities.Add(this.OnInitializeProvisioning);
            this.InitializeProvisioning.Activities.Add(this.OnInitializeProvisioningTimeout);
            this.InitializeProvisioning.Description = "The state where the provisioning of the physical machine is starting";
            this.InitializeProvisioning.Name = "InitializeProvisioning";
            //
            // PhysicalSccmProvisioningWorkflow
            //
            this.Activities.Add(this.InitializeProvisioning);
            this.Activities.Add(this.Complete);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.SccmRegistration);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.CheckHardwareType);
            this.Activities.Add(this.Disposing);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.FinalizeProvisioning);
            this.BuildState = WorkflowBuildStatus.Success;
            this.CompletedStateName = "BuildComplete";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CheckHardwareType";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "PhysicalSccmProvisioningWorkflow";
            this.TagBuildType = VMPSBuildTypeTag.None;
            this.TagMachineType = VMPSMachineTypeTag.None;
            this.TagPlatformType = VMPSPlatformTag.None;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }

        #endregion

        private SetStateActivity setSccmRegistration;
        private IfElseBranchActivity Others;
        private IfElseBranchActivity IdracBranch;
        private IfElseActivity CheckHardware;
        private SendWorkItemActivity sendSccmUnregisterMachine;
        private FaultHandlersActivity faultHandlersActivity1;
        private SetStateActivity setStateActivity1;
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
        private SetBuildStatusActivity FailedComplete;
        private SetStateActivity SetStateToBuildComplete;
        private FaultHandlerActivity faultHandlerCompleteProvisioningComplete;
        private SetStateActivity CompleteProvisioningCompleteToEnd;
        private SetBuildStatusActivity ErrorComplete;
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
        private SetBuildStatusActivity setPowerOnFailure;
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
        private SetBuildStatusActivity FailedFinalizeProvisioning;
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
        private IfElseBranchActivity IdracFinalizeBranch;
        private IfElseActivity CheckIfIdracHardware;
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
    }
}
