#pragma warning disable 1591

namespace WellaNor.Provisioning.Workflows {
    using System;
    using System.Diagnostics;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;


    public sealed partial class WIMImageWorkflow : WellaNor.VMPS.Common.Workflow.ProvisioningStateWorkflow {

        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind7 = new System.Workflow.ComponentModel.ActivityBind();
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
            this.RebootFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
            this.EjectCDFailure = new System.Workflow.Activities.SetStateActivity();
            this.EjectingCDFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.EjectTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.SetupFailure = new System.Workflow.Activities.SetStateActivity();
            this.SetupTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.SetupOSFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.InstallOSFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.InstallFailure = new System.Workflow.Activities.SetStateActivity();
            this.InstallTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.InitialPowerOnFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnFailure = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreateFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreateTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreatingMachineFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.FaultHandlerReboot = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerActivity2 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerActivity1 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerEjectCDFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerEjectingCD = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerEjectTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerSetupFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerSetupTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerSetupOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddingDisksFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddingDisks = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOn = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOnFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreateFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreateTimeoutFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreatingMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.FaultHandlersReboot = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendReboot = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersActivity2 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.RebootInstallOS = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveRebootComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.RebootTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendRebootTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayReboot = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FailedProvisioningBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.faultHandlersEjectCDFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EjectingCDInstallOS = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveEjectCDComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersEjectingCD = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendEjectCD = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersEjectTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EjectTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendEjectTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayEjectCD = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersSetupFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetupOSEjectingCD = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveSetupOSComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersSetupTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetupTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendSetupTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelaySetupOS = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersSetupOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendSetupOS = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersAddingDisksFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddingDisksInitialPowerOn = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveAddDisksComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddingTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendAddDisksTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayAddDisks = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersAddingDisks = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendAddingDisks = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersBuildComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.BuildCompleteFinished = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersInstallOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendIntallOS = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersInstallFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InstallOSBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveInstallOSComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersInstallTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InstallTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendInstallTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayInstallOS = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersPowerOn = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendPowerOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersPowerOnFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InitialPowerOnSetupOS = new System.Workflow.Activities.SetStateActivity();
            this.ReceivePowerOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.PowerOnTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendPowerOnTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayInitialPowerOn = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCreateFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreatingMachineAddingDisks = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCreateVMComplte = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCreateTimeoutFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreateTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendCreateTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.OnDelayCreateVM = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCreatingMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.OnReboot = new System.Workflow.Activities.StateInitializationActivity();
            this.OnRebootComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnRebootTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.OnEjectingCDComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnEjectingCD = new System.Workflow.Activities.StateInitializationActivity();
            this.OnEjectingCDTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSetupOSComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSetupOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSetupOS = new System.Workflow.Activities.StateInitializationActivity();
            this.OnAddingDisksComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisksTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisks = new System.Workflow.Activities.StateInitializationActivity();
            this.OnBuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInstallOS = new System.Workflow.Activities.StateInitializationActivity();
            this.onInstallOSComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInstallOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInitialPowerOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.Reboot = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.EjectingCD = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Finished = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.SetupOS = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.AddingDisks = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InstallOS = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CreatingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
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
            // EjectCDFailure
            // 
            this.EjectCDFailure.Name = "EjectCDFailure";
            this.EjectCDFailure.TargetStateName = "FailedProvisioning";
            // 
            // EjectingCDFailedProvisioning
            // 
            this.EjectingCDFailedProvisioning.Name = "EjectingCDFailedProvisioning";
            this.EjectingCDFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // EjectTimeoutFailure
            // 
            this.EjectTimeoutFailure.Name = "EjectTimeoutFailure";
            this.EjectTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // SetupFailure
            // 
            this.SetupFailure.Name = "SetupFailure";
            this.SetupFailure.TargetStateName = "FailedProvisioning";
            // 
            // SetupTimeoutFailure
            // 
            this.SetupTimeoutFailure.Name = "SetupTimeoutFailure";
            this.SetupTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // SetupOSFailedProvisioning
            // 
            this.SetupOSFailedProvisioning.Name = "SetupOSFailedProvisioning";
            this.SetupOSFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // AddingDisksFailure
            // 
            this.AddingDisksFailure.Name = "AddingDisksFailure";
            this.AddingDisksFailure.TargetStateName = "FailedProvisioning";
            // 
            // AddingDisksTimeoutFailure
            // 
            this.AddingDisksTimeoutFailure.Name = "AddingDisksTimeoutFailure";
            this.AddingDisksTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // AddingDisksFailedProvisioning
            // 
            this.AddingDisksFailedProvisioning.Name = "AddingDisksFailedProvisioning";
            this.AddingDisksFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // InstallOSFailedProvisioning
            // 
            this.InstallOSFailedProvisioning.Name = "InstallOSFailedProvisioning";
            this.InstallOSFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // InstallFailure
            // 
            this.InstallFailure.Name = "InstallFailure";
            this.InstallFailure.TargetStateName = "FailedProvisioning";
            // 
            // InstallTimeoutFailure
            // 
            this.InstallTimeoutFailure.Name = "InstallTimeoutFailure";
            this.InstallTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // InitialPowerOnFailedProvisioning
            // 
            this.InitialPowerOnFailedProvisioning.Name = "InitialPowerOnFailedProvisioning";
            this.InitialPowerOnFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // PowerOnFailure
            // 
            this.PowerOnFailure.Name = "PowerOnFailure";
            this.PowerOnFailure.TargetStateName = "FailedProvisioning";
            // 
            // PowerOnTimeoutFailure
            // 
            this.PowerOnTimeoutFailure.Name = "PowerOnTimeoutFailure";
            this.PowerOnTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreateFailure
            // 
            this.CreateFailure.Name = "CreateFailure";
            this.CreateFailure.TargetStateName = "FailedProvisioning";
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
            // faultHandlerEjectCDFailure
            // 
            this.faultHandlerEjectCDFailure.Activities.Add(this.EjectCDFailure);
            this.faultHandlerEjectCDFailure.FaultType = typeof(System.Exception);
            this.faultHandlerEjectCDFailure.Name = "faultHandlerEjectCDFailure";
            // 
            // faultHandlerEjectingCD
            // 
            this.faultHandlerEjectingCD.Activities.Add(this.EjectingCDFailedProvisioning);
            this.faultHandlerEjectingCD.FaultType = typeof(System.Exception);
            this.faultHandlerEjectingCD.Name = "faultHandlerEjectingCD";
            // 
            // faultHandlerEjectTimeout
            // 
            this.faultHandlerEjectTimeout.Activities.Add(this.EjectTimeoutFailure);
            this.faultHandlerEjectTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerEjectTimeout.Name = "faultHandlerEjectTimeout";
            // 
            // faultHandlerSetupFailure
            // 
            this.faultHandlerSetupFailure.Activities.Add(this.SetupFailure);
            this.faultHandlerSetupFailure.FaultType = typeof(System.Exception);
            this.faultHandlerSetupFailure.Name = "faultHandlerSetupFailure";
            // 
            // faultHandlerSetupTimeout
            // 
            this.faultHandlerSetupTimeout.Activities.Add(this.SetupTimeoutFailure);
            this.faultHandlerSetupTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerSetupTimeout.Name = "faultHandlerSetupTimeout";
            // 
            // faultHandlerSetupOS
            // 
            this.faultHandlerSetupOS.Activities.Add(this.SetupOSFailedProvisioning);
            this.faultHandlerSetupOS.FaultType = typeof(System.Exception);
            this.faultHandlerSetupOS.Name = "faultHandlerSetupOS";
            // 
            // faultHandlerAddingDisksFailure
            // 
            this.faultHandlerAddingDisksFailure.Activities.Add(this.AddingDisksFailure);
            this.faultHandlerAddingDisksFailure.FaultType = typeof(System.Exception);
            this.faultHandlerAddingDisksFailure.Name = "faultHandlerAddingDisksFailure";
            // 
            // faultHandlerAddDisksTimeout
            // 
            this.faultHandlerAddDisksTimeout.Activities.Add(this.AddingDisksTimeoutFailure);
            this.faultHandlerAddDisksTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerAddDisksTimeout.Name = "faultHandlerAddDisksTimeout";
            // 
            // faultHandlerAddingDisks
            // 
            this.faultHandlerAddingDisks.Activities.Add(this.AddingDisksFailedProvisioning);
            this.faultHandlerAddingDisks.FaultType = typeof(System.Exception);
            this.faultHandlerAddingDisks.Name = "faultHandlerAddingDisks";
            // 
            // faultHandlerInstallOS
            // 
            this.faultHandlerInstallOS.Activities.Add(this.InstallOSFailedProvisioning);
            this.faultHandlerInstallOS.FaultType = typeof(System.Exception);
            this.faultHandlerInstallOS.Name = "faultHandlerInstallOS";
            // 
            // faultHandlerInstallFailure
            // 
            this.faultHandlerInstallFailure.Activities.Add(this.InstallFailure);
            this.faultHandlerInstallFailure.FaultType = typeof(System.Exception);
            this.faultHandlerInstallFailure.Name = "faultHandlerInstallFailure";
            // 
            // faultHandlerInstallTimeout
            // 
            this.faultHandlerInstallTimeout.Activities.Add(this.InstallTimeoutFailure);
            this.faultHandlerInstallTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerInstallTimeout.Name = "faultHandlerInstallTimeout";
            // 
            // faultHandlerPowerOn
            // 
            this.faultHandlerPowerOn.Activities.Add(this.InitialPowerOnFailedProvisioning);
            this.faultHandlerPowerOn.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOn.Name = "faultHandlerPowerOn";
            // 
            // faultHandlerPowerOnFailure
            // 
            this.faultHandlerPowerOnFailure.Activities.Add(this.PowerOnFailure);
            this.faultHandlerPowerOnFailure.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOnFailure.Name = "faultHandlerPowerOnFailure";
            // 
            // faultHandlerPowerOnTimeout
            // 
            this.faultHandlerPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailure);
            this.faultHandlerPowerOnTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOnTimeout.Name = "faultHandlerPowerOnTimeout";
            // 
            // faultHandlerCreateFailure
            // 
            this.faultHandlerCreateFailure.Activities.Add(this.CreateFailure);
            this.faultHandlerCreateFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCreateFailure.Name = "faultHandlerCreateFailure";
            // 
            // faultHandlerCreateTimeoutFailure
            // 
            this.faultHandlerCreateTimeoutFailure.Activities.Add(this.CreateTimeoutFailure);
            this.faultHandlerCreateTimeoutFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCreateTimeoutFailure.Name = "faultHandlerCreateTimeoutFailure";
            // 
            // faultHandlerCreatingMachine
            // 
            this.faultHandlerCreatingMachine.Activities.Add(this.CreatingMachineFailedProvisioning);
            this.faultHandlerCreatingMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingMachine.Name = "faultHandlerCreatingMachine";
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
            activitybind1.Name = "WIMImageWorkflow";
            activitybind1.Path = "VirtualMachine";
            this.SendReboot.WorkflowName = null;
            this.SendReboot.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind1);
            // 
            // faultHandlersActivity2
            // 
            this.faultHandlersActivity2.Activities.Add(this.faultHandlerActivity2);
            this.faultHandlersActivity2.Name = "faultHandlersActivity2";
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
            activitybind2.Name = "WIMImageWorkflow";
            activitybind2.Path = "VirtualMachine";
            this.ReceiveRebootComplete.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.ReceiveRebootComplete_Invoked);
            this.ReceiveRebootComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind2);
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // RebootTimeoutFailedProvisioning
            // 
            this.RebootTimeoutFailedProvisioning.Name = "RebootTimeoutFailedProvisioning";
            this.RebootTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendRebootTimeoutToUser
            // 
            activitybind3.Name = "WIMImageWorkflow";
            activitybind3.Path = "VirtualMachine.Group.GroupID";
            this.SendRebootTimeoutToUser.Message = "Timeout Installing Operating System";
            this.SendRebootTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendRebootTimeoutToUser.Name = "SendRebootTimeoutToUser";
            activitybind4.Name = "WIMImageWorkflow";
            activitybind4.Path = "VirtualMachine.Owner";
            activitybind5.Name = "WIMImageWorkflow";
            activitybind5.Path = "VirtualMachine.Name";
            this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind3);
            this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind5);
            this.SendRebootTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind4);
            // 
            // DelayReboot
            // 
            this.DelayReboot.Name = "DelayReboot";
            this.DelayReboot.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayReboot.InitializeTimeoutDuration += new System.EventHandler(this.DelayRebootTimeout);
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
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
            activitybind6.Name = "WIMImageWorkflow";
            activitybind6.Path = "BuildState";
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, activitybind6);
            // 
            // faultHandlersEjectCDFailure
            // 
            this.faultHandlersEjectCDFailure.Activities.Add(this.faultHandlerEjectCDFailure);
            this.faultHandlersEjectCDFailure.Name = "faultHandlersEjectCDFailure";
            // 
            // EjectingCDInstallOS
            // 
            this.EjectingCDInstallOS.Name = "EjectingCDInstallOS";
            this.EjectingCDInstallOS.TargetStateName = "Reboot";
            // 
            // ReceiveEjectCDComplete
            // 
            this.ReceiveEjectCDComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveEjectCDComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveEjectCDComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveEjectCDComplete.Name = "ReceiveEjectCDComplete";
            activitybind7.Name = "WIMImageWorkflow";
            activitybind7.Path = "VirtualMachine";
            this.ReceiveEjectCDComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind7);
            // 
            // faultHandlersEjectingCD
            // 
            this.faultHandlersEjectingCD.Activities.Add(this.faultHandlerEjectingCD);
            this.faultHandlersEjectingCD.Name = "faultHandlersEjectingCD";
            // 
            // SendEjectCD
            // 
            this.SendEjectCD.Name = "SendEjectCD";
            this.SendEjectCD.TaskType = "EjectCD";
            this.SendEjectCD.UseProxyAgent = true;
            activitybind8.Name = "WIMImageWorkflow";
            activitybind8.Path = "VirtualMachine";
            this.SendEjectCD.WorkflowName = null;
            this.SendEjectCD.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind8);
            // 
            // faultHandlersEjectTimeout
            // 
            this.faultHandlersEjectTimeout.Activities.Add(this.faultHandlerEjectTimeout);
            this.faultHandlersEjectTimeout.Name = "faultHandlersEjectTimeout";
            // 
            // EjectTimeoutFailedProvisioning
            // 
            this.EjectTimeoutFailedProvisioning.Name = "EjectTimeoutFailedProvisioning";
            this.EjectTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendEjectTimeoutToUser
            // 
            activitybind9.Name = "WIMImageWorkflow";
            activitybind9.Path = "VirtualMachine.Group.GroupID";
            this.SendEjectTimeoutToUser.Message = "Timeout Ejecting CDROM";
            this.SendEjectTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendEjectTimeoutToUser.Name = "SendEjectTimeoutToUser";
            activitybind10.Name = "WIMImageWorkflow";
            activitybind10.Path = "VirtualMachine.Owner";
            activitybind11.Name = "WIMImageWorkflow";
            activitybind11.Path = "VirtualMachine.Name";
            this.SendEjectTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind11);
            this.SendEjectTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind9);
            this.SendEjectTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind10);
            // 
            // DelayEjectCD
            // 
            this.DelayEjectCD.Name = "DelayEjectCD";
            this.DelayEjectCD.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayEjectCD.InitializeTimeoutDuration += new System.EventHandler(this.DelayEjectCDTimeout);
            // 
            // faultHandlersSetupFailure
            // 
            this.faultHandlersSetupFailure.Activities.Add(this.faultHandlerSetupFailure);
            this.faultHandlersSetupFailure.Name = "faultHandlersSetupFailure";
            // 
            // SetupOSEjectingCD
            // 
            this.SetupOSEjectingCD.Name = "SetupOSEjectingCD";
            this.SetupOSEjectingCD.TargetStateName = "EjectingCD";
            // 
            // ReceiveSetupOSComplete
            // 
            this.ReceiveSetupOSComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveSetupOSComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveSetupOSComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveSetupOSComplete.Name = "ReceiveSetupOSComplete";
            activitybind12.Name = "WIMImageWorkflow";
            activitybind12.Path = "VirtualMachine";
            this.ReceiveSetupOSComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind12);
            // 
            // faultHandlersSetupTimeout
            // 
            this.faultHandlersSetupTimeout.Activities.Add(this.faultHandlerSetupTimeout);
            this.faultHandlersSetupTimeout.Name = "faultHandlersSetupTimeout";
            // 
            // SetupTimeoutFailedProvisioning
            // 
            this.SetupTimeoutFailedProvisioning.Name = "SetupTimeoutFailedProvisioning";
            this.SetupTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendSetupTimeoutToUser
            // 
            activitybind13.Name = "WIMImageWorkflow";
            activitybind13.Path = "VirtualMachine.Group.GroupID";
            this.SendSetupTimeoutToUser.Message = "Timeout Setting Up Operating System";
            this.SendSetupTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendSetupTimeoutToUser.Name = "SendSetupTimeoutToUser";
            activitybind14.Name = "WIMImageWorkflow";
            activitybind14.Path = "VirtualMachine.Owner";
            activitybind15.Name = "WIMImageWorkflow";
            activitybind15.Path = "VirtualMachine.Name";
            this.SendSetupTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind15);
            this.SendSetupTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind13);
            this.SendSetupTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind14);
            // 
            // DelaySetupOS
            // 
            this.DelaySetupOS.Name = "DelaySetupOS";
            this.DelaySetupOS.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelaySetupOS.InitializeTimeoutDuration += new System.EventHandler(this.DelaySetupOSTimeout);
            // 
            // faultHandlersSetupOS
            // 
            this.faultHandlersSetupOS.Activities.Add(this.faultHandlerSetupOS);
            this.faultHandlersSetupOS.Name = "faultHandlersSetupOS";
            // 
            // SendSetupOS
            // 
            this.SendSetupOS.Name = "SendSetupOS";
            this.SendSetupOS.TaskType = "SetupOS";
            this.SendSetupOS.UseProxyAgent = false;
            activitybind16.Name = "WIMImageWorkflow";
            activitybind16.Path = "VirtualMachine";
            this.SendSetupOS.WorkflowName = null;
            this.SendSetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind16);
            // 
            // faultHandlersAddingDisksFailure
            // 
            this.faultHandlersAddingDisksFailure.Activities.Add(this.faultHandlerAddingDisksFailure);
            this.faultHandlersAddingDisksFailure.Name = "faultHandlersAddingDisksFailure";
            // 
            // AddingDisksInitialPowerOn
            // 
            this.AddingDisksInitialPowerOn.Name = "AddingDisksInitialPowerOn";
            this.AddingDisksInitialPowerOn.TargetStateName = "InitialPowerOn";
            // 
            // ReceiveAddDisksComplete
            // 
            this.ReceiveAddDisksComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveAddDisksComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveAddDisksComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveAddDisksComplete.Name = "ReceiveAddDisksComplete";
            activitybind17.Name = "WIMImageWorkflow";
            activitybind17.Path = "VirtualMachine";
            this.ReceiveAddDisksComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind17);
            // 
            // faultHandlersAddDisksTimeout
            // 
            this.faultHandlersAddDisksTimeout.Activities.Add(this.faultHandlerAddDisksTimeout);
            this.faultHandlersAddDisksTimeout.Name = "faultHandlersAddDisksTimeout";
            // 
            // AddingTimeoutFailedProvisioning
            // 
            this.AddingTimeoutFailedProvisioning.Name = "AddingTimeoutFailedProvisioning";
            this.AddingTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendAddDisksTimeoutToUser
            // 
            activitybind18.Name = "WIMImageWorkflow";
            activitybind18.Path = "VirtualMachine.Group.GroupID";
            this.SendAddDisksTimeoutToUser.Message = "Timeout AddingDisks VirtualMachine";
            this.SendAddDisksTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendAddDisksTimeoutToUser.Name = "SendAddDisksTimeoutToUser";
            activitybind19.Name = "WIMImageWorkflow";
            activitybind19.Path = "VirtualMachine.Owner";
            activitybind20.Name = "WIMImageWorkflow";
            activitybind20.Path = "VirtualMachine.Name";
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind20);
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind18);
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind19);
            // 
            // DelayAddDisks
            // 
            this.DelayAddDisks.Name = "DelayAddDisks";
            this.DelayAddDisks.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayAddDisks.InitializeTimeoutDuration += new System.EventHandler(this.DelayAddDisksTimeout);
            // 
            // faultHandlersAddingDisks
            // 
            this.faultHandlersAddingDisks.Activities.Add(this.faultHandlerAddingDisks);
            this.faultHandlersAddingDisks.Name = "faultHandlersAddingDisks";
            // 
            // SendAddingDisks
            // 
            this.SendAddingDisks.Name = "SendAddingDisks";
            this.SendAddingDisks.TaskType = "AddDisks";
            this.SendAddingDisks.UseProxyAgent = true;
            activitybind21.Name = "WIMImageWorkflow";
            activitybind21.Path = "VirtualMachine";
            this.SendAddingDisks.WorkflowName = null;
            this.SendAddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind21);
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
            // faultHandlersInstallOS
            // 
            this.faultHandlersInstallOS.Activities.Add(this.faultHandlerInstallOS);
            this.faultHandlersInstallOS.Name = "faultHandlersInstallOS";
            // 
            // SendIntallOS
            // 
            this.SendIntallOS.Name = "SendIntallOS";
            this.SendIntallOS.TaskType = "InstallOS";
            this.SendIntallOS.UseProxyAgent = false;
            activitybind22.Name = "WIMImageWorkflow";
            activitybind22.Path = "VirtualMachine";
            this.SendIntallOS.WorkflowName = null;
            this.SendIntallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind22);
            // 
            // faultHandlersInstallFailure
            // 
            this.faultHandlersInstallFailure.Activities.Add(this.faultHandlerInstallFailure);
            this.faultHandlersInstallFailure.Name = "faultHandlersInstallFailure";
            // 
            // InstallOSBuildComplete
            // 
            this.InstallOSBuildComplete.Name = "InstallOSBuildComplete";
            this.InstallOSBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceiveInstallOSComplete
            // 
            this.ReceiveInstallOSComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveInstallOSComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveInstallOSComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveInstallOSComplete.Name = "ReceiveInstallOSComplete";
            activitybind23.Name = "WIMImageWorkflow";
            activitybind23.Path = "VirtualMachine";
            this.ReceiveInstallOSComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind23);
            // 
            // faultHandlersInstallTimeout
            // 
            this.faultHandlersInstallTimeout.Activities.Add(this.faultHandlerInstallTimeout);
            this.faultHandlersInstallTimeout.Name = "faultHandlersInstallTimeout";
            // 
            // InstallTimeoutFailedProvisioning
            // 
            this.InstallTimeoutFailedProvisioning.Name = "InstallTimeoutFailedProvisioning";
            this.InstallTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendInstallTimeoutToUser
            // 
            activitybind24.Name = "WIMImageWorkflow";
            activitybind24.Path = "VirtualMachine.Group.GroupID";
            this.SendInstallTimeoutToUser.Message = "Timeout Installing Operating System";
            this.SendInstallTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendInstallTimeoutToUser.Name = "SendInstallTimeoutToUser";
            activitybind25.Name = "WIMImageWorkflow";
            activitybind25.Path = "VirtualMachine.Owner";
            activitybind26.Name = "WIMImageWorkflow";
            activitybind26.Path = "VirtualMachine.Name";
            this.SendInstallTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind26);
            this.SendInstallTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind24);
            this.SendInstallTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind25);
            // 
            // DelayInstallOS
            // 
            this.DelayInstallOS.Name = "DelayInstallOS";
            this.DelayInstallOS.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayInstallOS.InitializeTimeoutDuration += new System.EventHandler(this.DelayInstallOSTimeout);
            // 
            // faultHandlersPowerOn
            // 
            this.faultHandlersPowerOn.Activities.Add(this.faultHandlerPowerOn);
            this.faultHandlersPowerOn.Name = "faultHandlersPowerOn";
            // 
            // SendPowerOn
            // 
            this.SendPowerOn.Name = "SendPowerOn";
            this.SendPowerOn.TaskType = "PowerOn";
            this.SendPowerOn.UseProxyAgent = true;
            activitybind27.Name = "WIMImageWorkflow";
            activitybind27.Path = "VirtualMachine";
            this.SendPowerOn.WorkflowName = null;
            this.SendPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind27);
            // 
            // faultHandlersPowerOnFailure
            // 
            this.faultHandlersPowerOnFailure.Activities.Add(this.faultHandlerPowerOnFailure);
            this.faultHandlersPowerOnFailure.Name = "faultHandlersPowerOnFailure";
            // 
            // InitialPowerOnSetupOS
            // 
            this.InitialPowerOnSetupOS.Name = "InitialPowerOnSetupOS";
            this.InitialPowerOnSetupOS.TargetStateName = "SetupOS";
            // 
            // ReceivePowerOnComplete
            // 
            this.ReceivePowerOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceivePowerOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceivePowerOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceivePowerOnComplete.Name = "ReceivePowerOnComplete";
            activitybind28.Name = "WIMImageWorkflow";
            activitybind28.Path = "VirtualMachine";
            this.ReceivePowerOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind28);
            // 
            // faultHandlersPowerOnTimeout
            // 
            this.faultHandlersPowerOnTimeout.Activities.Add(this.faultHandlerPowerOnTimeout);
            this.faultHandlersPowerOnTimeout.Name = "faultHandlersPowerOnTimeout";
            // 
            // PowerOnTimeoutFailedProvisioning
            // 
            this.PowerOnTimeoutFailedProvisioning.Name = "PowerOnTimeoutFailedProvisioning";
            this.PowerOnTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendPowerOnTimeoutToUser
            // 
            activitybind29.Name = "WIMImageWorkflow";
            activitybind29.Path = "VirtualMachine.Group.GroupID";
            this.SendPowerOnTimeoutToUser.Message = "Timeout Powering ON";
            this.SendPowerOnTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendPowerOnTimeoutToUser.Name = "SendPowerOnTimeoutToUser";
            activitybind30.Name = "WIMImageWorkflow";
            activitybind30.Path = "VirtualMachine.Owner";
            activitybind31.Name = "WIMImageWorkflow";
            activitybind31.Path = "VirtualMachine.Name";
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind31);
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind29);
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind30);
            // 
            // DelayInitialPowerOn
            // 
            this.DelayInitialPowerOn.Name = "DelayInitialPowerOn";
            this.DelayInitialPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayInitialPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitialPowerOnTimeout);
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
            // ReceiveCreateVMComplte
            // 
            this.ReceiveCreateVMComplte.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCreateVMComplte.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCreateVMComplte.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplte.Name = "ReceiveCreateVMComplte";
            activitybind32.Name = "WIMImageWorkflow";
            activitybind32.Path = "VirtualMachine";
            this.ReceiveCreateVMComplte.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind32);
            // 
            // faultHandlersCreateTimeoutFailure
            // 
            this.faultHandlersCreateTimeoutFailure.Activities.Add(this.faultHandlerCreateTimeoutFailure);
            this.faultHandlersCreateTimeoutFailure.Name = "faultHandlersCreateTimeoutFailure";
            // 
            // CreateTimeoutFailedProvisioning
            // 
            this.CreateTimeoutFailedProvisioning.Name = "CreateTimeoutFailedProvisioning";
            this.CreateTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCreateTimeoutToUser
            // 
            activitybind33.Name = "WIMImageWorkflow";
            activitybind33.Path = "VirtualMachine.Group.GroupID";
            this.SendCreateTimeoutToUser.Message = "Timeout Creating VirtualMachine";
            this.SendCreateTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCreateTimeoutToUser.Name = "SendCreateTimeoutToUser";
            activitybind34.Name = "WIMImageWorkflow";
            activitybind34.Path = "VirtualMachine.Owner";
            activitybind35.Name = "WIMImageWorkflow";
            activitybind35.Path = "VirtualMachine.Name";
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, activitybind33);
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, activitybind34);
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, activitybind35);
            // 
            // OnDelayCreateVM
            // 
            this.OnDelayCreateVM.Name = "OnDelayCreateVM";
            this.OnDelayCreateVM.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.OnDelayCreateVM.InitializeTimeoutDuration += new System.EventHandler(this.DelayCreateVMTimeout);
            // 
            // faultHandlersCreatingMachine
            // 
            this.faultHandlersCreatingMachine.Activities.Add(this.faultHandlerCreatingMachine);
            this.faultHandlersCreatingMachine.Name = "faultHandlersCreatingMachine";
            // 
            // SendCreateVM
            // 
            this.SendCreateVM.Name = "SendCreateVM";
            this.SendCreateVM.TaskType = "CreateVM";
            this.SendCreateVM.UseProxyAgent = true;
            activitybind36.Name = "WIMImageWorkflow";
            activitybind36.Path = "VirtualMachine";
            this.SendCreateVM.WorkflowName = null;
            this.SendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, activitybind36);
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
            this.OnRebootComplete.Activities.Add(this.faultHandlersActivity2);
            this.OnRebootComplete.Name = "OnRebootComplete";
            // 
            // OnRebootTimeout
            // 
            this.OnRebootTimeout.Activities.Add(this.DelayReboot);
            this.OnRebootTimeout.Activities.Add(this.SendRebootTimeoutToUser);
            this.OnRebootTimeout.Activities.Add(this.RebootTimeoutFailedProvisioning);
            this.OnRebootTimeout.Activities.Add(this.faultHandlersActivity1);
            this.OnRebootTimeout.Name = "OnRebootTimeout";
            // 
            // OnFailedProvisioning
            // 
            this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.OnFailedProvisioning.Activities.Add(this.FailedProvisioningBuildComplete);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnEjectingCDComplete
            // 
            this.OnEjectingCDComplete.Activities.Add(this.ReceiveEjectCDComplete);
            this.OnEjectingCDComplete.Activities.Add(this.EjectingCDInstallOS);
            this.OnEjectingCDComplete.Activities.Add(this.faultHandlersEjectCDFailure);
            this.OnEjectingCDComplete.Name = "OnEjectingCDComplete";
            // 
            // OnEjectingCD
            // 
            this.OnEjectingCD.Activities.Add(this.SendEjectCD);
            this.OnEjectingCD.Activities.Add(this.faultHandlersEjectingCD);
            this.OnEjectingCD.Name = "OnEjectingCD";
            // 
            // OnEjectingCDTimeout
            // 
            this.OnEjectingCDTimeout.Activities.Add(this.DelayEjectCD);
            this.OnEjectingCDTimeout.Activities.Add(this.SendEjectTimeoutToUser);
            this.OnEjectingCDTimeout.Activities.Add(this.EjectTimeoutFailedProvisioning);
            this.OnEjectingCDTimeout.Activities.Add(this.faultHandlersEjectTimeout);
            this.OnEjectingCDTimeout.Name = "OnEjectingCDTimeout";
            // 
            // OnSetupOSComplete
            // 
            this.OnSetupOSComplete.Activities.Add(this.ReceiveSetupOSComplete);
            this.OnSetupOSComplete.Activities.Add(this.SetupOSEjectingCD);
            this.OnSetupOSComplete.Activities.Add(this.faultHandlersSetupFailure);
            this.OnSetupOSComplete.Name = "OnSetupOSComplete";
            // 
            // OnSetupOSTimeout
            // 
            this.OnSetupOSTimeout.Activities.Add(this.DelaySetupOS);
            this.OnSetupOSTimeout.Activities.Add(this.SendSetupTimeoutToUser);
            this.OnSetupOSTimeout.Activities.Add(this.SetupTimeoutFailedProvisioning);
            this.OnSetupOSTimeout.Activities.Add(this.faultHandlersSetupTimeout);
            this.OnSetupOSTimeout.Name = "OnSetupOSTimeout";
            // 
            // OnSetupOS
            // 
            this.OnSetupOS.Activities.Add(this.SendSetupOS);
            this.OnSetupOS.Activities.Add(this.faultHandlersSetupOS);
            this.OnSetupOS.Name = "OnSetupOS";
            // 
            // OnAddingDisksComplete
            // 
            this.OnAddingDisksComplete.Activities.Add(this.ReceiveAddDisksComplete);
            this.OnAddingDisksComplete.Activities.Add(this.AddingDisksInitialPowerOn);
            this.OnAddingDisksComplete.Activities.Add(this.faultHandlersAddingDisksFailure);
            this.OnAddingDisksComplete.Name = "OnAddingDisksComplete";
            // 
            // OnAddingDisksTimeout
            // 
            this.OnAddingDisksTimeout.Activities.Add(this.DelayAddDisks);
            this.OnAddingDisksTimeout.Activities.Add(this.SendAddDisksTimeoutToUser);
            this.OnAddingDisksTimeout.Activities.Add(this.AddingTimeoutFailedProvisioning);
            this.OnAddingDisksTimeout.Activities.Add(this.faultHandlersAddDisksTimeout);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.SendAddingDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersAddingDisks);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // OnBuildComplete
            // 
            this.OnBuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnBuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnBuildComplete.Name = "OnBuildComplete";
            // 
            // OnInstallOS
            // 
            this.OnInstallOS.Activities.Add(this.SendIntallOS);
            this.OnInstallOS.Activities.Add(this.faultHandlersInstallOS);
            this.OnInstallOS.Name = "OnInstallOS";
            // 
            // onInstallOSComplete
            // 
            this.onInstallOSComplete.Activities.Add(this.ReceiveInstallOSComplete);
            this.onInstallOSComplete.Activities.Add(this.InstallOSBuildComplete);
            this.onInstallOSComplete.Activities.Add(this.faultHandlersInstallFailure);
            this.onInstallOSComplete.Name = "onInstallOSComplete";
            // 
            // OnInstallOSTimeout
            // 
            this.OnInstallOSTimeout.Activities.Add(this.DelayInstallOS);
            this.OnInstallOSTimeout.Activities.Add(this.SendInstallTimeoutToUser);
            this.OnInstallOSTimeout.Activities.Add(this.InstallTimeoutFailedProvisioning);
            this.OnInstallOSTimeout.Activities.Add(this.faultHandlersInstallTimeout);
            this.OnInstallOSTimeout.Name = "OnInstallOSTimeout";
            // 
            // OnInitialPowerOn
            // 
            this.OnInitialPowerOn.Activities.Add(this.SendPowerOn);
            this.OnInitialPowerOn.Activities.Add(this.faultHandlersPowerOn);
            this.OnInitialPowerOn.Name = "OnInitialPowerOn";
            // 
            // OnInitialPowerOnComplete
            // 
            this.OnInitialPowerOnComplete.Activities.Add(this.ReceivePowerOnComplete);
            this.OnInitialPowerOnComplete.Activities.Add(this.InitialPowerOnSetupOS);
            this.OnInitialPowerOnComplete.Activities.Add(this.faultHandlersPowerOnFailure);
            this.OnInitialPowerOnComplete.Name = "OnInitialPowerOnComplete";
            // 
            // OnInitialPowerOnTimeout
            // 
            this.OnInitialPowerOnTimeout.Activities.Add(this.DelayInitialPowerOn);
            this.OnInitialPowerOnTimeout.Activities.Add(this.SendPowerOnTimeoutToUser);
            this.OnInitialPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailedProvisioning);
            this.OnInitialPowerOnTimeout.Activities.Add(this.faultHandlersPowerOnTimeout);
            this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            // 
            // OnCreatingMachineComplete
            // 
            this.OnCreatingMachineComplete.Activities.Add(this.ReceiveCreateVMComplte);
            this.OnCreatingMachineComplete.Activities.Add(this.CreatingMachineAddingDisks);
            this.OnCreatingMachineComplete.Activities.Add(this.faultHandlersCreateFailure);
            this.OnCreatingMachineComplete.Name = "OnCreatingMachineComplete";
            // 
            // OnCreatingMachineTimeout
            // 
            this.OnCreatingMachineTimeout.Activities.Add(this.OnDelayCreateVM);
            this.OnCreatingMachineTimeout.Activities.Add(this.SendCreateTimeoutToUser);
            this.OnCreatingMachineTimeout.Activities.Add(this.CreateTimeoutFailedProvisioning);
            this.OnCreatingMachineTimeout.Activities.Add(this.faultHandlersCreateTimeoutFailure);
            this.OnCreatingMachineTimeout.Name = "OnCreatingMachineTimeout";
            // 
            // OnCreatingMachine
            // 
            this.OnCreatingMachine.Activities.Add(this.SendCreateVM);
            this.OnCreatingMachine.Activities.Add(this.faultHandlersCreatingMachine);
            this.OnCreatingMachine.Name = "OnCreatingMachine";
            // 
            // Reboot
            // 
            this.Reboot.Activities.Add(this.OnRebootTimeout);
            this.Reboot.Activities.Add(this.OnRebootComplete);
            this.Reboot.Activities.Add(this.OnReboot);
            this.Reboot.Name = "Reboot";
            activitybind37.Name = "WIMImageWorkflow";
            activitybind37.Path = "VirtualMachine";
            this.Reboot.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind37);
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind38.Name = "WIMImageWorkflow";
            activitybind38.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind38);
            // 
            // EjectingCD
            // 
            this.EjectingCD.Activities.Add(this.OnEjectingCDTimeout);
            this.EjectingCD.Activities.Add(this.OnEjectingCD);
            this.EjectingCD.Activities.Add(this.OnEjectingCDComplete);
            this.EjectingCD.Name = "EjectingCD";
            activitybind39.Name = "WIMImageWorkflow";
            activitybind39.Path = "VirtualMachine";
            this.EjectingCD.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind39);
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            // 
            // SetupOS
            // 
            this.SetupOS.Activities.Add(this.OnSetupOS);
            this.SetupOS.Activities.Add(this.OnSetupOSTimeout);
            this.SetupOS.Activities.Add(this.OnSetupOSComplete);
            this.SetupOS.Name = "SetupOS";
            activitybind40.Name = "WIMImageWorkflow";
            activitybind40.Path = "VirtualMachine";
            this.SetupOS.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind40);
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            this.AddingDisks.Name = "AddingDisks";
            activitybind41.Name = "WIMImageWorkflow";
            activitybind41.Path = "VirtualMachine";
            this.AddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind41);
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnBuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            activitybind42.Name = "WIMImageWorkflow";
            activitybind42.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind42);
            // 
            // InstallOS
            // 
            this.InstallOS.Activities.Add(this.OnInstallOSTimeout);
            this.InstallOS.Activities.Add(this.onInstallOSComplete);
            this.InstallOS.Activities.Add(this.OnInstallOS);
            this.InstallOS.Name = "InstallOS";
            activitybind43.Name = "WIMImageWorkflow";
            activitybind43.Path = "VirtualMachine";
            this.InstallOS.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind43);
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind44.Name = "WIMImageWorkflow";
            activitybind44.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind44);
            // 
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.OnCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineTimeout);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineComplete);
            this.CreatingMachine.Name = "CreatingMachine";
            activitybind45.Name = "WIMImageWorkflow";
            activitybind45.Path = "VirtualMachine";
            this.CreatingMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, activitybind45);
            // 
            // WIMImageWorkflow
            // 
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.InstallOS);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.SetupOS);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.EjectingCD);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.Reboot);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Pending;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "WIMImageWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.InstallOS;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.VirtualMachine;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.Wim;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity Finished;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity SetupOS;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity AddingDisks;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity BuildComplete;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity InstallOS;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity InitialPowerOn;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCreateVM;

        private System.Workflow.Activities.StateInitializationActivity OnCreatingMachine;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendAddingDisks;

        private System.Workflow.Activities.StateInitializationActivity OnAddingDisks;

        private System.Workflow.Activities.DelayActivity OnDelayCreateVM;

        private System.Workflow.Activities.EventDrivenActivity OnCreatingMachineTimeout;

        private System.Workflow.Activities.SetStateActivity CreateTimeoutFailedProvisioning;

        private System.Workflow.Activities.StateInitializationActivity OnBuildComplete;

        private System.Workflow.Activities.SetStateActivity AddingTimeoutFailedProvisioning;

        private System.Workflow.Activities.DelayActivity DelayAddDisks;

        private System.Workflow.Activities.SetStateActivity BuildCompleteFinished;

        private System.Workflow.Activities.EventDrivenActivity OnAddingDisksTimeout;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendPowerOn;

        private System.Workflow.Activities.SetStateActivity InitialPowerOnSetupOS;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceivePowerOnComplete;

        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailedProvisioning;

        private System.Workflow.Activities.DelayActivity DelayInitialPowerOn;

        private System.Workflow.Activities.StateInitializationActivity OnInitialPowerOn;

        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnComplete;

        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnTimeout;

        private System.Workflow.Activities.SetStateActivity SetupOSEjectingCD;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveSetupOSComplete;

        private System.Workflow.Activities.SetStateActivity SetupTimeoutFailedProvisioning;

        private System.Workflow.Activities.DelayActivity DelaySetupOS;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendSetupOS;

        private System.Workflow.Activities.EventDrivenActivity OnSetupOSComplete;

        private System.Workflow.Activities.EventDrivenActivity OnSetupOSTimeout;

        private System.Workflow.Activities.StateInitializationActivity OnSetupOS;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity EjectingCD;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendEjectCD;

        private System.Workflow.Activities.SetStateActivity EjectTimeoutFailedProvisioning;

        private System.Workflow.Activities.DelayActivity DelayEjectCD;

        private System.Workflow.Activities.StateInitializationActivity OnEjectingCD;

        private System.Workflow.Activities.EventDrivenActivity OnEjectingCDTimeout;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendIntallOS;

        private System.Workflow.Activities.SetStateActivity InstallOSBuildComplete;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveInstallOSComplete;

        private System.Workflow.Activities.SetStateActivity InstallTimeoutFailedProvisioning;

        private System.Workflow.Activities.DelayActivity DelayInstallOS;

        private System.Workflow.Activities.StateInitializationActivity OnInstallOS;

        private System.Workflow.Activities.EventDrivenActivity onInstallOSComplete;

        private System.Workflow.Activities.EventDrivenActivity OnInstallOSTimeout;

        private System.Workflow.Activities.SetStateActivity CreateTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreateTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreateTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnFailure;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnFailure;

        private System.Workflow.Activities.SetStateActivity PowerOnFailure;

        private System.Workflow.Activities.SetStateActivity SetupFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerSetupFailure;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInstallFailure;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInstallFailure;

        private System.Workflow.Activities.SetStateActivity InstallFailure;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendCreateTimeoutToUser;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendAddDisksTimeoutToUser;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendPowerOnTimeoutToUser;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendEjectTimeoutToUser;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendSetupTimeoutToUser;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendInstallTimeoutToUser;

        private System.Workflow.Activities.SetStateActivity CreateFailure;

        private System.Workflow.Activities.SetStateActivity CreatingMachineFailedProvisioning;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreateFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreatingMachine;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFailedProvisioning;

        private System.Workflow.Activities.SetStateActivity FailedProvisioningBuildComplete;

        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusToFailure;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreateFailure;

        private System.Workflow.Activities.SetStateActivity CreatingMachineAddingDisks;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCreateVMComplte;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreatingMachine;

        private System.Workflow.Activities.StateInitializationActivity OnFailedProvisioning;

        private System.Workflow.Activities.EventDrivenActivity OnCreatingMachineComplete;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FailedProvisioning;

        private System.Workflow.Activities.SetStateActivity AddingDisksFailure;

        private System.Workflow.Activities.SetStateActivity AddingDisksFailedProvisioning;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddingDisksFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddingDisks;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddingDisksFailure;

        private System.Workflow.Activities.SetStateActivity AddingDisksInitialPowerOn;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveAddDisksComplete;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddingDisks;

        private System.Workflow.Activities.EventDrivenActivity OnAddingDisksComplete;

        private System.Workflow.Activities.SetStateActivity AddingDisksTimeoutFailure;

        private System.Workflow.Activities.SetStateActivity InitialPowerOnFailedProvisioning;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddDisksTimeout;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOn;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddDisksTimeout;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOn;

        private System.Workflow.Activities.SetStateActivity SetupOSFailedProvisioning;

        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerSetupOS;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnTimeout;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupOS;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnTimeout;

        private System.Workflow.Activities.SetStateActivity EjectCDFailure;

        private System.Workflow.Activities.SetStateActivity EjectingCDFailedProvisioning;

        private System.Workflow.Activities.SetStateActivity SetupTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEjectCDFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEjectingCD;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerSetupTimeout;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEjectCDFailure;

        private System.Workflow.Activities.SetStateActivity EjectingCDInstallOS;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveEjectCDComplete;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEjectingCD;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersSetupTimeout;

        private System.Workflow.Activities.EventDrivenActivity OnEjectingCDComplete;

        private System.Workflow.Activities.SetStateActivity EjectTimeoutFailure;

        private System.Workflow.Activities.SetStateActivity InstallOSFailedProvisioning;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEjectTimeout;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInstallOS;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEjectTimeout;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInstallOS;

        private System.Workflow.Activities.SetStateActivity InstallTimeoutFailure;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerInstallTimeout;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersBuildComplete;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInstallTimeout;

        private System.Workflow.Activities.SetStateActivity RebootFailedProvisioning;

        private System.Workflow.Activities.SetStateActivity setStateActivity4;

        private System.Workflow.Activities.SetStateActivity setStateActivity3;

        private System.Workflow.ComponentModel.FaultHandlerActivity FaultHandlerReboot;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity2;

        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity1;

        private System.Workflow.ComponentModel.FaultHandlersActivity FaultHandlersReboot;

        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendReboot;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity2;

        private System.Workflow.Activities.SetStateActivity RebootInstallOS;

        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveRebootComplete;

        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity1;

        private System.Workflow.Activities.SetStateActivity RebootTimeoutFailedProvisioning;

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendRebootTimeoutToUser;

        private System.Workflow.Activities.DelayActivity DelayReboot;

        private System.Workflow.Activities.StateInitializationActivity OnReboot;

        private System.Workflow.Activities.EventDrivenActivity OnRebootComplete;

        private System.Workflow.Activities.EventDrivenActivity OnRebootTimeout;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity Reboot;

        private global::WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CreatingMachine;
    }
}

#pragma warning restore 1591
