namespace WellaNor.Provisioning.Workflows
{
    using System;
    using System.Diagnostics;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;

    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.Common.Enums;

    partial class LinuxKickstartWorkflow
    {
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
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
            this.EjectingFailure = new SetStateActivity();
            this.EjectingCDFailedProvisioning = new SetStateActivity();
            this.EjectingTimeoutFailure = new SetStateActivity();
            this.InstallingFailure = new SetStateActivity();
            this.InstallingTimeoutFailure = new SetStateActivity();
            this.InstallingOSFailedProvisioning = new SetStateActivity();
            this.AddingDisksFailure = new SetStateActivity();
            this.AddingDisksTimeoutFailure = new SetStateActivity();
            this.AddingDisksFailedProvisioning = new SetStateActivity();
            this.CustomizeOSFailedProvisioning = new SetStateActivity();
            this.CustomizeFailure = new SetStateActivity();
            this.CustomizeTimeoutFailure = new SetStateActivity();
            this.InitialPowerOnFailedProvisioning = new SetStateActivity();
            this.PowerOnFailure = new SetStateActivity();
            this.PowerOnTimeoutFailure = new SetStateActivity();
            this.CreatingFailureFailedProvisioning = new SetStateActivity();
            this.CreatingTimeoutFailure = new SetStateActivity();
            this.CreatingMachineFailedProvisioning = new SetStateActivity();
            this.faultHandlerEjectingFailure = new FaultHandlerActivity();
            this.faultHandlerEjectingCD = new FaultHandlerActivity();
            this.faultHandlerEjectingTimeout = new FaultHandlerActivity();
            this.faultHandlerInstallingFailure = new FaultHandlerActivity();
            this.faultHandlerInstallingTimeout = new FaultHandlerActivity();
            this.faultHandlerInstallingOS = new FaultHandlerActivity();
            this.faultHandlerAddingDisksFailure = new FaultHandlerActivity();
            this.faultHandlerAddingDisksTimeout = new FaultHandlerActivity();
            this.faultHandlerAddingDisks = new FaultHandlerActivity();
            this.faultHandlerCustomizeOS = new FaultHandlerActivity();
            this.faultHandlerCustomizeFailure = new FaultHandlerActivity();
            this.faultHandlerCustomizeTimeout = new FaultHandlerActivity();
            this.faultHandlerInitialPowerOn = new FaultHandlerActivity();
            this.faultHandlerPowerOnFailure = new FaultHandlerActivity();
            this.faultHandlerPowerOnTimeout = new FaultHandlerActivity();
            this.faultHandlerCreatingFailure = new FaultHandlerActivity();
            this.faultHandlerCreatingTimeout = new FaultHandlerActivity();
            this.faultHandlerCreatingMachine = new FaultHandlerActivity();
            this.faultHandlersFailedProvisioning = new FaultHandlersActivity();
            this.FailedProvisioningBuildComplete = new SetStateActivity();
            this.setBuildStatusToFailure = new SetBuildStatusActivity();
            this.faultHandlersEjectingFailure = new FaultHandlersActivity();
            this.EjectingCDCustomizingOS = new SetStateActivity();
            this.ReceiveEjectCDComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersEjectingCD = new FaultHandlersActivity();
            this.SendEjectCD = new SendWorkItemActivity();
            this.faultHandlersEjectingTimeout = new FaultHandlersActivity();
            this.EjectingTimeoutFailedProvisioning = new SetStateActivity();
            this.SendEjectingTimeoutToUser = new SendInformationToUser();
            this.DelayEjectCD = new DelayActivity();
            this.faultHandlersInstallingFailure = new FaultHandlersActivity();
            this.InstallingOSEjectingCD = new SetStateActivity();
            this.ReceiveSetupOSComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersInstallingTimeout = new FaultHandlersActivity();
            this.InstallingTimeoutFailedProvisioning = new SetStateActivity();
            this.SendInstallingTimeoutToUser = new SendInformationToUser();
            this.DelayInstallOS = new DelayActivity();
            this.faultHandlersInstallingOS = new FaultHandlersActivity();
            this.SendSetupOS = new SendWorkItemActivity();
            this.faultHandlersAddingDisksFailure = new FaultHandlersActivity();
            this.AddingDisksInitialPowerOn = new SetStateActivity();
            this.ReceiveAddDisksComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersAddingDisksTimeout = new FaultHandlersActivity();
            this.AddingDisksTimeoutFailedProvisioning = new SetStateActivity();
            this.SendAddingDisksTimeoutToUser = new SendInformationToUser();
            this.DelayAddingDisks = new DelayActivity();
            this.faultHandlersAddingDisks = new FaultHandlersActivity();
            this.SendAddDisks = new SendWorkItemActivity();
            this.faultHandlersBuildComplete = new FaultHandlersActivity();
            this.BuildCompleteFinished = new SetStateActivity();
            this.faultHandlersCustomizeOS = new FaultHandlersActivity();
            this.SendCustomizeOS = new SendWorkItemActivity();
            this.faultHandlersCustomizeFailure = new FaultHandlersActivity();
            this.CustomizeOSBuildComplete = new SetStateActivity();
            this.ReceiveCustomizeOSComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersCustomizeTimeout = new FaultHandlersActivity();
            this.CustomizeTimeoutFailedProvisioning = new SetStateActivity();
            this.SendCustomizeTimeoutToUser = new SendInformationToUser();
            this.DelayCustomizeOS = new DelayActivity();
            this.faultHandlersInitialPowerOn = new FaultHandlersActivity();
            this.SendPowerOn = new SendWorkItemActivity();
            this.faultHandlersPowerOnFailure = new FaultHandlersActivity();
            this.InitialPowerOnInstallingOS = new SetStateActivity();
            this.ReceivePowerOnComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersPowerOnTimeout = new FaultHandlersActivity();
            this.PowerOnTimeoutFailedProvisioning = new SetStateActivity();
            this.SendPowerOnTimeoutToUser = new SendInformationToUser();
            this.DelayInitialPowerOn = new DelayActivity();
            this.faultHandlersCreatingFailure = new FaultHandlersActivity();
            this.CreatingMachineAddingDisks = new SetStateActivity();
            this.ReceiveCreateVMComplete = new ReceiveWorkItemResponseActivity();
            this.faultHandlersCreatingTimeout = new FaultHandlersActivity();
            this.TimeoutCreatingMachineFailedProvisioning = new SetStateActivity();
            this.SendCreatingMachineTimeoutToUser = new SendInformationToUser();
            this.OnDelayCreateVM = new DelayActivity();
            this.faultHandlersCreatingMachine = new FaultHandlersActivity();
            this.SendCreateVM = new SendWorkItemActivity();
            this.OnFailedProvisioning = new StateInitializationActivity();
            this.OnEjectingCDComplete = new EventDrivenActivity();
            this.OnEjectingCD = new StateInitializationActivity();
            this.OnEjectingCDTimeout = new EventDrivenActivity();
            this.OnInstallingOSComplete = new EventDrivenActivity();
            this.OnInstallingOSTimeout = new EventDrivenActivity();
            this.OnInstallingOS = new StateInitializationActivity();
            this.OnAddingDisksComplete = new EventDrivenActivity();
            this.OnAddingDisksTimeout = new EventDrivenActivity();
            this.OnAddingDisks = new StateInitializationActivity();
            this.OnbuildComplete = new StateInitializationActivity();
            this.OnCustomizeOS = new StateInitializationActivity();
            this.OnCustomizeOSComplete = new EventDrivenActivity();
            this.OnCustomizeOSTimeout = new EventDrivenActivity();
            this.OnInitialPowerOn = new StateInitializationActivity();
            this.OnInitialPowerOnComplete = new EventDrivenActivity();
            this.OnInitialPowerOnTimeout = new EventDrivenActivity();
            this.OnCreatingMachineComplete = new EventDrivenActivity();
            this.OnCreatingMachineTimeout = new EventDrivenActivity();
            this.OnCreatingMachine = new StateInitializationActivity();
            this.FailedProvisioning = new VirtualMachineStateActivity();
            this.EjectingCD = new VirtualMachineStateActivity();
            this.Finished = new VirtualMachineStateActivity();
            this.InstallingOS = new VirtualMachineStateActivity();
            this.AddingDisks = new VirtualMachineStateActivity();
            this.BuildComplete = new VirtualMachineStateActivity();
            this.CustomizeOS = new VirtualMachineStateActivity();
            this.InitialPowerOn = new VirtualMachineStateActivity();
            this.CreatingMachine = new VirtualMachineStateActivity();
            // 
            // EjectingFailure
            // 
            this.EjectingFailure.Name = "EjectingFailure";
            this.EjectingFailure.TargetStateName = "FailedProvisioning";
            // 
            // EjectingCDFailedProvisioning
            // 
            this.EjectingCDFailedProvisioning.Name = "EjectingCDFailedProvisioning";
            this.EjectingCDFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // EjectingTimeoutFailure
            // 
            this.EjectingTimeoutFailure.Name = "EjectingTimeoutFailure";
            this.EjectingTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // InstallingFailure
            // 
            this.InstallingFailure.Name = "InstallingFailure";
            this.InstallingFailure.TargetStateName = "FailedProvisioning";
            // 
            // InstallingTimeoutFailure
            // 
            this.InstallingTimeoutFailure.Name = "InstallingTimeoutFailure";
            this.InstallingTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // InstallingOSFailedProvisioning
            // 
            this.InstallingOSFailedProvisioning.Name = "InstallingOSFailedProvisioning";
            this.InstallingOSFailedProvisioning.TargetStateName = "FailedProvisioning";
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
            // CustomizeOSFailedProvisioning
            // 
            this.CustomizeOSFailedProvisioning.Name = "CustomizeOSFailedProvisioning";
            this.CustomizeOSFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeFailure
            // 
            this.CustomizeFailure.Name = "CustomizeFailure";
            this.CustomizeFailure.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeTimeoutFailure
            // 
            this.CustomizeTimeoutFailure.Name = "CustomizeTimeoutFailure";
            this.CustomizeTimeoutFailure.TargetStateName = "FailedProvisioning";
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
            // CreatingFailureFailedProvisioning
            // 
            this.CreatingFailureFailedProvisioning.Name = "CreatingFailureFailedProvisioning";
            this.CreatingFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CreatingTimeoutFailure
            // 
            this.CreatingTimeoutFailure.Name = "CreatingTimeoutFailure";
            this.CreatingTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreatingMachineFailedProvisioning
            // 
            this.CreatingMachineFailedProvisioning.Name = "CreatingMachineFailedProvisioning";
            this.CreatingMachineFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // faultHandlerEjectingFailure
            // 
            this.faultHandlerEjectingFailure.Activities.Add(this.EjectingFailure);
            this.faultHandlerEjectingFailure.FaultType = typeof(Exception);
            this.faultHandlerEjectingFailure.Name = "faultHandlerEjectingFailure";
            // 
            // faultHandlerEjectingCD
            // 
            this.faultHandlerEjectingCD.Activities.Add(this.EjectingCDFailedProvisioning);
            this.faultHandlerEjectingCD.FaultType = typeof(Exception);
            this.faultHandlerEjectingCD.Name = "faultHandlerEjectingCD";
            // 
            // faultHandlerEjectingTimeout
            // 
            this.faultHandlerEjectingTimeout.Activities.Add(this.EjectingTimeoutFailure);
            this.faultHandlerEjectingTimeout.FaultType = typeof(Exception);
            this.faultHandlerEjectingTimeout.Name = "faultHandlerEjectingTimeout";
            // 
            // faultHandlerInstallingFailure
            // 
            this.faultHandlerInstallingFailure.Activities.Add(this.InstallingFailure);
            this.faultHandlerInstallingFailure.FaultType = typeof(Exception);
            this.faultHandlerInstallingFailure.Name = "faultHandlerInstallingFailure";
            // 
            // faultHandlerInstallingTimeout
            // 
            this.faultHandlerInstallingTimeout.Activities.Add(this.InstallingTimeoutFailure);
            this.faultHandlerInstallingTimeout.FaultType = typeof(Exception);
            this.faultHandlerInstallingTimeout.Name = "faultHandlerInstallingTimeout";
            // 
            // faultHandlerInstallingOS
            // 
            this.faultHandlerInstallingOS.Activities.Add(this.InstallingOSFailedProvisioning);
            this.faultHandlerInstallingOS.FaultType = typeof(Exception);
            this.faultHandlerInstallingOS.Name = "faultHandlerInstallingOS";
            // 
            // faultHandlerAddingDisksFailure
            // 
            this.faultHandlerAddingDisksFailure.Activities.Add(this.AddingDisksFailure);
            this.faultHandlerAddingDisksFailure.FaultType = typeof(Exception);
            this.faultHandlerAddingDisksFailure.Name = "faultHandlerAddingDisksFailure";
            // 
            // faultHandlerAddingDisksTimeout
            // 
            this.faultHandlerAddingDisksTimeout.Activities.Add(this.AddingDisksTimeoutFailure);
            this.faultHandlerAddingDisksTimeout.FaultType = typeof(Exception);
            this.faultHandlerAddingDisksTimeout.Name = "faultHandlerAddingDisksTimeout";
            // 
            // faultHandlerAddingDisks
            // 
            this.faultHandlerAddingDisks.Activities.Add(this.AddingDisksFailedProvisioning);
            this.faultHandlerAddingDisks.FaultType = typeof(Exception);
            this.faultHandlerAddingDisks.Name = "faultHandlerAddingDisks";
            // 
            // faultHandlerCustomizeOS
            // 
            this.faultHandlerCustomizeOS.Activities.Add(this.CustomizeOSFailedProvisioning);
            this.faultHandlerCustomizeOS.FaultType = typeof(Exception);
            this.faultHandlerCustomizeOS.Name = "faultHandlerCustomizeOS";
            // 
            // faultHandlerCustomizeFailure
            // 
            this.faultHandlerCustomizeFailure.Activities.Add(this.CustomizeFailure);
            this.faultHandlerCustomizeFailure.FaultType = typeof(Exception);
            this.faultHandlerCustomizeFailure.Name = "faultHandlerCustomizeFailure";
            // 
            // faultHandlerCustomizeTimeout
            // 
            this.faultHandlerCustomizeTimeout.Activities.Add(this.CustomizeTimeoutFailure);
            this.faultHandlerCustomizeTimeout.FaultType = typeof(Exception);
            this.faultHandlerCustomizeTimeout.Name = "faultHandlerCustomizeTimeout";
            // 
            // faultHandlerInitialPowerOn
            // 
            this.faultHandlerInitialPowerOn.Activities.Add(this.InitialPowerOnFailedProvisioning);
            this.faultHandlerInitialPowerOn.FaultType = typeof(Exception);
            this.faultHandlerInitialPowerOn.Name = "faultHandlerInitialPowerOn";
            // 
            // faultHandlerPowerOnFailure
            // 
            this.faultHandlerPowerOnFailure.Activities.Add(this.PowerOnFailure);
            this.faultHandlerPowerOnFailure.FaultType = typeof(Exception);
            this.faultHandlerPowerOnFailure.Name = "faultHandlerPowerOnFailure";
            // 
            // faultHandlerPowerOnTimeout
            // 
            this.faultHandlerPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailure);
            this.faultHandlerPowerOnTimeout.FaultType = typeof(Exception);
            this.faultHandlerPowerOnTimeout.Name = "faultHandlerPowerOnTimeout";
            // 
            // faultHandlerCreatingFailure
            // 
            this.faultHandlerCreatingFailure.Activities.Add(this.CreatingFailureFailedProvisioning);
            this.faultHandlerCreatingFailure.FaultType = typeof(Exception);
            this.faultHandlerCreatingFailure.Name = "faultHandlerCreatingFailure";
            // 
            // faultHandlerCreatingTimeout
            // 
            this.faultHandlerCreatingTimeout.Activities.Add(this.CreatingTimeoutFailure);
            this.faultHandlerCreatingTimeout.FaultType = typeof(Exception);
            this.faultHandlerCreatingTimeout.Name = "faultHandlerCreatingTimeout";
            // 
            // faultHandlerCreatingMachine
            // 
            this.faultHandlerCreatingMachine.Activities.Add(this.CreatingMachineFailedProvisioning);
            this.faultHandlerCreatingMachine.FaultType = typeof(Exception);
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
            activitybind1.Name = "LinuxKickstartWorkflow";
            activitybind1.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setBuildStatusToFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, activitybind1);
            // 
            // faultHandlersEjectingFailure
            // 
            this.faultHandlersEjectingFailure.Activities.Add(this.faultHandlerEjectingFailure);
            this.faultHandlersEjectingFailure.Name = "faultHandlersEjectingFailure";
            // 
            // EjectingCDCustomizingOS
            // 
            this.EjectingCDCustomizingOS.Name = "EjectingCDCustomizingOS";
            this.EjectingCDCustomizingOS.TargetStateName = "CustomizeOS";
            // 
            // ReceiveEjectCDComplete
            // 
            this.ReceiveEjectCDComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveEjectCDComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceiveEjectCDComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveEjectCDComplete.Name = "ReceiveEjectCDComplete";
            activitybind2.Name = "LinuxKickstartWorkflow";
            activitybind2.Path = "VirtualMachine";
            this.ReceiveEjectCDComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind2);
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
            activitybind3.Name = "LinuxKickstartWorkflow";
            activitybind3.Path = "VirtualMachine";
            this.SendEjectCD.WorkflowName = null;
            this.SendEjectCD.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind3);
            // 
            // faultHandlersEjectingTimeout
            // 
            this.faultHandlersEjectingTimeout.Activities.Add(this.faultHandlerEjectingTimeout);
            this.faultHandlersEjectingTimeout.Name = "faultHandlersEjectingTimeout";
            // 
            // EjectingTimeoutFailedProvisioning
            // 
            this.EjectingTimeoutFailedProvisioning.Name = "EjectingTimeoutFailedProvisioning";
            this.EjectingTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendEjectingTimeoutToUser
            // 
            activitybind4.Name = "LinuxKickstartWorkflow";
            activitybind4.Path = "VirtualMachine.Group.GroupID";
            this.SendEjectingTimeoutToUser.Message = "Timeout Ejecting CDROM";
            this.SendEjectingTimeoutToUser.MessageType = UserLogType.Error;
            this.SendEjectingTimeoutToUser.Name = "SendEjectingTimeoutToUser";
            activitybind5.Name = "LinuxKickstartWorkflow";
            activitybind5.Path = "VirtualMachine.Owner";
            activitybind6.Name = "LinuxKickstartWorkflow";
            activitybind6.Path = "VirtualMachine.Name";
            this.SendEjectingTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind6);
            this.SendEjectingTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind4);
            this.SendEjectingTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind5);
            // 
            // DelayEjectCD
            // 
            this.DelayEjectCD.Name = "DelayEjectCD";
            this.DelayEjectCD.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.DelayEjectCD.InitializeTimeoutDuration += new EventHandler(this.DelayEjectCDTimeout);
            // 
            // faultHandlersInstallingFailure
            // 
            this.faultHandlersInstallingFailure.Activities.Add(this.faultHandlerInstallingFailure);
            this.faultHandlersInstallingFailure.Name = "faultHandlersInstallingFailure";
            // 
            // InstallingOSEjectingCD
            // 
            this.InstallingOSEjectingCD.Name = "InstallingOSEjectingCD";
            this.InstallingOSEjectingCD.TargetStateName = "EjectingCD";
            // 
            // ReceiveSetupOSComplete
            // 
            this.ReceiveSetupOSComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveSetupOSComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceiveSetupOSComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveSetupOSComplete.Name = "ReceiveSetupOSComplete";
            activitybind7.Name = "LinuxKickstartWorkflow";
            activitybind7.Path = "VirtualMachine";
            this.ReceiveSetupOSComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind7);
            // 
            // faultHandlersInstallingTimeout
            // 
            this.faultHandlersInstallingTimeout.Activities.Add(this.faultHandlerInstallingTimeout);
            this.faultHandlersInstallingTimeout.Name = "faultHandlersInstallingTimeout";
            // 
            // InstallingTimeoutFailedProvisioning
            // 
            this.InstallingTimeoutFailedProvisioning.Name = "InstallingTimeoutFailedProvisioning";
            this.InstallingTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendInstallingTimeoutToUser
            // 
            activitybind8.Name = "LinuxKickstartWorkflow";
            activitybind8.Path = "VirtualMachine.Group.GroupID";
            this.SendInstallingTimeoutToUser.Message = "Timeout Setting Up Operating System";
            this.SendInstallingTimeoutToUser.MessageType = UserLogType.Error;
            this.SendInstallingTimeoutToUser.Name = "SendInstallingTimeoutToUser";
            activitybind9.Name = "LinuxKickstartWorkflow";
            activitybind9.Path = "VirtualMachine.Owner";
            activitybind10.Name = "LinuxKickstartWorkflow";
            activitybind10.Path = "VirtualMachine.Name";
            this.SendInstallingTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind10);
            this.SendInstallingTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind8);
            this.SendInstallingTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind9);
            // 
            // DelayInstallOS
            // 
            this.DelayInstallOS.Name = "DelayInstallOS";
            this.DelayInstallOS.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.DelayInstallOS.InitializeTimeoutDuration += new EventHandler(this.DelaySetupOSTimeout);
            // 
            // faultHandlersInstallingOS
            // 
            this.faultHandlersInstallingOS.Activities.Add(this.faultHandlerInstallingOS);
            this.faultHandlersInstallingOS.Name = "faultHandlersInstallingOS";
            // 
            // SendSetupOS
            // 
            this.SendSetupOS.Name = "SendSetupOS";
            this.SendSetupOS.TaskType = "SetupOS";
            this.SendSetupOS.UseProxyAgent = false;
            activitybind11.Name = "LinuxKickstartWorkflow";
            activitybind11.Path = "VirtualMachine";
            this.SendSetupOS.WorkflowName = null;
            this.SendSetupOS.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind11);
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
            this.ReceiveAddDisksComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceiveAddDisksComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveAddDisksComplete.Name = "ReceiveAddDisksComplete";
            activitybind12.Name = "LinuxKickstartWorkflow";
            activitybind12.Path = "VirtualMachine";
            this.ReceiveAddDisksComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind12);
            // 
            // faultHandlersAddingDisksTimeout
            // 
            this.faultHandlersAddingDisksTimeout.Activities.Add(this.faultHandlerAddingDisksTimeout);
            this.faultHandlersAddingDisksTimeout.Name = "faultHandlersAddingDisksTimeout";
            // 
            // AddingDisksTimeoutFailedProvisioning
            // 
            this.AddingDisksTimeoutFailedProvisioning.Name = "AddingDisksTimeoutFailedProvisioning";
            this.AddingDisksTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendAddingDisksTimeoutToUser
            // 
            activitybind13.Name = "LinuxKickstartWorkflow";
            activitybind13.Path = "VirtualMachine.Group.GroupID";
            this.SendAddingDisksTimeoutToUser.Message = "Timeout AddingDisks VirtualMachine";
            this.SendAddingDisksTimeoutToUser.MessageType = UserLogType.Error;
            this.SendAddingDisksTimeoutToUser.Name = "SendAddingDisksTimeoutToUser";
            activitybind14.Name = "LinuxKickstartWorkflow";
            activitybind14.Path = "VirtualMachine.Owner";
            activitybind15.Name = "LinuxKickstartWorkflow";
            activitybind15.Path = "VirtualMachine.Name";
            this.SendAddingDisksTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind15);
            this.SendAddingDisksTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind13);
            this.SendAddingDisksTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind14);
            // 
            // DelayAddingDisks
            // 
            this.DelayAddingDisks.Name = "DelayAddingDisks";
            this.DelayAddingDisks.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.DelayAddingDisks.InitializeTimeoutDuration += new EventHandler(this.DelayAddDisksTimeout);
            // 
            // faultHandlersAddingDisks
            // 
            this.faultHandlersAddingDisks.Activities.Add(this.faultHandlerAddingDisks);
            this.faultHandlersAddingDisks.Name = "faultHandlersAddingDisks";
            // 
            // SendAddDisks
            // 
            this.SendAddDisks.Name = "SendAddDisks";
            this.SendAddDisks.TaskType = "AddDisks";
            this.SendAddDisks.UseProxyAgent = true;
            activitybind16.Name = "LinuxKickstartWorkflow";
            activitybind16.Path = "VirtualMachine";
            this.SendAddDisks.WorkflowName = null;
            this.SendAddDisks.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind16);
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
            // faultHandlersCustomizeOS
            // 
            this.faultHandlersCustomizeOS.Activities.Add(this.faultHandlerCustomizeOS);
            this.faultHandlersCustomizeOS.Name = "faultHandlersCustomizeOS";
            // 
            // SendCustomizeOS
            // 
            this.SendCustomizeOS.Name = "SendCustomizeOS";
            this.SendCustomizeOS.TaskType = "CustomizeOS";
            this.SendCustomizeOS.UseProxyAgent = false;
            activitybind17.Name = "LinuxKickstartWorkflow";
            activitybind17.Path = "VirtualMachine";
            this.SendCustomizeOS.WorkflowName = null;
            this.SendCustomizeOS.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind17);
            // 
            // faultHandlersCustomizeFailure
            // 
            this.faultHandlersCustomizeFailure.Activities.Add(this.faultHandlerCustomizeFailure);
            this.faultHandlersCustomizeFailure.Name = "faultHandlersCustomizeFailure";
            // 
            // CustomizeOSBuildComplete
            // 
            this.CustomizeOSBuildComplete.Name = "CustomizeOSBuildComplete";
            this.CustomizeOSBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceiveCustomizeOSComplete
            // 
            this.ReceiveCustomizeOSComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCustomizeOSComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceiveCustomizeOSComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCustomizeOSComplete.Name = "ReceiveCustomizeOSComplete";
            activitybind18.Name = "LinuxKickstartWorkflow";
            activitybind18.Path = "VirtualMachine";
            this.ReceiveCustomizeOSComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind18);
            // 
            // faultHandlersCustomizeTimeout
            // 
            this.faultHandlersCustomizeTimeout.Activities.Add(this.faultHandlerCustomizeTimeout);
            this.faultHandlersCustomizeTimeout.Name = "faultHandlersCustomizeTimeout";
            // 
            // CustomizeTimeoutFailedProvisioning
            // 
            this.CustomizeTimeoutFailedProvisioning.Name = "CustomizeTimeoutFailedProvisioning";
            this.CustomizeTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCustomizeTimeoutToUser
            // 
            activitybind19.Name = "LinuxKickstartWorkflow";
            activitybind19.Path = "VirtualMachine.Group.GroupID";
            this.SendCustomizeTimeoutToUser.Message = "Timeout Installing Operating System";
            this.SendCustomizeTimeoutToUser.MessageType = UserLogType.Error;
            this.SendCustomizeTimeoutToUser.Name = "SendCustomizeTimeoutToUser";
            activitybind20.Name = "LinuxKickstartWorkflow";
            activitybind20.Path = "VirtualMachine.Owner";
            activitybind21.Name = "LinuxKickstartWorkflow";
            activitybind21.Path = "VirtualMachine.Name";
            this.SendCustomizeTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind21);
            this.SendCustomizeTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind19);
            this.SendCustomizeTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind20);
            // 
            // DelayCustomizeOS
            // 
            this.DelayCustomizeOS.Name = "DelayCustomizeOS";
            this.DelayCustomizeOS.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.DelayCustomizeOS.InitializeTimeoutDuration += new EventHandler(this.DelayInstallOSTimeout);
            // 
            // faultHandlersInitialPowerOn
            // 
            this.faultHandlersInitialPowerOn.Activities.Add(this.faultHandlerInitialPowerOn);
            this.faultHandlersInitialPowerOn.Name = "faultHandlersInitialPowerOn";
            // 
            // SendPowerOn
            // 
            this.SendPowerOn.Name = "SendPowerOn";
            this.SendPowerOn.TaskType = "PowerOn";
            this.SendPowerOn.UseProxyAgent = true;
            activitybind22.Name = "LinuxKickstartWorkflow";
            activitybind22.Path = "VirtualMachine";
            this.SendPowerOn.WorkflowName = null;
            this.SendPowerOn.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind22);
            // 
            // faultHandlersPowerOnFailure
            // 
            this.faultHandlersPowerOnFailure.Activities.Add(this.faultHandlerPowerOnFailure);
            this.faultHandlersPowerOnFailure.Name = "faultHandlersPowerOnFailure";
            // 
            // InitialPowerOnInstallingOS
            // 
            this.InitialPowerOnInstallingOS.Name = "InitialPowerOnInstallingOS";
            this.InitialPowerOnInstallingOS.TargetStateName = "InstallingOS";
            // 
            // ReceivePowerOnComplete
            // 
            this.ReceivePowerOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceivePowerOnComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceivePowerOnComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceivePowerOnComplete.Name = "ReceivePowerOnComplete";
            activitybind23.Name = "LinuxKickstartWorkflow";
            activitybind23.Path = "VirtualMachine";
            this.ReceivePowerOnComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind23);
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
            activitybind24.Name = "LinuxKickstartWorkflow";
            activitybind24.Path = "VirtualMachine.Group.GroupID";
            this.SendPowerOnTimeoutToUser.Message = "Timeout Powering ON";
            this.SendPowerOnTimeoutToUser.MessageType = UserLogType.Error;
            this.SendPowerOnTimeoutToUser.Name = "SendPowerOnTimeoutToUser";
            activitybind25.Name = "LinuxKickstartWorkflow";
            activitybind25.Path = "VirtualMachine.Owner";
            activitybind26.Name = "LinuxKickstartWorkflow";
            activitybind26.Path = "VirtualMachine.Name";
            this.SendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind26);
            this.SendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind24);
            this.SendPowerOnTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind25);
            // 
            // DelayInitialPowerOn
            // 
            this.DelayInitialPowerOn.Name = "DelayInitialPowerOn";
            this.DelayInitialPowerOn.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.DelayInitialPowerOn.InitializeTimeoutDuration += new EventHandler(this.DelayInitialPowerOnTimeout);
            // 
            // faultHandlersCreatingFailure
            // 
            this.faultHandlersCreatingFailure.Activities.Add(this.faultHandlerCreatingFailure);
            this.faultHandlersCreatingFailure.Name = "faultHandlersCreatingFailure";
            // 
            // CreatingMachineAddingDisks
            // 
            this.CreatingMachineAddingDisks.Name = "CreatingMachineAddingDisks";
            this.CreatingMachineAddingDisks.TargetStateName = "AddingDisks";
            // 
            // ReceiveCreateVMComplete
            // 
            this.ReceiveCreateVMComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCreateVMComplete.InterfaceType = typeof(IWorkItemService);
            this.ReceiveCreateVMComplete.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplete.Name = "ReceiveCreateVMComplete";
            activitybind27.Name = "LinuxKickstartWorkflow";
            activitybind27.Path = "VirtualMachine";
            this.ReceiveCreateVMComplete.SetBinding(ReceiveWorkItemResponseActivity.VirtualMachineProperty, activitybind27);
            // 
            // faultHandlersCreatingTimeout
            // 
            this.faultHandlersCreatingTimeout.Activities.Add(this.faultHandlerCreatingTimeout);
            this.faultHandlersCreatingTimeout.Name = "faultHandlersCreatingTimeout";
            // 
            // TimeoutCreatingMachineFailedProvisioning
            // 
            this.TimeoutCreatingMachineFailedProvisioning.Name = "TimeoutCreatingMachineFailedProvisioning";
            this.TimeoutCreatingMachineFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCreatingMachineTimeoutToUser
            // 
            activitybind28.Name = "LinuxKickstartWorkflow";
            activitybind28.Path = "VirtualMachine.Group.GroupID";
            this.SendCreatingMachineTimeoutToUser.Message = "Timeout Creating VirtualMachine";
            this.SendCreatingMachineTimeoutToUser.MessageType = UserLogType.Error;
            this.SendCreatingMachineTimeoutToUser.Name = "SendCreatingMachineTimeoutToUser";
            activitybind29.Name = "LinuxKickstartWorkflow";
            activitybind29.Path = "VirtualMachine.Owner";
            activitybind30.Name = "LinuxKickstartWorkflow";
            activitybind30.Path = "VirtualMachine.Name";
            this.SendCreatingMachineTimeoutToUser.SetBinding(SendInformationToUser.GroupIDProperty, activitybind28);
            this.SendCreatingMachineTimeoutToUser.SetBinding(SendInformationToUser.UserProperty, activitybind29);
            this.SendCreatingMachineTimeoutToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, activitybind30);
            // 
            // OnDelayCreateVM
            // 
            this.OnDelayCreateVM.Name = "OnDelayCreateVM";
            this.OnDelayCreateVM.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.OnDelayCreateVM.InitializeTimeoutDuration += new EventHandler(this.DelayCreateVMTimeout);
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
            activitybind31.Name = "LinuxKickstartWorkflow";
            activitybind31.Path = "VirtualMachine";
            this.SendCreateVM.WorkflowName = null;
            this.SendCreateVM.SetBinding(SendWorkItemActivity.VirtualMachineProperty, activitybind31);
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
            this.OnEjectingCDComplete.Activities.Add(this.EjectingCDCustomizingOS);
            this.OnEjectingCDComplete.Activities.Add(this.faultHandlersEjectingFailure);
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
            this.OnEjectingCDTimeout.Activities.Add(this.SendEjectingTimeoutToUser);
            this.OnEjectingCDTimeout.Activities.Add(this.EjectingTimeoutFailedProvisioning);
            this.OnEjectingCDTimeout.Activities.Add(this.faultHandlersEjectingTimeout);
            this.OnEjectingCDTimeout.Name = "OnEjectingCDTimeout";
            // 
            // OnInstallingOSComplete
            // 
            this.OnInstallingOSComplete.Activities.Add(this.ReceiveSetupOSComplete);
            this.OnInstallingOSComplete.Activities.Add(this.InstallingOSEjectingCD);
            this.OnInstallingOSComplete.Activities.Add(this.faultHandlersInstallingFailure);
            this.OnInstallingOSComplete.Name = "OnInstallingOSComplete";
            // 
            // OnInstallingOSTimeout
            // 
            this.OnInstallingOSTimeout.Activities.Add(this.DelayInstallOS);
            this.OnInstallingOSTimeout.Activities.Add(this.SendInstallingTimeoutToUser);
            this.OnInstallingOSTimeout.Activities.Add(this.InstallingTimeoutFailedProvisioning);
            this.OnInstallingOSTimeout.Activities.Add(this.faultHandlersInstallingTimeout);
            this.OnInstallingOSTimeout.Name = "OnInstallingOSTimeout";
            // 
            // OnInstallingOS
            // 
            this.OnInstallingOS.Activities.Add(this.SendSetupOS);
            this.OnInstallingOS.Activities.Add(this.faultHandlersInstallingOS);
            this.OnInstallingOS.Name = "OnInstallingOS";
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
            this.OnAddingDisksTimeout.Activities.Add(this.DelayAddingDisks);
            this.OnAddingDisksTimeout.Activities.Add(this.SendAddingDisksTimeoutToUser);
            this.OnAddingDisksTimeout.Activities.Add(this.AddingDisksTimeoutFailedProvisioning);
            this.OnAddingDisksTimeout.Activities.Add(this.faultHandlersAddingDisksTimeout);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.SendAddDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersAddingDisks);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // OnbuildComplete
            // 
            this.OnbuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnbuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnbuildComplete.Name = "OnbuildComplete";
            // 
            // OnCustomizeOS
            // 
            this.OnCustomizeOS.Activities.Add(this.SendCustomizeOS);
            this.OnCustomizeOS.Activities.Add(this.faultHandlersCustomizeOS);
            this.OnCustomizeOS.Name = "OnCustomizeOS";
            // 
            // OnCustomizeOSComplete
            // 
            this.OnCustomizeOSComplete.Activities.Add(this.ReceiveCustomizeOSComplete);
            this.OnCustomizeOSComplete.Activities.Add(this.CustomizeOSBuildComplete);
            this.OnCustomizeOSComplete.Activities.Add(this.faultHandlersCustomizeFailure);
            this.OnCustomizeOSComplete.Name = "OnCustomizeOSComplete";
            // 
            // OnCustomizeOSTimeout
            // 
            this.OnCustomizeOSTimeout.Activities.Add(this.DelayCustomizeOS);
            this.OnCustomizeOSTimeout.Activities.Add(this.SendCustomizeTimeoutToUser);
            this.OnCustomizeOSTimeout.Activities.Add(this.CustomizeTimeoutFailedProvisioning);
            this.OnCustomizeOSTimeout.Activities.Add(this.faultHandlersCustomizeTimeout);
            this.OnCustomizeOSTimeout.Name = "OnCustomizeOSTimeout";
            // 
            // OnInitialPowerOn
            // 
            this.OnInitialPowerOn.Activities.Add(this.SendPowerOn);
            this.OnInitialPowerOn.Activities.Add(this.faultHandlersInitialPowerOn);
            this.OnInitialPowerOn.Name = "OnInitialPowerOn";
            // 
            // OnInitialPowerOnComplete
            // 
            this.OnInitialPowerOnComplete.Activities.Add(this.ReceivePowerOnComplete);
            this.OnInitialPowerOnComplete.Activities.Add(this.InitialPowerOnInstallingOS);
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
            this.OnCreatingMachineComplete.Activities.Add(this.ReceiveCreateVMComplete);
            this.OnCreatingMachineComplete.Activities.Add(this.CreatingMachineAddingDisks);
            this.OnCreatingMachineComplete.Activities.Add(this.faultHandlersCreatingFailure);
            this.OnCreatingMachineComplete.Name = "OnCreatingMachineComplete";
            // 
            // OnCreatingMachineTimeout
            // 
            this.OnCreatingMachineTimeout.Activities.Add(this.OnDelayCreateVM);
            this.OnCreatingMachineTimeout.Activities.Add(this.SendCreatingMachineTimeoutToUser);
            this.OnCreatingMachineTimeout.Activities.Add(this.TimeoutCreatingMachineFailedProvisioning);
            this.OnCreatingMachineTimeout.Activities.Add(this.faultHandlersCreatingTimeout);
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
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind32.Name = "LinuxKickstartWorkflow";
            activitybind32.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind32);
            // 
            // EjectingCD
            // 
            this.EjectingCD.Activities.Add(this.OnEjectingCDTimeout);
            this.EjectingCD.Activities.Add(this.OnEjectingCD);
            this.EjectingCD.Activities.Add(this.OnEjectingCDComplete);
            this.EjectingCD.Name = "EjectingCD";
            activitybind33.Name = "LinuxKickstartWorkflow";
            activitybind33.Path = "VirtualMachine";
            this.EjectingCD.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind33);
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            // 
            // InstallingOS
            // 
            this.InstallingOS.Activities.Add(this.OnInstallingOS);
            this.InstallingOS.Activities.Add(this.OnInstallingOSTimeout);
            this.InstallingOS.Activities.Add(this.OnInstallingOSComplete);
            this.InstallingOS.Name = "InstallingOS";
            activitybind34.Name = "LinuxKickstartWorkflow";
            activitybind34.Path = "VirtualMachine";
            this.InstallingOS.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind34);
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            this.AddingDisks.Name = "AddingDisks";
            activitybind35.Name = "LinuxKickstartWorkflow";
            activitybind35.Path = "VirtualMachine";
            this.AddingDisks.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind35);
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnbuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            activitybind36.Name = "LinuxKickstartWorkflow";
            activitybind36.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind36);
            // 
            // CustomizeOS
            // 
            this.CustomizeOS.Activities.Add(this.OnCustomizeOSTimeout);
            this.CustomizeOS.Activities.Add(this.OnCustomizeOSComplete);
            this.CustomizeOS.Activities.Add(this.OnCustomizeOS);
            this.CustomizeOS.Name = "CustomizeOS";
            activitybind37.Name = "LinuxKickstartWorkflow";
            activitybind37.Path = "VirtualMachine";
            this.CustomizeOS.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind37);
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind38.Name = "LinuxKickstartWorkflow";
            activitybind38.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind38);
            // 
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.OnCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineTimeout);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineComplete);
            this.CreatingMachine.Name = "CreatingMachine";
            activitybind39.Name = "LinuxKickstartWorkflow";
            activitybind39.Path = "VirtualMachine";
            this.CreatingMachine.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, activitybind39);
            // 
            // LinuxKickstartWorkflow
            // 
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.CustomizeOS);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.InstallingOS);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.EjectingCD);
            this.Activities.Add(this.FailedProvisioning);
            this.BuildState = WorkflowBuildStatus.Success;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "LinuxKickstartWorkflow";
            this.TagBuildType = VMPSBuildTypeTag.Create;
            this.TagMachineType = VMPSMachineTypeTag.Virtual;
            this.TagPlatformType = VMPSPlatformTag.VSphere;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }

        private VirtualMachineStateActivity Finished;
        private VirtualMachineStateActivity InstallingOS;
        private VirtualMachineStateActivity AddingDisks;
        private VirtualMachineStateActivity BuildComplete;
        private VirtualMachineStateActivity CustomizeOS;
        private VirtualMachineStateActivity InitialPowerOn;
        private SendWorkItemActivity SendCreateVM;
        private StateInitializationActivity OnCreatingMachine;
        private SendWorkItemActivity SendAddDisks;
        private StateInitializationActivity OnAddingDisks;
        private DelayActivity OnDelayCreateVM;
        private EventDrivenActivity OnCreatingMachineTimeout;
        private SetStateActivity TimeoutCreatingMachineFailedProvisioning;
        private StateInitializationActivity OnbuildComplete;
        private SetStateActivity AddingDisksTimeoutFailedProvisioning;
        private DelayActivity DelayAddingDisks;
        private SetStateActivity BuildCompleteFinished;
        private EventDrivenActivity OnAddingDisksTimeout;
        private SendWorkItemActivity SendPowerOn;
        private SetStateActivity InitialPowerOnInstallingOS;
        private ReceiveWorkItemResponseActivity ReceivePowerOnComplete;
        private SetStateActivity PowerOnTimeoutFailedProvisioning;
        private DelayActivity DelayInitialPowerOn;
        private StateInitializationActivity OnInitialPowerOn;
        private EventDrivenActivity OnInitialPowerOnComplete;
        private EventDrivenActivity OnInitialPowerOnTimeout;
        private SetStateActivity InstallingOSEjectingCD;
        private ReceiveWorkItemResponseActivity ReceiveSetupOSComplete;
        private SetStateActivity InstallingTimeoutFailedProvisioning;
        private DelayActivity DelayInstallOS;
        private SendWorkItemActivity SendSetupOS;
        private EventDrivenActivity OnInstallingOSComplete;
        private EventDrivenActivity OnInstallingOSTimeout;
        private StateInitializationActivity OnInstallingOS;
        private VirtualMachineStateActivity EjectingCD;
        private SendWorkItemActivity SendEjectCD;
        private SetStateActivity EjectingTimeoutFailedProvisioning;
        private DelayActivity DelayEjectCD;
        private StateInitializationActivity OnEjectingCD;
        private EventDrivenActivity OnEjectingCDTimeout;
        private SendWorkItemActivity SendCustomizeOS;
        private SetStateActivity CustomizeOSBuildComplete;
        private ReceiveWorkItemResponseActivity ReceiveCustomizeOSComplete;
        private SetStateActivity CustomizeTimeoutFailedProvisioning;
        private DelayActivity DelayCustomizeOS;
        private StateInitializationActivity OnCustomizeOS;
        private EventDrivenActivity OnCustomizeOSComplete;
        private EventDrivenActivity OnCustomizeOSTimeout;
        private SetStateActivity CreatingTimeoutFailure;
        private FaultHandlerActivity faultHandlerCreatingTimeout;
        private FaultHandlersActivity faultHandlersCreatingTimeout;
        private FaultHandlerActivity faultHandlerPowerOnFailure;
        private FaultHandlersActivity faultHandlersPowerOnFailure;
        private SetStateActivity PowerOnFailure;
        private SetStateActivity InstallingFailure;
        private FaultHandlerActivity faultHandlerInstallingFailure;
        private FaultHandlersActivity faultHandlersInstallingFailure;
        private FaultHandlerActivity faultHandlerCustomizeFailure;
        private FaultHandlersActivity faultHandlersCustomizeFailure;
        private SetStateActivity CustomizeFailure;
        private SendInformationToUser SendCreatingMachineTimeoutToUser;
        private SendInformationToUser SendAddingDisksTimeoutToUser;
        private SendInformationToUser SendPowerOnTimeoutToUser;
        private SendInformationToUser SendEjectingTimeoutToUser;
        private SendInformationToUser SendInstallingTimeoutToUser;
        private SendInformationToUser SendCustomizeTimeoutToUser;
        private FaultHandlersActivity faultHandlersFailedProvisioning;
        private SetStateActivity FailedProvisioningBuildComplete;
        private SetBuildStatusActivity setBuildStatusToFailure;
        private StateInitializationActivity OnFailedProvisioning;
        private VirtualMachineStateActivity FailedProvisioning;
        private SetStateActivity CreatingFailureFailedProvisioning;
        private FaultHandlerActivity faultHandlerCreatingFailure;
        private FaultHandlersActivity faultHandlersCreatingFailure;
        private SetStateActivity CreatingMachineAddingDisks;
        private ReceiveWorkItemResponseActivity ReceiveCreateVMComplete;
        private EventDrivenActivity OnCreatingMachineComplete;
        private SetStateActivity CreatingMachineFailedProvisioning;
        private FaultHandlerActivity faultHandlerCreatingMachine;
        private FaultHandlersActivity faultHandlersCreatingMachine;
        private SetStateActivity EjectingCDFailedProvisioning;
        private SetStateActivity AddingDisksFailure;
        private FaultHandlerActivity faultHandlerEjectingCD;
        private FaultHandlerActivity faultHandlerAddingDisksFailure;
        private FaultHandlersActivity faultHandlersEjectingCD;
        private FaultHandlersActivity faultHandlersAddingDisksFailure;
        private SetStateActivity AddingDisksInitialPowerOn;
        private ReceiveWorkItemResponseActivity ReceiveAddDisksComplete;
        private EventDrivenActivity OnAddingDisksComplete;
        private SetStateActivity AddingDisksFailedProvisioning;
        private FaultHandlerActivity faultHandlerAddingDisks;
        private FaultHandlersActivity faultHandlersAddingDisks;
        private SetStateActivity AddingDisksTimeoutFailure;
        private SetStateActivity InitialPowerOnFailedProvisioning;
        private FaultHandlerActivity faultHandlerAddingDisksTimeout;
        private FaultHandlerActivity faultHandlerInitialPowerOn;
        private FaultHandlersActivity faultHandlersAddingDisksTimeout;
        private FaultHandlersActivity faultHandlersInitialPowerOn;
        private SetStateActivity InstallingOSFailedProvisioning;
        private SetStateActivity PowerOnTimeoutFailure;
        private FaultHandlerActivity faultHandlerInstallingOS;
        private FaultHandlerActivity faultHandlerPowerOnTimeout;
        private FaultHandlersActivity faultHandlersInstallingOS;
        private FaultHandlersActivity faultHandlersPowerOnTimeout;
        private SetStateActivity InstallingTimeoutFailure;
        private FaultHandlerActivity faultHandlerInstallingTimeout;
        private FaultHandlersActivity faultHandlersInstallingTimeout;
        private SetStateActivity EjectingFailure;
        private SetStateActivity EjectingTimeoutFailure;
        private SetStateActivity CustomizeOSFailedProvisioning;
        private FaultHandlerActivity faultHandlerEjectingFailure;
        private FaultHandlerActivity faultHandlerEjectingTimeout;
        private FaultHandlerActivity faultHandlerCustomizeOS;
        private FaultHandlersActivity faultHandlersEjectingFailure;
        private SetStateActivity EjectingCDCustomizingOS;
        private ReceiveWorkItemResponseActivity ReceiveEjectCDComplete;
        private FaultHandlersActivity faultHandlersEjectingTimeout;
        private FaultHandlersActivity faultHandlersBuildComplete;
        private FaultHandlersActivity faultHandlersCustomizeOS;
        private EventDrivenActivity OnEjectingCDComplete;
        private SetStateActivity CustomizeTimeoutFailure;
        private FaultHandlerActivity faultHandlerCustomizeTimeout;
        private FaultHandlersActivity faultHandlersCustomizeTimeout;
        private VirtualMachineStateActivity CreatingMachine;
    }
}
