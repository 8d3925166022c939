namespace WellaNor.Provisioning.Workflows
{
    partial class PhysicalPxeProvisioningWorkflow
    {
        #region Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("", "")]
        private void InitializeComponent()
        {
			this.CanModifyActivities = true;
			System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind17 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.Activities.CodeCondition codecondition3 = new System.Workflow.Activities.CodeCondition();
			System.Workflow.Activities.CodeCondition codecondition4 = new System.Workflow.Activities.CodeCondition();
			System.Workflow.ComponentModel.ActivityBind activitybind18 = new System.Workflow.ComponentModel.ActivityBind();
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
			System.Workflow.ComponentModel.ActivityBind activitybind54 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind55 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind56 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind57 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind45 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind46 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind47 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind48 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind58 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind59 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind49 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind50 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind51 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind52 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind53 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind60 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind61 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.ActivityBind activitybind62 = new System.Workflow.ComponentModel.ActivityBind();
			this.RebootFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
			this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
			this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
			this.setBuildComplete = new System.Workflow.Activities.SetStateActivity();
			this.setCheckHardwareBuildFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.setInitializeProvisioning = new System.Workflow.Activities.SetStateActivity();
			this.setSccmRegistration = new System.Workflow.Activities.SetStateActivity();
			this.FInalizeProvisioningToEnd = new System.Workflow.Activities.SetStateActivity();
			this.FailedFinalizeProvisioning = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.setStateBuildComplete = new System.Workflow.Activities.SetStateActivity();
			this.sendFinalizeProvisioning = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.setStatePowerOnToEnd = new System.Workflow.Activities.SetStateActivity();
			this.setPowerOnfailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.InitializeProvisioningToEnd = new System.Workflow.Activities.SetStateActivity();
			this.FailedInitializeProvisioning = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.setDisablePxeToBuildComplete = new System.Workflow.Activities.SetStateActivity();
			this.setBuildFailureDisablePxe = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.setEnablePxeToBuildComplete = new System.Workflow.Activities.SetStateActivity();
			this.setBuildFailureEnablePxe = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.InstallOSCompleteToEnd = new System.Workflow.Activities.SetStateActivity();
			this.ErrorInstallOSComplete = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.InstallOSToEnd = new System.Workflow.Activities.SetStateActivity();
			this.FailedInstallOS = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.ErrorSetupOSCompleteToEnd = new System.Workflow.Activities.SetStateActivity();
			this.ErrorSetupOSComplete = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.SetupOSToEnd = new System.Workflow.Activities.SetStateActivity();
			this.FailedSetupOS = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.FaultHandlerReboot = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerActivity2 = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerActivity1 = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerCheckHardware = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.Others = new System.Workflow.Activities.IfElseBranchActivity();
			this.IdracBranch = new System.Workflow.Activities.IfElseBranchActivity();
			this.faultHandlerFinalizeProvisioning = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.OthersBranch = new System.Workflow.Activities.IfElseBranchActivity();
			this.UcsBranch = new System.Workflow.Activities.IfElseBranchActivity();
			this.faultHandlerPowerOn = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerInitializeProvisioning = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerDisablePxe = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerEnablePxe = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerInstallOSComplete = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerInstallOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerSetupOSComplete = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.faultHandlerSetupOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.FaultHandlersReboot = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.SendReboot = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.faultHandlersActivity5 = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.RebootInstallOS = new System.Workflow.Activities.SetStateActivity();
			this.ReceiveRebootComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
			this.faultHandlersActivity3 = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.RebootTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
			this.SendRebootTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.DelayReboot = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersCheckHardware = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.CheckHardware = new System.Workflow.Activities.IfElseActivity();
			this.faultHandlersActivity4 = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.FinalizeProvisioningTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendInformationFinalizeTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.setFinalizeProvisioningTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayFinalizeProvisioning = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersFinalizeProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.CheckUcsHardware = new System.Workflow.Activities.IfElseActivity();
			this.SetStateFinalizeProvisioning = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersPoweronTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setTimeoutPowerOnToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendPowerOnTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.setPoweronTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayInitialPowerOn = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersPowerOn = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.sendInitialPowerOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStatePowerOn = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersInitializeTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setInitializeTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendInitializeTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.setInitializeProvisioningTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayInitializeProvisioning = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersInitializeProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.SendInitializeProvisioning = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStateInitialize = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setFailedProvisioningToComplete = new System.Workflow.Activities.SetStateActivity();
			this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.faultHandlersCleanPxe = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setCleanPxeTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendCleanPxeTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.setCleanPxeTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayCleanPxe = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersDisablePxe = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.sendCleanPxe = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStateCleanPxe = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersSetupPxe = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setTimeoutSetupPxeToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendTimeoutSetupPxeToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.setSetupPxeTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delaySetupPxe = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersEnablePxe = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.sendWorkItemSetupPxe = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStateSetupPxe = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersInstallOSComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.SetStateToBuildComplete = new System.Workflow.Activities.SetStateActivity();
			this.ReceiveInstallWorkItemComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
			this.faultHandlersActivity2 = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.InstallOSTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendUserTimeoutInstallOS = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.InstallOSTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayTimeoutInstallOS = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersInstallOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.sendInstallOS = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStateCustomizing = new System.Workflow.Activities.CodeActivity();
			this.faultHandlersSetupOSComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.setDisablePxeState = new System.Workflow.Activities.SetStateActivity();
			this.receiveWorkItemSetupOS = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
			this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.SetupOSTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
			this.sendUserTimeoutSetupOS = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			this.SetupOSTimeout = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
			this.delayTimeoutSetupOS = new System.Workflow.Activities.DelayActivity();
			this.faultHandlersSetupOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.sendSetupOS = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
			this.SetVMStateInstalling = new System.Workflow.Activities.CodeActivity();
			this.OnReboot = new System.Workflow.Activities.StateInitializationActivity();
			this.OnRebootComplete = new System.Workflow.Activities.EventDrivenActivity();
			this.OnRebootTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnCheckHardwareType = new System.Workflow.Activities.StateInitializationActivity();
			this.OnFinalizeProvisioningTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnFinalizeProvisioning = new System.Workflow.Activities.StateInitializationActivity();
			this.OnFinalizeProvisioningComplete = new System.Workflow.Activities.EventDrivenActivity();
			this.ReceiveFinalizeProvisioningComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
			this.FinalizeProvisioningCompleteToEnd = new System.Workflow.Activities.SetStateActivity();
			this.faultHandlersFinalizeProvisioningComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
			this.faultHandlerFinalizeProvisioningComplete = new System.Workflow.ComponentModel.FaultHandlerActivity();
			this.FinalizeProvisioningCompleteFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
			this.OnInitialPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
			this.OnInitializeProvisioningTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnInitializeProvisioning = new System.Workflow.Activities.StateInitializationActivity();
			this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
			this.OnCleanPxeTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnCleanPxe = new System.Workflow.Activities.StateInitializationActivity();
			this.OnSetupPxeTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnSetupPxe = new System.Workflow.Activities.StateInitializationActivity();
			this.OnInstallOSComplete = new System.Workflow.Activities.EventDrivenActivity();
			this.OnInstallOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnInstallOS = new System.Workflow.Activities.StateInitializationActivity();
			this.OnSetupOSComplete = new System.Workflow.Activities.EventDrivenActivity();
			this.OnSetupOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
			this.OnSetupOS = new System.Workflow.Activities.StateInitializationActivity();
			this.Reboot = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
			this.CheckHardwareType = new System.Workflow.Activities.StateActivity();
			this.FinalizeProvisioning = new System.Workflow.Activities.StateActivity();
			this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
			this.InitializeProvisioning = new System.Workflow.Activities.StateActivity();
			this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
			this.CleanPxe = new System.Workflow.Activities.StateActivity();
			this.SetupPxe = new System.Workflow.Activities.StateActivity();
			this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
			this.InstallOS = new System.Workflow.Activities.StateActivity();
			this.SetupOS = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
			// 
			// RebootFailedProvisioning
			// 
			this.RebootFailedProvisioning.Name = "RebootFailedProvisioning";
			this.RebootFailedProvisioning.TargetStateName = "FailedProvisioning";
			// 
			// setStateActivity4
			// 
			this.setStateActivity4.Name = "setStateActivity4";
			this.setStateActivity4.TargetStateName = "FailedProvisioning";
			// 
			// setStateActivity3
			// 
			this.setStateActivity3.Name = "setStateActivity3";
			this.setStateActivity3.TargetStateName = "FailedProvisioning";
			// 
			// setBuildComplete
			// 
			this.setBuildComplete.Name = "setBuildComplete";
			this.setBuildComplete.TargetStateName = "BuildComplete";
			// 
			// setCheckHardwareBuildFailure
			// 
			this.setCheckHardwareBuildFailure.Name = "setCheckHardwareBuildFailure";
			this.setCheckHardwareBuildFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind1.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind1.Path = "BuildState";
			this.setCheckHardwareBuildFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
			// 
			// setInitializeProvisioning
			// 
			this.setInitializeProvisioning.Name = "setInitializeProvisioning";
			this.setInitializeProvisioning.TargetStateName = "InitializeProvisioning";
			// 
			// setSccmRegistration
			// 
			this.setSccmRegistration.Name = "setSccmRegistration";
			this.setSccmRegistration.TargetStateName = "SetupPxe";
			// 
			// FInalizeProvisioningToEnd
			// 
			this.FInalizeProvisioningToEnd.Name = "FInalizeProvisioningToEnd";
			this.FInalizeProvisioningToEnd.TargetStateName = "BuildComplete";
			// 
			// FailedFinalizeProvisioning
			// 
			this.FailedFinalizeProvisioning.Name = "FailedFinalizeProvisioning";
			this.FailedFinalizeProvisioning.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind3.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind3.Path = "BuildState";
			this.FailedFinalizeProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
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
			activitybind4.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind4.Path = "VirtualMachine";
			this.sendFinalizeProvisioning.WorkflowName = "";
			this.sendFinalizeProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
			// 
			// setStatePowerOnToEnd
			// 
			this.setStatePowerOnToEnd.Name = "setStatePowerOnToEnd";
			this.setStatePowerOnToEnd.TargetStateName = "BuildComplete";
			// 
			// setPowerOnfailure
			// 
			this.setPowerOnfailure.Name = "setPowerOnfailure";
			this.setPowerOnfailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind10.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind10.Path = "BuildState";
			this.setPowerOnfailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind10)));
			// 
			// InitializeProvisioningToEnd
			// 
			this.InitializeProvisioningToEnd.Name = "InitializeProvisioningToEnd";
			this.InitializeProvisioningToEnd.TargetStateName = "BuildComplete";
			// 
			// FailedInitializeProvisioning
			// 
			this.FailedInitializeProvisioning.Name = "FailedInitializeProvisioning";
			this.FailedInitializeProvisioning.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind11.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind11.Path = "BuildState";
			this.FailedInitializeProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind11)));
			// 
			// setDisablePxeToBuildComplete
			// 
			this.setDisablePxeToBuildComplete.Name = "setDisablePxeToBuildComplete";
			this.setDisablePxeToBuildComplete.TargetStateName = "BuildComplete";
			// 
			// setBuildFailureDisablePxe
			// 
			this.setBuildFailureDisablePxe.Name = "setBuildFailureDisablePxe";
			this.setBuildFailureDisablePxe.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind12.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind12.Path = "BuildState";
			this.setBuildFailureDisablePxe.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
			// 
			// setEnablePxeToBuildComplete
			// 
			this.setEnablePxeToBuildComplete.Name = "setEnablePxeToBuildComplete";
			this.setEnablePxeToBuildComplete.TargetStateName = "BuildComplete";
			// 
			// setBuildFailureEnablePxe
			// 
			this.setBuildFailureEnablePxe.Name = "setBuildFailureEnablePxe";
			this.setBuildFailureEnablePxe.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind13.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind13.Path = "BuildState";
			this.setBuildFailureEnablePxe.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
			// 
			// InstallOSCompleteToEnd
			// 
			this.InstallOSCompleteToEnd.Name = "InstallOSCompleteToEnd";
			this.InstallOSCompleteToEnd.TargetStateName = "BuildComplete";
			// 
			// ErrorInstallOSComplete
			// 
			this.ErrorInstallOSComplete.Name = "ErrorInstallOSComplete";
			this.ErrorInstallOSComplete.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind14.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind14.Path = "BuildState";
			this.ErrorInstallOSComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
			// 
			// InstallOSToEnd
			// 
			this.InstallOSToEnd.Name = "InstallOSToEnd";
			this.InstallOSToEnd.TargetStateName = "BuildComplete";
			// 
			// FailedInstallOS
			// 
			this.FailedInstallOS.Name = "FailedInstallOS";
			this.FailedInstallOS.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind15.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind15.Path = "BuildState";
			this.FailedInstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
			// 
			// ErrorSetupOSCompleteToEnd
			// 
			this.ErrorSetupOSCompleteToEnd.Name = "ErrorSetupOSCompleteToEnd";
			this.ErrorSetupOSCompleteToEnd.TargetStateName = "BuildComplete";
			// 
			// ErrorSetupOSComplete
			// 
			this.ErrorSetupOSComplete.Name = "ErrorSetupOSComplete";
			this.ErrorSetupOSComplete.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind16.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind16.Path = "BuildState";
			this.ErrorSetupOSComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
			// 
			// SetupOSToEnd
			// 
			this.SetupOSToEnd.Name = "SetupOSToEnd";
			this.SetupOSToEnd.TargetStateName = "BuildComplete";
			// 
			// FailedSetupOS
			// 
			this.FailedSetupOS.Name = "FailedSetupOS";
			this.FailedSetupOS.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind17.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind17.Path = "BuildState";
			this.FailedSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind17)));
			// 
			// FaultHandlerReboot
			// 
			this.FaultHandlerReboot.Activities.Add(this.RebootFailedProvisioning);
			this.FaultHandlerReboot.FaultType = typeof(System.Exception);
			this.FaultHandlerReboot.Name = "FaultHandlerReboot";
			// 
			// faultHandlerActivity2
			// 
			this.faultHandlerActivity2.Activities.Add(this.setStateActivity4);
			this.faultHandlerActivity2.FaultType = typeof(System.Exception);
			this.faultHandlerActivity2.Name = "faultHandlerActivity2";
			// 
			// faultHandlerActivity1
			// 
			this.faultHandlerActivity1.Activities.Add(this.setStateActivity3);
			this.faultHandlerActivity1.FaultType = typeof(System.Exception);
			this.faultHandlerActivity1.Name = "faultHandlerActivity1";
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
			codecondition3.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsIdracHardware);
			this.IdracBranch.Condition = codecondition3;
			this.IdracBranch.Name = "IdracBranch";
			// 
			// faultHandlerFinalizeProvisioning
			// 
			this.faultHandlerFinalizeProvisioning.Activities.Add(this.FailedFinalizeProvisioning);
			this.faultHandlerFinalizeProvisioning.Activities.Add(this.FInalizeProvisioningToEnd);
			this.faultHandlerFinalizeProvisioning.FaultType = typeof(System.Exception);
			this.faultHandlerFinalizeProvisioning.Name = "faultHandlerFinalizeProvisioning";
			// 
			// OthersBranch
			// 
			this.OthersBranch.Activities.Add(this.setStateBuildComplete);
			this.OthersBranch.Name = "OthersBranch";
			// 
			// UcsBranch
			// 
			this.UcsBranch.Activities.Add(this.sendFinalizeProvisioning);
			codecondition4.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsUcsHardware);
			this.UcsBranch.Condition = codecondition4;
			this.UcsBranch.Name = "UcsBranch";
			// 
			// faultHandlerPowerOn
			// 
			this.faultHandlerPowerOn.Activities.Add(this.setPowerOnfailure);
			this.faultHandlerPowerOn.Activities.Add(this.setStatePowerOnToEnd);
			this.faultHandlerPowerOn.FaultType = typeof(System.Exception);
			this.faultHandlerPowerOn.Name = "faultHandlerPowerOn";
			// 
			// faultHandlerInitializeProvisioning
			// 
			this.faultHandlerInitializeProvisioning.Activities.Add(this.FailedInitializeProvisioning);
			this.faultHandlerInitializeProvisioning.Activities.Add(this.InitializeProvisioningToEnd);
			this.faultHandlerInitializeProvisioning.FaultType = typeof(System.Exception);
			this.faultHandlerInitializeProvisioning.Name = "faultHandlerInitializeProvisioning";
			// 
			// faultHandlerDisablePxe
			// 
			this.faultHandlerDisablePxe.Activities.Add(this.setBuildFailureDisablePxe);
			this.faultHandlerDisablePxe.Activities.Add(this.setDisablePxeToBuildComplete);
			this.faultHandlerDisablePxe.FaultType = typeof(System.Exception);
			this.faultHandlerDisablePxe.Name = "faultHandlerDisablePxe";
			// 
			// faultHandlerEnablePxe
			// 
			this.faultHandlerEnablePxe.Activities.Add(this.setBuildFailureEnablePxe);
			this.faultHandlerEnablePxe.Activities.Add(this.setEnablePxeToBuildComplete);
			this.faultHandlerEnablePxe.FaultType = typeof(System.Exception);
			this.faultHandlerEnablePxe.Name = "faultHandlerEnablePxe";
			// 
			// faultHandlerInstallOSComplete
			// 
			this.faultHandlerInstallOSComplete.Activities.Add(this.ErrorInstallOSComplete);
			this.faultHandlerInstallOSComplete.Activities.Add(this.InstallOSCompleteToEnd);
			this.faultHandlerInstallOSComplete.FaultType = typeof(System.Exception);
			this.faultHandlerInstallOSComplete.Name = "faultHandlerInstallOSComplete";
			// 
			// faultHandlerInstallOS
			// 
			this.faultHandlerInstallOS.Activities.Add(this.FailedInstallOS);
			this.faultHandlerInstallOS.Activities.Add(this.InstallOSToEnd);
			this.faultHandlerInstallOS.FaultType = typeof(System.Exception);
			this.faultHandlerInstallOS.Name = "faultHandlerInstallOS";
			// 
			// faultHandlerSetupOSComplete
			// 
			this.faultHandlerSetupOSComplete.Activities.Add(this.ErrorSetupOSComplete);
			this.faultHandlerSetupOSComplete.Activities.Add(this.ErrorSetupOSCompleteToEnd);
			this.faultHandlerSetupOSComplete.FaultType = typeof(System.Exception);
			this.faultHandlerSetupOSComplete.Name = "faultHandlerSetupOSComplete";
			// 
			// faultHandlerSetupOS
			// 
			this.faultHandlerSetupOS.Activities.Add(this.FailedSetupOS);
			this.faultHandlerSetupOS.Activities.Add(this.SetupOSToEnd);
			this.faultHandlerSetupOS.FaultType = typeof(System.Exception);
			this.faultHandlerSetupOS.Name = "faultHandlerSetupOS";
			// 
			// FaultHandlersReboot
			// 
			this.FaultHandlersReboot.Activities.Add(this.FaultHandlerReboot);
			this.FaultHandlersReboot.Name = "FaultHandlersReboot";
			// 
			// SendReboot
			// 
			this.SendReboot.Name = "SendReboot";
			this.SendReboot.TaskType = "Reboot";
			this.SendReboot.UseProxyAgent = false;
			activitybind18.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind18.Path = "VirtualMachine";
			this.SendReboot.WorkflowName = null;
			this.SendReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind18)));
			// 
			// faultHandlersActivity5
			// 
			this.faultHandlersActivity5.Activities.Add(this.faultHandlerActivity2);
			this.faultHandlersActivity5.Name = "faultHandlersActivity5";
			// 
			// RebootInstallOS
			// 
			this.RebootInstallOS.Name = "RebootInstallOS";
			this.RebootInstallOS.TargetStateName = "InstallOS";
			// 
			// ReceiveRebootComplete
			// 
			this.ReceiveRebootComplete.EventName = "ReceiveWorkItemResponse";
			this.ReceiveRebootComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
			this.ReceiveRebootComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.ReceiveRebootComplete.Name = "ReceiveRebootComplete";
			activitybind19.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind19.Path = "VirtualMachine";
			this.ReceiveRebootComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind19)));
			// 
			// faultHandlersActivity3
			// 
			this.faultHandlersActivity3.Activities.Add(this.faultHandlerActivity1);
			this.faultHandlersActivity3.Name = "faultHandlersActivity3";
			// 
			// RebootTimeoutFailedProvisioning
			// 
			this.RebootTimeoutFailedProvisioning.Name = "RebootTimeoutFailedProvisioning";
			this.RebootTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
			// 
			// SendRebootTimeoutToUser
			// 
			this.SendRebootTimeoutToUser.Message = "Timeout Installing Operating System";
			this.SendRebootTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.SendRebootTimeoutToUser.Name = "SendRebootTimeoutToUser";
			activitybind20.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind20.Path = "VirtualMachine.Group.GroupID";
			activitybind21.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind21.Path = "VirtualMachine.Owner";
			activitybind22.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind22.Path = "VirtualMachine.Name";
			this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind20)));
			this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind22)));
			this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind21)));
			// 
			// DelayReboot
			// 
			this.DelayReboot.Name = "DelayReboot";
			this.DelayReboot.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
			this.DelayReboot.InitializeTimeoutDuration += new System.EventHandler(this.DelayRebootTimeout);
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
			// faultHandlersActivity4
			// 
			this.faultHandlersActivity4.Name = "faultHandlersActivity4";
			// 
			// FinalizeProvisioningTimeoutToEnd
			// 
			this.FinalizeProvisioningTimeoutToEnd.Name = "FinalizeProvisioningTimeoutToEnd";
			this.FinalizeProvisioningTimeoutToEnd.TargetStateName = "BuildComplete";
			// 
			// sendInformationFinalizeTimeoutToUser
			// 
			this.sendInformationFinalizeTimeoutToUser.Message = "Timeout FinalizeProvisioning";
			this.sendInformationFinalizeTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendInformationFinalizeTimeoutToUser.Name = "sendInformationFinalizeTimeoutToUser";
			activitybind23.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind23.Path = "VirtualMachine.Group.GroupID";
			activitybind24.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind24.Path = "VirtualMachine.Owner";
			activitybind25.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind25.Path = "VirtualMachine.Name";
			this.sendInformationFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
			this.sendInformationFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
			this.sendInformationFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
			// 
			// setFinalizeProvisioningTimeout
			// 
			this.setFinalizeProvisioningTimeout.Name = "setFinalizeProvisioningTimeout";
			this.setFinalizeProvisioningTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind26.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind26.Path = "BuildState";
			this.setFinalizeProvisioningTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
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
			// CheckUcsHardware
			// 
			this.CheckUcsHardware.Activities.Add(this.UcsBranch);
			this.CheckUcsHardware.Activities.Add(this.OthersBranch);
			this.CheckUcsHardware.Name = "CheckUcsHardware";
			// 
			// SetStateFinalizeProvisioning
			// 
			this.SetStateFinalizeProvisioning.Name = "SetStateFinalizeProvisioning";
			this.SetStateFinalizeProvisioning.ExecuteCode += new System.EventHandler(this.SetVMStateFinalizeProvisioning);
			// 
			// faultHandlersPoweronTimeout
			// 
			this.faultHandlersPoweronTimeout.Name = "faultHandlersPoweronTimeout";
			// 
			// setTimeoutPowerOnToEnd
			// 
			this.setTimeoutPowerOnToEnd.Name = "setTimeoutPowerOnToEnd";
			this.setTimeoutPowerOnToEnd.TargetStateName = "BuildComplete";
			// 
			// sendPowerOnTimeoutToUser
			// 
			this.sendPowerOnTimeoutToUser.Message = "Timeout Initial Power On";
			this.sendPowerOnTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendPowerOnTimeoutToUser.Name = "sendPowerOnTimeoutToUser";
			activitybind27.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind27.Path = "VirtualMachine.Group.GroupID";
			activitybind28.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind28.Path = "VirtualMachine.Owner";
			activitybind29.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind29.Path = "VirtualMachine.Name";
			this.sendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
			this.sendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
			this.sendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
			// 
			// setPoweronTimeout
			// 
			this.setPoweronTimeout.Name = "setPoweronTimeout";
			this.setPoweronTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind30.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind30.Path = "BuildState";
			this.setPoweronTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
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
			activitybind31.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind31.Path = "VirtualMachine";
			this.sendInitialPowerOn.WorkflowName = "";
			this.sendInitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind31)));
			// 
			// SetVMStatePowerOn
			// 
			this.SetVMStatePowerOn.Name = "SetVMStatePowerOn";
			this.SetVMStatePowerOn.ExecuteCode += new System.EventHandler(this.SetVMStateInitialPowerOn);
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
			this.sendInitializeTimeoutToUser.Message = "Timeout Initialize Physical Provisioning";
			this.sendInitializeTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendInitializeTimeoutToUser.Name = "sendInitializeTimeoutToUser";
			activitybind32.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind32.Path = "VirtualMachine.Group.GroupID";
			activitybind33.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind33.Path = "VirtualMachine.Owner";
			activitybind34.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind34.Path = "VirtualMachine.Name";
			this.sendInitializeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
			this.sendInitializeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind34)));
			this.sendInitializeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind33)));
			// 
			// setInitializeProvisioningTimeout
			// 
			this.setInitializeProvisioningTimeout.Name = "setInitializeProvisioningTimeout";
			this.setInitializeProvisioningTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind35.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind35.Path = "BuildState";
			this.setInitializeProvisioningTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind35)));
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
			// SendInitializeProvisioning
			// 
			this.SendInitializeProvisioning.Name = "SendInitializeProvisioning";
			this.SendInitializeProvisioning.TaskType = "InitializeProvisioning";
			this.SendInitializeProvisioning.UseProxyAgent = true;
			activitybind36.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind36.Path = "VirtualMachine";
			this.SendInitializeProvisioning.WorkflowName = "";
			this.SendInitializeProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind36)));
			// 
			// SetVMStateInitialize
			// 
			this.SetVMStateInitialize.Name = "SetVMStateInitialize";
			this.SetVMStateInitialize.ExecuteCode += new System.EventHandler(this.SetVMStateInitializeProvisioning);
			// 
			// faultHandlersFailedProvisioning
			// 
			this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
			// 
			// setFailedProvisioningToComplete
			// 
			this.setFailedProvisioningToComplete.Name = "setFailedProvisioningToComplete";
			this.setFailedProvisioningToComplete.TargetStateName = "BuildComplete";
			// 
			// setBuildStatusToFailure
			// 
			this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
			this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind37.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind37.Path = "BuildState";
			this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind37)));
			// 
			// faultHandlersCleanPxe
			// 
			this.faultHandlersCleanPxe.Name = "faultHandlersCleanPxe";
			// 
			// setCleanPxeTimeoutToEnd
			// 
			this.setCleanPxeTimeoutToEnd.Name = "setCleanPxeTimeoutToEnd";
			this.setCleanPxeTimeoutToEnd.TargetStateName = "BuildComplete";
			// 
			// sendCleanPxeTimeoutToUser
			// 
			this.sendCleanPxeTimeoutToUser.Message = "Timeout Clean Pxe Server";
			this.sendCleanPxeTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendCleanPxeTimeoutToUser.Name = "sendCleanPxeTimeoutToUser";
			activitybind38.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind38.Path = "VirtualMachine.Group.GroupID";
			activitybind39.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind39.Path = "VirtualMachine.Owner";
			activitybind40.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind40.Path = "VirtualMachine.Name";
			this.sendCleanPxeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind38)));
			this.sendCleanPxeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind40)));
			this.sendCleanPxeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind39)));
			// 
			// setCleanPxeTimeout
			// 
			this.setCleanPxeTimeout.Name = "setCleanPxeTimeout";
			this.setCleanPxeTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind41.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind41.Path = "BuildState";
			this.setCleanPxeTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind41)));
			// 
			// delayCleanPxe
			// 
			this.delayCleanPxe.Name = "delayCleanPxe";
			this.delayCleanPxe.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
			this.delayCleanPxe.InitializeTimeoutDuration += new System.EventHandler(this.DelayCleanPxeTimeout);
			// 
			// faultHandlersDisablePxe
			// 
			this.faultHandlersDisablePxe.Activities.Add(this.faultHandlerDisablePxe);
			this.faultHandlersDisablePxe.Name = "faultHandlersDisablePxe";
			// 
			// sendCleanPxe
			// 
			this.sendCleanPxe.Name = "sendCleanPxe";
			this.sendCleanPxe.TaskType = "";
			this.sendCleanPxe.UseProxyAgent = true;
			activitybind42.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind42.Path = "VirtualMachine";
			this.sendCleanPxe.WorkflowName = "CleanPxe";
			this.sendCleanPxe.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind42)));
			// 
			// SetVMStateCleanPxe
			// 
			this.SetVMStateCleanPxe.Name = "SetVMStateCleanPxe";
			this.SetVMStateCleanPxe.ExecuteCode += new System.EventHandler(this.SetVMStateCleanPxeServer);
			// 
			// faultHandlersSetupPxe
			// 
			this.faultHandlersSetupPxe.Name = "faultHandlersSetupPxe";
			// 
			// setTimeoutSetupPxeToEnd
			// 
			this.setTimeoutSetupPxeToEnd.Name = "setTimeoutSetupPxeToEnd";
			this.setTimeoutSetupPxeToEnd.TargetStateName = "BuildComplete";
			// 
			// sendTimeoutSetupPxeToUser
			// 
			this.sendTimeoutSetupPxeToUser.Message = "Timeout Setup Pxe";
			this.sendTimeoutSetupPxeToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendTimeoutSetupPxeToUser.Name = "sendTimeoutSetupPxeToUser";
			activitybind43.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind43.Path = "VirtualMachine.Group.GroupID";
			activitybind44.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind44.Path = "VirtualMachine.Owner";
			activitybind54.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind54.Path = "VirtualMachine.Name";
			this.sendTimeoutSetupPxeToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind43)));
			this.sendTimeoutSetupPxeToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind54)));
			this.sendTimeoutSetupPxeToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind44)));
			// 
			// setSetupPxeTimeout
			// 
			this.setSetupPxeTimeout.Name = "setSetupPxeTimeout";
			this.setSetupPxeTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind55.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind55.Path = "BuildState";
			this.setSetupPxeTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind55)));
			// 
			// delaySetupPxe
			// 
			this.delaySetupPxe.Name = "delaySetupPxe";
			this.delaySetupPxe.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
			this.delaySetupPxe.InitializeTimeoutDuration += new System.EventHandler(this.DelaySetupPxeTimeout);
			// 
			// faultHandlersEnablePxe
			// 
			this.faultHandlersEnablePxe.Activities.Add(this.faultHandlerEnablePxe);
			this.faultHandlersEnablePxe.Name = "faultHandlersEnablePxe";
			// 
			// sendWorkItemSetupPxe
			// 
			this.sendWorkItemSetupPxe.Name = "sendWorkItemSetupPxe";
			this.sendWorkItemSetupPxe.TaskType = "";
			this.sendWorkItemSetupPxe.UseProxyAgent = true;
			activitybind56.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind56.Path = "VirtualMachine";
			this.sendWorkItemSetupPxe.WorkflowName = "SetupPxe";
			this.sendWorkItemSetupPxe.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind56)));
			// 
			// SetVMStateSetupPxe
			// 
			this.SetVMStateSetupPxe.Name = "SetVMStateSetupPxe";
			this.SetVMStateSetupPxe.ExecuteCode += new System.EventHandler(this.SetVMStateSetupPxeServer);
			// 
			// faultHandlersInstallOSComplete
			// 
			this.faultHandlersInstallOSComplete.Activities.Add(this.faultHandlerInstallOSComplete);
			this.faultHandlersInstallOSComplete.Name = "faultHandlersInstallOSComplete";
			// 
			// SetStateToBuildComplete
			// 
			this.SetStateToBuildComplete.Name = "SetStateToBuildComplete";
			this.SetStateToBuildComplete.TargetStateName = "FinalizeProvisioning";
			// 
			// ReceiveInstallWorkItemComplete
			// 
			this.ReceiveInstallWorkItemComplete.EventName = "ReceiveWorkItemResponse";
			this.ReceiveInstallWorkItemComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
			this.ReceiveInstallWorkItemComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.ReceiveInstallWorkItemComplete.Name = "ReceiveInstallWorkItemComplete";
			activitybind57.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind57.Path = "VirtualMachine";
			this.ReceiveInstallWorkItemComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind57)));
			// 
			// faultHandlersActivity2
			// 
			this.faultHandlersActivity2.Name = "faultHandlersActivity2";
			// 
			// InstallOSTimeoutToEnd
			// 
			this.InstallOSTimeoutToEnd.Name = "InstallOSTimeoutToEnd";
			this.InstallOSTimeoutToEnd.TargetStateName = "BuildComplete";
			// 
			// sendUserTimeoutInstallOS
			// 
			this.sendUserTimeoutInstallOS.Message = "Timeout Customizing OS";
			this.sendUserTimeoutInstallOS.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendUserTimeoutInstallOS.Name = "sendUserTimeoutInstallOS";
			activitybind45.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind45.Path = "VirtualMachine.GroupID";
			activitybind46.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind46.Path = "VirtualMachine.Owner";
			activitybind47.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind47.Path = "VirtualMachine.Name";
			this.sendUserTimeoutInstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind45)));
			this.sendUserTimeoutInstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind47)));
			this.sendUserTimeoutInstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind46)));
			// 
			// InstallOSTimeout
			// 
			this.InstallOSTimeout.Name = "InstallOSTimeout";
			this.InstallOSTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind48.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind48.Path = "BuildState";
			this.InstallOSTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind48)));
			// 
			// delayTimeoutInstallOS
			// 
			this.delayTimeoutInstallOS.Name = "delayTimeoutInstallOS";
			this.delayTimeoutInstallOS.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
			this.delayTimeoutInstallOS.InitializeTimeoutDuration += new System.EventHandler(this.DelayInstallOSTimeout);
			// 
			// faultHandlersInstallOS
			// 
			this.faultHandlersInstallOS.Activities.Add(this.faultHandlerInstallOS);
			this.faultHandlersInstallOS.Name = "faultHandlersInstallOS";
			// 
			// sendInstallOS
			// 
			this.sendInstallOS.Name = "sendInstallOS";
			this.sendInstallOS.TaskType = "InstallOS";
			this.sendInstallOS.UseProxyAgent = false;
			activitybind58.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind58.Path = "VirtualMachine";
			this.sendInstallOS.WorkflowName = null;
			this.sendInstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind58)));
			// 
			// SetVMStateCustomizing
			// 
			this.SetVMStateCustomizing.Name = "SetVMStateCustomizing";
			this.SetVMStateCustomizing.ExecuteCode += new System.EventHandler(this.SetVMStateCustomizingOS);
			// 
			// faultHandlersSetupOSComplete
			// 
			this.faultHandlersSetupOSComplete.Activities.Add(this.faultHandlerSetupOSComplete);
			this.faultHandlersSetupOSComplete.Name = "faultHandlersSetupOSComplete";
			// 
			// setDisablePxeState
			// 
			this.setDisablePxeState.Name = "setDisablePxeState";
			this.setDisablePxeState.TargetStateName = "CleanPxe";
			// 
			// receiveWorkItemSetupOS
			// 
			this.receiveWorkItemSetupOS.EventName = "ReceiveWorkItemResponse";
			this.receiveWorkItemSetupOS.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
			this.receiveWorkItemSetupOS.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.receiveWorkItemSetupOS.Name = "receiveWorkItemSetupOS";
			activitybind59.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind59.Path = "VirtualMachine";
			this.receiveWorkItemSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind59)));
			// 
			// faultHandlersActivity1
			// 
			this.faultHandlersActivity1.Name = "faultHandlersActivity1";
			// 
			// SetupOSTimeoutToEnd
			// 
			this.SetupOSTimeoutToEnd.Name = "SetupOSTimeoutToEnd";
			this.SetupOSTimeoutToEnd.TargetStateName = "BuildComplete";
			// 
			// sendUserTimeoutSetupOS
			// 
			this.sendUserTimeoutSetupOS.Message = "Timeout Setting Up Operating System";
			this.sendUserTimeoutSetupOS.MessageType = WellaNor.Common.Enums.UserLogType.Error;
			this.sendUserTimeoutSetupOS.Name = "sendUserTimeoutSetupOS";
			activitybind49.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind49.Path = "VirtualMachine.Group.GroupID";
			activitybind50.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind50.Path = "VirtualMachine.Owner";
			activitybind51.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind51.Path = "VirtualMachine.Name";
			this.sendUserTimeoutSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind49)));
			this.sendUserTimeoutSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind51)));
			this.sendUserTimeoutSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind50)));
			// 
			// SetupOSTimeout
			// 
			this.SetupOSTimeout.Name = "SetupOSTimeout";
			this.SetupOSTimeout.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
			activitybind52.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind52.Path = "BuildState";
			this.SetupOSTimeout.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind52)));
			// 
			// delayTimeoutSetupOS
			// 
			this.delayTimeoutSetupOS.Name = "delayTimeoutSetupOS";
			this.delayTimeoutSetupOS.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
			this.delayTimeoutSetupOS.InitializeTimeoutDuration += new System.EventHandler(this.DelaySetupOSTimeout);
			// 
			// faultHandlersSetupOS
			// 
			this.faultHandlersSetupOS.Activities.Add(this.faultHandlerSetupOS);
			this.faultHandlersSetupOS.Name = "faultHandlersSetupOS";
			// 
			// sendSetupOS
			// 
			this.sendSetupOS.Name = "sendSetupOS";
			this.sendSetupOS.TaskType = "SetupOS";
			this.sendSetupOS.UseProxyAgent = false;
			activitybind53.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind53.Path = "VirtualMachine";
			this.sendSetupOS.WorkflowName = null;
			this.sendSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind53)));
			// 
			// SetVMStateInstalling
			// 
			this.SetVMStateInstalling.Name = "SetVMStateInstalling";
			this.SetVMStateInstalling.ExecuteCode += new System.EventHandler(this.SetVMStateInstallingOS);
			// 
			// OnReboot
			// 
			this.OnReboot.Activities.Add(this.SendReboot);
			this.OnReboot.Activities.Add(this.FaultHandlersReboot);
			this.OnReboot.Name = "OnReboot";
			// 
			// OnRebootComplete
			// 
			this.OnRebootComplete.Activities.Add(this.ReceiveRebootComplete);
			this.OnRebootComplete.Activities.Add(this.RebootInstallOS);
			this.OnRebootComplete.Activities.Add(this.faultHandlersActivity5);
			this.OnRebootComplete.Name = "OnRebootComplete";
			// 
			// OnRebootTimeout
			// 
			this.OnRebootTimeout.Activities.Add(this.DelayReboot);
			this.OnRebootTimeout.Activities.Add(this.SendRebootTimeoutToUser);
			this.OnRebootTimeout.Activities.Add(this.RebootTimeoutFailedProvisioning);
			this.OnRebootTimeout.Activities.Add(this.faultHandlersActivity3);
			this.OnRebootTimeout.Name = "OnRebootTimeout";
			// 
			// OnCheckHardwareType
			// 
			this.OnCheckHardwareType.Activities.Add(this.CheckHardware);
			this.OnCheckHardwareType.Activities.Add(this.faultHandlersCheckHardware);
			this.OnCheckHardwareType.Description = "Define the type of physical provisioning";
			this.OnCheckHardwareType.Name = "OnCheckHardwareType";
			// 
			// OnFinalizeProvisioningTimeout
			// 
			this.OnFinalizeProvisioningTimeout.Activities.Add(this.delayFinalizeProvisioning);
			this.OnFinalizeProvisioningTimeout.Activities.Add(this.setFinalizeProvisioningTimeout);
			this.OnFinalizeProvisioningTimeout.Activities.Add(this.sendInformationFinalizeTimeoutToUser);
			this.OnFinalizeProvisioningTimeout.Activities.Add(this.FinalizeProvisioningTimeoutToEnd);
			this.OnFinalizeProvisioningTimeout.Activities.Add(this.faultHandlersActivity4);
			this.OnFinalizeProvisioningTimeout.Name = "OnFinalizeProvisioningTimeout";
			// 
			// OnFinalizeProvisioning
			// 
			this.OnFinalizeProvisioning.Activities.Add(this.SetStateFinalizeProvisioning);
			this.OnFinalizeProvisioning.Activities.Add(this.CheckUcsHardware);
			this.OnFinalizeProvisioning.Activities.Add(this.faultHandlersFinalizeProvisioning);
			this.OnFinalizeProvisioning.Name = "OnFinalizeProvisioning";
			// 
			// OnFinalizeProvisioningComplete
			// 
			this.FinalizeProvisioningCompleteToEnd.Name = "FinalizeProvisioningCompleteToEnd";
			this.FinalizeProvisioningCompleteToEnd.TargetStateName = "BuildComplete";
			this.ReceiveFinalizeProvisioningComplete.EventName = "ReceiveWorkItemResponse";
			this.ReceiveFinalizeProvisioningComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
			this.ReceiveFinalizeProvisioningComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.ReceiveFinalizeProvisioningComplete.Name = "ReceiveFinalizeProvisioningComplete";
			activitybind62.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind62.Path = "VirtualMachine";
			this.ReceiveFinalizeProvisioningComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind62)));
			this.FinalizeProvisioningCompleteFailedProvisioning.Name = "FinalizeProvisioningCompleteFailedProvisioning";
			this.FinalizeProvisioningCompleteFailedProvisioning.TargetStateName = "FailedProvisioning";
			this.faultHandlerFinalizeProvisioningComplete.Activities.Add(this.FinalizeProvisioningCompleteFailedProvisioning);
			this.faultHandlerFinalizeProvisioningComplete.FaultType = typeof(System.Exception);
			this.faultHandlerFinalizeProvisioningComplete.Name = "faultHandlerFinalizeProvisioningComplete";
			this.faultHandlersFinalizeProvisioningComplete.Activities.Add(this.faultHandlerFinalizeProvisioningComplete);
			this.faultHandlersFinalizeProvisioningComplete.Name = "faultHandlersFinalizeProvisioningComplete";
			this.OnFinalizeProvisioningComplete.Activities.Add(this.ReceiveFinalizeProvisioningComplete);
			this.OnFinalizeProvisioningComplete.Activities.Add(this.FinalizeProvisioningCompleteToEnd);
			this.OnFinalizeProvisioningComplete.Activities.Add(this.faultHandlersFinalizeProvisioningComplete);
			this.OnFinalizeProvisioningComplete.Name = "OnFinalizeProvisioningComplete";
			// 
			// OnInitialPowerOnTimeout
			// 
			this.OnInitialPowerOnTimeout.Activities.Add(this.delayInitialPowerOn);
			this.OnInitialPowerOnTimeout.Activities.Add(this.setPoweronTimeout);
			this.OnInitialPowerOnTimeout.Activities.Add(this.sendPowerOnTimeoutToUser);
			this.OnInitialPowerOnTimeout.Activities.Add(this.setTimeoutPowerOnToEnd);
			this.OnInitialPowerOnTimeout.Activities.Add(this.faultHandlersPoweronTimeout);
			this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
			// 
			// OnInitialPowerOn
			// 
			this.OnInitialPowerOn.Activities.Add(this.SetVMStatePowerOn);
			this.OnInitialPowerOn.Activities.Add(this.sendInitialPowerOn);
			this.OnInitialPowerOn.Activities.Add(this.faultHandlersPowerOn);
			this.OnInitialPowerOn.Name = "OnInitialPowerOn";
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
			this.OnInitializeProvisioning.Activities.Add(this.SendInitializeProvisioning);
			this.OnInitializeProvisioning.Activities.Add(this.faultHandlersInitializeProvisioning);
			this.OnInitializeProvisioning.Name = "OnInitializeProvisioning";
			// 
			// OnFailedProvisioning
			// 
			this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
			this.OnFailedProvisioning.Activities.Add(this.setFailedProvisioningToComplete);
			this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
			this.OnFailedProvisioning.Name = "OnFailedProvisioning";
			// 
			// OnCleanPxeTimeout
			// 
			this.OnCleanPxeTimeout.Activities.Add(this.delayCleanPxe);
			this.OnCleanPxeTimeout.Activities.Add(this.setCleanPxeTimeout);
			this.OnCleanPxeTimeout.Activities.Add(this.sendCleanPxeTimeoutToUser);
			this.OnCleanPxeTimeout.Activities.Add(this.setCleanPxeTimeoutToEnd);
			this.OnCleanPxeTimeout.Activities.Add(this.faultHandlersCleanPxe);
			this.OnCleanPxeTimeout.Name = "OnCleanPxeTimeout";
			// 
			// OnCleanPxe
			// 
			this.OnCleanPxe.Activities.Add(this.SetVMStateCleanPxe);
			this.OnCleanPxe.Activities.Add(this.sendCleanPxe);
			this.OnCleanPxe.Activities.Add(this.faultHandlersDisablePxe);
			this.OnCleanPxe.Description = "Start of the kick off of the provisioning of the physical machine";
			this.OnCleanPxe.Name = "OnCleanPxe";
			// 
			// OnSetupPxeTimeout
			// 
			this.OnSetupPxeTimeout.Activities.Add(this.delaySetupPxe);
			this.OnSetupPxeTimeout.Activities.Add(this.setSetupPxeTimeout);
			this.OnSetupPxeTimeout.Activities.Add(this.sendTimeoutSetupPxeToUser);
			this.OnSetupPxeTimeout.Activities.Add(this.setTimeoutSetupPxeToEnd);
			this.OnSetupPxeTimeout.Activities.Add(this.faultHandlersSetupPxe);
			this.OnSetupPxeTimeout.Name = "OnSetupPxeTimeout";
			// 
			// OnSetupPxe
			// 
			this.OnSetupPxe.Activities.Add(this.SetVMStateSetupPxe);
			this.OnSetupPxe.Activities.Add(this.sendWorkItemSetupPxe);
			this.OnSetupPxe.Activities.Add(this.faultHandlersEnablePxe);
			this.OnSetupPxe.Description = "Setup Pxe boot";
			this.OnSetupPxe.Name = "OnSetupPxe";
			// 
			// OnInstallOSComplete
			// 
			this.OnInstallOSComplete.Activities.Add(this.ReceiveInstallWorkItemComplete);
			this.OnInstallOSComplete.Activities.Add(this.SetStateToBuildComplete);
			this.OnInstallOSComplete.Activities.Add(this.faultHandlersInstallOSComplete);
			this.OnInstallOSComplete.Name = "OnInstallOSComplete";
			// 
			// OnInstallOSTimeout
			// 
			this.OnInstallOSTimeout.Activities.Add(this.delayTimeoutInstallOS);
			this.OnInstallOSTimeout.Activities.Add(this.InstallOSTimeout);
			this.OnInstallOSTimeout.Activities.Add(this.sendUserTimeoutInstallOS);
			this.OnInstallOSTimeout.Activities.Add(this.InstallOSTimeoutToEnd);
			this.OnInstallOSTimeout.Activities.Add(this.faultHandlersActivity2);
			this.OnInstallOSTimeout.Name = "OnInstallOSTimeout";
			// 
			// OnInstallOS
			// 
			this.OnInstallOS.Activities.Add(this.SetVMStateCustomizing);
			this.OnInstallOS.Activities.Add(this.sendInstallOS);
			this.OnInstallOS.Activities.Add(this.faultHandlersInstallOS);
			this.OnInstallOS.Description = "The start of the state where the physical machine is customized";
			this.OnInstallOS.Name = "OnInstallOS";
			// 
			// OnSetupOSComplete
			// 
			this.OnSetupOSComplete.Activities.Add(this.receiveWorkItemSetupOS);
			this.OnSetupOSComplete.Activities.Add(this.setDisablePxeState);
			this.OnSetupOSComplete.Activities.Add(this.faultHandlersSetupOSComplete);
			this.OnSetupOSComplete.Name = "OnSetupOSComplete";
			// 
			// OnSetupOSTimeout
			// 
			this.OnSetupOSTimeout.Activities.Add(this.delayTimeoutSetupOS);
			this.OnSetupOSTimeout.Activities.Add(this.SetupOSTimeout);
			this.OnSetupOSTimeout.Activities.Add(this.sendUserTimeoutSetupOS);
			this.OnSetupOSTimeout.Activities.Add(this.SetupOSTimeoutToEnd);
			this.OnSetupOSTimeout.Activities.Add(this.faultHandlersActivity1);
			this.OnSetupOSTimeout.Name = "OnSetupOSTimeout";
			// 
			// OnSetupOS
			// 
			this.OnSetupOS.Activities.Add(this.SetVMStateInstalling);
			this.OnSetupOS.Activities.Add(this.sendSetupOS);
			this.OnSetupOS.Activities.Add(this.faultHandlersSetupOS);
			this.OnSetupOS.Name = "OnSetupOS";
			// 
			// Reboot
			// 
			this.Reboot.Activities.Add(this.OnRebootTimeout);
			this.Reboot.Activities.Add(this.OnRebootComplete);
			this.Reboot.Activities.Add(this.OnReboot);
			this.Reboot.Name = "Reboot";
			activitybind60.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind60.Path = "VirtualMachine";
			this.Reboot.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind60)));
			// 
			// CheckHardwareType
			// 
			this.CheckHardwareType.Activities.Add(this.OnCheckHardwareType);
			this.CheckHardwareType.Description = "Define the type of physical provisioning";
			this.CheckHardwareType.Name = "CheckHardwareType";
			// 
			// FinalizeProvisioning
			// 
			this.FinalizeProvisioning.Activities.Add(this.OnFinalizeProvisioning);
			this.FinalizeProvisioning.Activities.Add(this.OnFinalizeProvisioningTimeout);
			this.FinalizeProvisioning.Activities.Add(this.OnFinalizeProvisioningComplete);
			this.FinalizeProvisioning.Name = "FinalizeProvisioning";
			// 
			// InitialPowerOn
			// 
			this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
			this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
			this.InitialPowerOn.Name = "InitialPowerOn";
			activitybind61.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind61.Path = "VirtualMachine";
			this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind61)));
			// 
			// InitializeProvisioning
			// 
			this.InitializeProvisioning.Activities.Add(this.OnInitializeProvisioning);
			this.InitializeProvisioning.Activities.Add(this.OnInitializeProvisioningTimeout);
			this.InitializeProvisioning.Description = "The state where the provisioning of the physical machine is starting";
			this.InitializeProvisioning.Name = "InitializeProvisioning";
			// 
			// FailedProvisioning
			// 
			this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
			this.FailedProvisioning.Name = "FailedProvisioning";
			activitybind5.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind5.Path = "VirtualMachine";
			this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
			// 
			// CleanPxe
			// 
			this.CleanPxe.Activities.Add(this.OnCleanPxe);
			this.CleanPxe.Activities.Add(this.OnCleanPxeTimeout);
			this.CleanPxe.Name = "CleanPxe";
			// 
			// SetupPxe
			// 
			this.SetupPxe.Activities.Add(this.OnSetupPxe);
			this.SetupPxe.Activities.Add(this.OnSetupPxeTimeout);
			this.SetupPxe.Name = "SetupPxe";
			// 
			// BuildComplete
			// 
			this.BuildComplete.Name = "BuildComplete";
			activitybind6.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind6.Path = "VirtualMachine";
			this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind6)));
			// 
			// InstallOS
			// 
			this.InstallOS.Activities.Add(this.OnInstallOS);
			this.InstallOS.Activities.Add(this.OnInstallOSTimeout);
			this.InstallOS.Activities.Add(this.OnInstallOSComplete);
			this.InstallOS.Name = "InstallOS";
			// 
			// SetupOS
			// 
			this.SetupOS.Activities.Add(this.OnSetupOS);
			this.SetupOS.Activities.Add(this.OnSetupOSTimeout);
			this.SetupOS.Activities.Add(this.OnSetupOSComplete);
			this.SetupOS.Name = "SetupOS";
			activitybind2.Name = "PhysicalPxeProvisioningWorkflow";
			activitybind2.Path = "VirtualMachine";
			this.SetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
			// 
			// PhysicalPxeProvisioningWorkflow
			// 
			this.Activities.Add(this.SetupOS);
			this.Activities.Add(this.InstallOS);
			this.Activities.Add(this.BuildComplete);
			this.Activities.Add(this.SetupPxe);
			this.Activities.Add(this.CleanPxe);
			this.Activities.Add(this.FailedProvisioning);
			this.Activities.Add(this.InitializeProvisioning);
			this.Activities.Add(this.InitialPowerOn);
			this.Activities.Add(this.FinalizeProvisioning);
			this.Activities.Add(this.CheckHardwareType);
			this.Activities.Add(this.Reboot);
			this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.None;
			this.CompletedStateName = "BuildComplete";
			this.DynamicUpdateCondition = null;
			this.InitialStateName = "CheckHardwareType";
			this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.Name = "PhysicalPxeProvisioningWorkflow";
			this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.NotSet;
			this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.NotSet;
			this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.NotSet;
			this.VirtualMachine = null;
			this.CanModifyActivities = false;
		}

        #endregion

		private System.Workflow.Activities.SetStateActivity RebootFailedProvisioning;

		private System.Workflow.Activities.SetStateActivity setStateActivity4;

		private System.Workflow.Activities.SetStateActivity setStateActivity3;

		private System.Workflow.ComponentModel.FaultHandlerActivity FaultHandlerReboot;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity2;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity1;

		private System.Workflow.ComponentModel.FaultHandlersActivity FaultHandlersReboot;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendReboot;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity5;

		private System.Workflow.Activities.SetStateActivity RebootInstallOS;

		private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveRebootComplete;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity3;

		private System.Workflow.Activities.SetStateActivity RebootTimeoutFailedProvisioning;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendRebootTimeoutToUser;

		private System.Workflow.Activities.DelayActivity DelayReboot;

		private System.Workflow.Activities.StateInitializationActivity OnReboot;

		private System.Workflow.Activities.EventDrivenActivity OnRebootComplete;

		private System.Workflow.Activities.EventDrivenActivity OnRebootTimeout;

		private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity Reboot;

		private const string IdracHardwareType = "DellIdrac";
		
		private const string UcsHardwareType = "CiscoUcs";
		
		private System.Workflow.Activities.SetStateActivity setStateBuildComplete;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendFinalizeProvisioning;

		private System.Workflow.Activities.IfElseBranchActivity OthersBranch;

		private System.Workflow.Activities.IfElseBranchActivity UcsBranch;

		private System.Workflow.Activities.IfElseActivity CheckUcsHardware;
		
		private System.Workflow.Activities.SetStateActivity InstallOSCompleteToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity ErrorInstallOSComplete;

		private System.Workflow.Activities.SetStateActivity InstallOSToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity FailedInstallOS;

		private System.Workflow.Activities.SetStateActivity ErrorSetupOSCompleteToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity ErrorSetupOSComplete;

		private System.Workflow.Activities.SetStateActivity SetupOSToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity FailedSetupOS;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInstallOSComplete;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInstallOS;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerSetupOSComplete;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerSetupOS;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInstallOSComplete;

		private System.Workflow.Activities.SetStateActivity SetStateToBuildComplete;

		private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveInstallWorkItemComplete;

		private System.Workflow.Activities.SetStateActivity InstallOSTimeoutToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendUserTimeoutInstallOS;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity InstallOSTimeout;

		private System.Workflow.Activities.DelayActivity delayTimeoutInstallOS;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInstallOS;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendInstallOS;

		private System.Workflow.Activities.CodeActivity SetVMStateCustomizing;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupOSComplete;

		private System.Workflow.Activities.SetStateActivity setDisablePxeState;

		private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity receiveWorkItemSetupOS;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity1;

		private System.Workflow.Activities.SetStateActivity SetupOSTimeoutToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendUserTimeoutSetupOS;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity SetupOSTimeout;

		private System.Workflow.Activities.DelayActivity delayTimeoutSetupOS;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupOS;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendSetupOS;

		private System.Workflow.Activities.CodeActivity SetVMStateInstalling;

		private System.Workflow.Activities.EventDrivenActivity OnInstallOSComplete;

		private System.Workflow.Activities.EventDrivenActivity OnInstallOSTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnInstallOS;

		private System.Workflow.Activities.EventDrivenActivity OnSetupOSComplete;

		private System.Workflow.Activities.EventDrivenActivity OnSetupOSTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnSetupOS;

		private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity BuildComplete;

		private System.Workflow.Activities.StateActivity InstallOS;

		private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity SetupOS;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setFinalizeProvisioningTimeout;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerFinalizeProvisioning;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFinalizeProvisioning;
		private System.Workflow.Activities.EventDrivenActivity OnFinalizeProvisioningComplete;
		private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveFinalizeProvisioningComplete;
		private System.Workflow.Activities.SetStateActivity FinalizeProvisioningCompleteToEnd;
		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFinalizeProvisioningComplete;
		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerFinalizeProvisioningComplete;
		private System.Workflow.Activities.SetStateActivity FinalizeProvisioningCompleteFailedProvisioning;

		private System.Workflow.Activities.CodeActivity SetStateFinalizeProvisioning;

		private System.Workflow.Activities.EventDrivenActivity OnFinalizeProvisioningTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnFinalizeProvisioning;

		private System.Workflow.Activities.StateActivity FinalizeProvisioning;

		private System.Workflow.Activities.SetStateActivity setStatePowerOnToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setPowerOnfailure;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOn;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPoweronTimeout;

		private System.Workflow.Activities.SetStateActivity setTimeoutPowerOnToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendPowerOnTimeoutToUser;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setPoweronTimeout;

		private System.Workflow.Activities.DelayActivity delayInitialPowerOn;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOn;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendInitialPowerOn;

		private System.Workflow.Activities.CodeActivity SetVMStatePowerOn;

		private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnInitialPowerOn;

		private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity InitialPowerOn;

		private System.Workflow.Activities.SetStateActivity InitializeProvisioningToEnd;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity FailedInitializeProvisioning;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInitializeProvisioning;

		private System.Workflow.Activities.IfElseBranchActivity IdracBranch;

		private System.Workflow.Activities.IfElseBranchActivity Others;

		private System.Workflow.Activities.IfElseActivity CheckHardware;

		private System.Workflow.Activities.StateActivity CheckHardwareType;

		private System.Workflow.Activities.StateInitializationActivity OnCheckHardwareType;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInitializeTimeout;

		private System.Workflow.Activities.SetStateActivity setInitializeTimeoutToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendInitializeTimeoutToUser;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setInitializeProvisioningTimeout;

		private System.Workflow.Activities.DelayActivity delayInitializeProvisioning;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInitializeProvisioning;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendInitializeProvisioning;

		private System.Workflow.Activities.CodeActivity SetVMStateInitialize;

		private System.Workflow.Activities.EventDrivenActivity OnInitializeProvisioningTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnInitializeProvisioning;

		private System.Workflow.Activities.StateActivity InitializeProvisioning;

		private System.Workflow.Activities.SetStateActivity setInitializeProvisioning;

		private System.Workflow.Activities.SetStateActivity setSccmRegistration;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCheckHardware;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCheckHardware;

		private System.Workflow.Activities.SetStateActivity setBuildComplete;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setCheckHardwareBuildFailure;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity FailedFinalizeProvisioning;

		private System.Workflow.Activities.SetStateActivity FInalizeProvisioningToEnd;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFailedProvisioning;

		private System.Workflow.Activities.SetStateActivity setFailedProvisioningToComplete;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusToFailure;

		private System.Workflow.Activities.StateInitializationActivity OnFailedProvisioning;

		private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FailedProvisioning;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCleanPxe;

		private System.Workflow.Activities.SetStateActivity setCleanPxeTimeoutToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendCleanPxeTimeoutToUser;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setCleanPxeTimeout;

		private System.Workflow.Activities.DelayActivity delayCleanPxe;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersDisablePxe;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendCleanPxe;

		private System.Workflow.Activities.CodeActivity SetVMStateCleanPxe;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupPxe;

		private System.Workflow.Activities.SetStateActivity setTimeoutSetupPxeToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendTimeoutSetupPxeToUser;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setSetupPxeTimeout;

		private System.Workflow.Activities.DelayActivity delaySetupPxe;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEnablePxe;

		private System.Workflow.Activities.StateActivity SetupPxe;

		private System.Workflow.Activities.EventDrivenActivity OnSetupPxeTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnSetupPxe;

		private System.Workflow.Activities.SetStateActivity setEnablePxeToBuildComplete;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildFailureEnablePxe;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEnablePxe;

		private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendWorkItemSetupPxe;

		private System.Workflow.Activities.CodeActivity SetVMStateSetupPxe;

		private System.Workflow.Activities.SetStateActivity setDisablePxeToBuildComplete;

		private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildFailureDisablePxe;

		private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerDisablePxe;

		private System.Workflow.Activities.EventDrivenActivity OnCleanPxeTimeout;

		private System.Workflow.Activities.StateInitializationActivity OnCleanPxe;

		private System.Workflow.Activities.StateActivity CleanPxe;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity2;

		private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity4;

		private System.Workflow.Activities.SetStateActivity FinalizeProvisioningTimeoutToEnd;

		private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendInformationFinalizeTimeoutToUser;

		private System.Workflow.Activities.DelayActivity delayFinalizeProvisioning;
        }
        }
