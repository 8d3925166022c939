using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.Provisioning.Workflows
{
    partial class VirtualSccmProvisioningWorkflow
    {
        #region Designer generated code

        /// <summary>
        /// This method is required for Workflow designer support.
        /// Do not change the method contents inside the source code editor. The designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition3 = new System.Workflow.Activities.CodeCondition();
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
            System.Workflow.ComponentModel.ActivityBind activitybind46 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind47 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind48 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind49 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind50 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind51 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind52 = new System.Workflow.ComponentModel.ActivityBind();
            this.FailedProvisioningFinished = new System.Workflow.Activities.SetStateActivity();
            this.SendSccmUnregisterMachine = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SccmUnregisterFinished = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveSccmRegisterComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SccmRegistrationInitialPowerOn = new System.Workflow.Activities.SetStateActivity();
            this.OnSccmRegistrationComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.SccmRegisterFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerSccmRegisterFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersSccmRegisterFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EjectingCDFailure = new System.Workflow.Activities.SetStateActivity();
            this.EjectingCDFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.EjectCDTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.InitialPowerOnFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.InitialPowerOnFailure = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.SccmRegistrationTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.SccmRegistrationFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.AddDisksFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddDisksTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CreatingFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreatingMachineTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.CreatingMachineFailedProvisioned = new System.Workflow.Activities.SetStateActivity();
            this.InstallingOSFailure = new System.Workflow.Activities.SetStateActivity();
            this.InstallingTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.InstallingOSFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.SccmUnregister = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlerEjectCDFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerEjectingCD = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerEjectCDTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInitialPowerOn = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPoweronFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerSccmRegisterTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerSccmRegistration = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddDisks = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreatingFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreatingTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCreatingMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallingFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallingTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerInstallingOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersBuildComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.BuildCompleteFinished = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersDisposing = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.DisposingFinished = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CheckIfSccmRegistered = new System.Workflow.Activities.IfElseActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.faultHandlersEjectCDFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EjectingCDBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveEjectCDComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersEjectingCD = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendEjectCD = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersEjectCDTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EjectCDTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendEjectCDTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayEjectCD = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersInitialPowerOn = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendPowerOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetSccmRegistered = new System.Workflow.Activities.CodeActivity();
            this.faultHandlersPowerOnFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InitialPowerOnInstallingOS = new System.Workflow.Activities.SetStateActivity();
            this.ReceivePowerOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.PoweronTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendPowerOnTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayInitialPowerOn = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersSccmRegisterTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SccmRegsitrationTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendSccmRegistrationTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelaySccmRegistration = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersSccmRegistration = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendSccmRegisterMachine = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetVMStateSccmRegistration = new System.Workflow.Activities.CodeActivity();
            this.faultHandlersAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddDisksSccmRegistration = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveAddDisksComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddDisksTimeoutfailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendAddDisksTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayAddDisks = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersAddDisks = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendAddDisks = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersCreatingFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreatingMachineAddingDisks = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCreateVMComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCreatingTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreatingTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendCreatingTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.OnDelayCreateVM = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCreatingMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersInstallingFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InstallingOSEjectingCD = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCompleteComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersInstallingTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.InstallingOSTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendInstallingTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.OnDelayComplete = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersInstallingOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendComplete = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SetStateInstallingOS = new System.Workflow.Activities.CodeActivity();
            this.OnBuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.OnDisposing = new System.Workflow.Activities.StateInitializationActivity();
            this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.OnEjectingCDComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnEjectingCD = new System.Workflow.Activities.StateInitializationActivity();
            this.OnEjectingCDTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInitialPowerOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSccmRegistrationTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnSccmRegistration = new System.Workflow.Activities.StateInitializationActivity();
            this.OnAddingDisksComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisksTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisks = new System.Workflow.Activities.StateInitializationActivity();
            this.CreatingMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInstallingOSComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInstallingOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInstallingOS = new System.Workflow.Activities.StateInitializationActivity();
            this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Disposing = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.EjectingCD = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.SccmRegistration = new System.Workflow.Activities.StateActivity();
            this.AddingDisks = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CreatingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Finished = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InstallingOS = new System.Workflow.Activities.StateActivity();
            // 
            // FailedProvisioningFinished
            // 
            this.FailedProvisioningFinished.Name = "FailedProvisioningFinished";
            this.FailedProvisioningFinished.TargetStateName = "Finished";
            // 
            // SendSccmUnregisterMachine
            // 
            this.SendSccmUnregisterMachine.Name = "SendSccmUnregisterMachine";
            this.SendSccmUnregisterMachine.TaskType = "";
            this.SendSccmUnregisterMachine.UseProxyAgent = true;
            activitybind13.Name = "VirtualSccmProvisioningWorkflow";
            activitybind13.Path = "VirtualMachine";
            this.SendSccmUnregisterMachine.WorkflowName = "SccmUnregisterMachine";
            this.SendSccmUnregisterMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
            // 
            // EjectingCDFailure
            // 
            this.EjectingCDFailure.Name = "EjectingCDFailure";
            this.EjectingCDFailure.TargetStateName = "FailedProvisioning";
            // 
            // EjectingCDFailedProvisioning
            // 
            this.EjectingCDFailedProvisioning.Name = "EjectingCDFailedProvisioning";
            this.EjectingCDFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // EjectCDTimeoutFailure
            // 
            this.EjectCDTimeoutFailure.Name = "EjectCDTimeoutFailure";
            this.EjectCDTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // InitialPowerOnFailedProvisioning
            // 
            this.InitialPowerOnFailedProvisioning.Name = "InitialPowerOnFailedProvisioning";
            this.InitialPowerOnFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // InitialPowerOnFailure
            // 
            this.InitialPowerOnFailure.Name = "InitialPowerOnFailure";
            this.InitialPowerOnFailure.TargetStateName = "FailedProvisioning";
            // 
            // PowerOnTimeoutFailure
            // 
            this.PowerOnTimeoutFailure.Name = "PowerOnTimeoutFailure";
            this.PowerOnTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // SccmRegistrationTimeoutFailure
            // 
            this.SccmRegistrationTimeoutFailure.Name = "SccmRegistrationTimeoutFailure";
            this.SccmRegistrationTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // SccmRegistrationFailedProvisioning
            // 
            this.SccmRegistrationFailedProvisioning.Name = "SccmRegistrationFailedProvisioning";
            this.SccmRegistrationFailedProvisioning.TargetStateName = "FailedProvisioning";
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
            // CreatingFailure
            // 
            this.CreatingFailure.Name = "CreatingFailure";
            this.CreatingFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreatingMachineTimeoutFailure
            // 
            this.CreatingMachineTimeoutFailure.Name = "CreatingMachineTimeoutFailure";
            this.CreatingMachineTimeoutFailure.TargetStateName = "FailedProvisioning";
            // 
            // CreatingMachineFailedProvisioned
            // 
            this.CreatingMachineFailedProvisioned.Name = "CreatingMachineFailedProvisioned";
            this.CreatingMachineFailedProvisioned.TargetStateName = "FailedProvisioning";
            // 
            // InstallingOSFailure
            // 
            this.InstallingOSFailure.Name = "InstallingOSFailure";
            this.InstallingOSFailure.TargetStateName = "FailedProvisioning";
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
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.FailedProvisioningFinished);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // SccmUnregister
            // 
            this.SccmUnregister.Activities.Add(this.SendSccmUnregisterMachine);
            this.SccmUnregisterFinished.Name = "SccmUnregisterFinished";
            this.SccmUnregisterFinished.TargetStateName = "Finished";
            this.SccmUnregister.Activities.Add(this.SccmUnregisterFinished);
            codecondition3.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsSccmRegistered);
            this.SccmUnregister.Condition = codecondition3;
            this.SccmUnregister.Name = "SccmUnregister";
            // 
            // faultHandlerEjectCDFailure
            // 
            this.faultHandlerEjectCDFailure.Activities.Add(this.EjectingCDFailure);
            this.faultHandlerEjectCDFailure.FaultType = typeof(System.Exception);
            this.faultHandlerEjectCDFailure.Name = "faultHandlerEjectCDFailure";
            // 
            // faultHandlerEjectingCD
            // 
            this.faultHandlerEjectingCD.Activities.Add(this.EjectingCDFailedProvisioning);
            this.faultHandlerEjectingCD.FaultType = typeof(System.Exception);
            this.faultHandlerEjectingCD.Name = "faultHandlerEjectingCD";
            // 
            // faultHandlerEjectCDTimeout
            // 
            this.faultHandlerEjectCDTimeout.Activities.Add(this.EjectCDTimeoutFailure);
            this.faultHandlerEjectCDTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerEjectCDTimeout.Name = "faultHandlerEjectCDTimeout";
            // 
            // faultHandlerInitialPowerOn
            // 
            this.faultHandlerInitialPowerOn.Activities.Add(this.InitialPowerOnFailedProvisioning);
            this.faultHandlerInitialPowerOn.FaultType = typeof(System.Exception);
            this.faultHandlerInitialPowerOn.Name = "faultHandlerInitialPowerOn";
            // 
            // faultHandlerPoweronFailure
            // 
            this.faultHandlerPoweronFailure.Activities.Add(this.InitialPowerOnFailure);
            this.faultHandlerPoweronFailure.FaultType = typeof(System.Exception);
            this.faultHandlerPoweronFailure.Name = "faultHandlerPoweronFailure";
            // 
            // faultHandlerPowerOnTimeout
            // 
            this.faultHandlerPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailure);
            this.faultHandlerPowerOnTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOnTimeout.Name = "faultHandlerPowerOnTimeout";
            // 
            // faultHandlerSccmRegisterTimeout
            // 
            this.faultHandlerSccmRegisterTimeout.Activities.Add(this.SccmRegistrationTimeoutFailure);
            this.faultHandlerSccmRegisterTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerSccmRegisterTimeout.Name = "faultHandlerSccmRegisterTimeout";
            // 
            // faultHandlerSccmRegistration
            // 
            this.faultHandlerSccmRegistration.Activities.Add(this.SccmRegistrationFailedProvisioning);
            this.faultHandlerSccmRegistration.FaultType = typeof(System.Exception);
            this.faultHandlerSccmRegistration.Name = "faultHandlerSccmRegistration";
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
            // faultHandlerAddDisks
            // 
            this.faultHandlerAddDisks.Activities.Add(this.AddingDisksFailedProvisioning);
            this.faultHandlerAddDisks.FaultType = typeof(System.Exception);
            this.faultHandlerAddDisks.Name = "faultHandlerAddDisks";
            // 
            // faultHandlerCreatingFailure
            // 
            this.faultHandlerCreatingFailure.Activities.Add(this.CreatingFailure);
            this.faultHandlerCreatingFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingFailure.Name = "faultHandlerCreatingFailure";
            // 
            // faultHandlerCreatingTimeout
            // 
            this.faultHandlerCreatingTimeout.Activities.Add(this.CreatingMachineTimeoutFailure);
            this.faultHandlerCreatingTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingTimeout.Name = "faultHandlerCreatingTimeout";
            // 
            // faultHandlerCreatingMachine
            // 
            this.faultHandlerCreatingMachine.Activities.Add(this.CreatingMachineFailedProvisioned);
            this.faultHandlerCreatingMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingMachine.Name = "faultHandlerCreatingMachine";
            // 
            // faultHandlerInstallingFailure
            // 
            this.faultHandlerInstallingFailure.Activities.Add(this.InstallingOSFailure);
            this.faultHandlerInstallingFailure.FaultType = typeof(System.Exception);
            this.faultHandlerInstallingFailure.Name = "faultHandlerInstallingFailure";
            // 
            // faultHandlerInstallingTimeout
            // 
            this.faultHandlerInstallingTimeout.Activities.Add(this.InstallingTimeoutFailure);
            this.faultHandlerInstallingTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerInstallingTimeout.Name = "faultHandlerInstallingTimeout";
            // 
            // faultHandlerInstallingOS
            // 
            this.faultHandlerInstallingOS.Activities.Add(this.InstallingOSFailedProvisioning);
            this.faultHandlerInstallingOS.FaultType = typeof(System.Exception);
            this.faultHandlerInstallingOS.Name = "faultHandlerInstallingOS";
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
            // faultHandlersDisposing
            // 
            this.faultHandlersDisposing.Name = "faultHandlersDisposing";
            // 
            // DisposingFinished
            // 
            this.DisposingFinished.Name = "DisposingFinished";
            this.DisposingFinished.TargetStateName = "Finished";
            // 
            // faultHandlersFailedProvisioning
            // 
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // CheckIfSccmRegistered
            // 
            this.CheckIfSccmRegistered.Activities.Add(this.SccmUnregister);
            this.CheckIfSccmRegistered.Activities.Add(this.ifElseBranchActivity2);
            this.CheckIfSccmRegistered.Name = "CheckIfSccmRegistered";
            // 
            // setBuildStatusToFailure
            // 
            activitybind14.Name = "VirtualSccmProvisioningWorkflow";
            activitybind14.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
            // 
            // faultHandlersEjectCDFailure
            // 
            this.faultHandlersEjectCDFailure.Activities.Add(this.faultHandlerEjectCDFailure);
            this.faultHandlersEjectCDFailure.Name = "faultHandlersEjectCDFailure";
            // 
            // EjectingCDBuildComplete
            // 
            this.EjectingCDBuildComplete.Name = "EjectingCDBuildComplete";
            this.EjectingCDBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceiveEjectCDComplete
            // 
            this.ReceiveEjectCDComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveEjectCDComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveEjectCDComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveEjectCDComplete.Name = "ReceiveEjectCDComplete";
            activitybind15.Name = "VirtualSccmProvisioningWorkflow";
            activitybind15.Path = "VirtualMachine";
            this.ReceiveEjectCDComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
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
            activitybind16.Name = "VirtualSccmProvisioningWorkflow";
            activitybind16.Path = "VirtualMachine";
            this.SendEjectCD.WorkflowName = null;
            this.SendEjectCD.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            // 
            // faultHandlersEjectCDTimeout
            // 
            this.faultHandlersEjectCDTimeout.Activities.Add(this.faultHandlerEjectCDTimeout);
            this.faultHandlersEjectCDTimeout.Name = "faultHandlersEjectCDTimeout";
            // 
            // EjectCDTimeoutFailedProvisioning
            // 
            this.EjectCDTimeoutFailedProvisioning.Name = "EjectCDTimeoutFailedProvisioning";
            this.EjectCDTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendEjectCDTimeoutToUser
            // 
            activitybind17.Name = "VirtualSccmProvisioningWorkflow";
            activitybind17.Path = "VirtualMachine.Group.GroupID";
            this.SendEjectCDTimeoutToUser.Message = "Timeout Ejecting CDROM";
            this.SendEjectCDTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendEjectCDTimeoutToUser.Name = "SendEjectCDTimeoutToUser";
            activitybind18.Name = "VirtualSccmProvisioningWorkflow";
            activitybind18.Path = "VirtualMachine.Owner";
            activitybind19.Name = "VirtualSccmProvisioningWorkflow";
            activitybind19.Path = "VirtualMachine.Name";
            this.SendEjectCDTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind19)));
            this.SendEjectCDTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind17)));
            this.SendEjectCDTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind18)));
            // 
            // DelayEjectCD
            // 
            this.DelayEjectCD.Name = "DelayEjectCD";
            this.DelayEjectCD.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayEjectCD.InitializeTimeoutDuration += new System.EventHandler(this.DelayEjectCDTimeout);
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
            activitybind20.Name = "VirtualSccmProvisioningWorkflow";
            activitybind20.Path = "VirtualMachine";
            this.SendPowerOn.WorkflowName = null;
            this.SendPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind20)));
            // 
            // SetSccmRegistered
            // 
            this.SetSccmRegistered.Name = "SetSccmRegistered";
            this.SetSccmRegistered.ExecuteCode += new System.EventHandler(this.SetSccmRegisteredProperty);
            // 
            // faultHandlersPowerOnFailure
            // 
            this.faultHandlersPowerOnFailure.Activities.Add(this.faultHandlerPoweronFailure);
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
            this.ReceivePowerOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceivePowerOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceivePowerOnComplete.Name = "ReceivePowerOnComplete";
            activitybind21.Name = "VirtualSccmProvisioningWorkflow";
            activitybind21.Path = "VirtualMachine";
            this.ReceivePowerOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind21)));
            // 
            // faultHandlersPowerOnTimeout
            // 
            this.faultHandlersPowerOnTimeout.Activities.Add(this.faultHandlerPowerOnTimeout);
            this.faultHandlersPowerOnTimeout.Name = "faultHandlersPowerOnTimeout";
            // 
            // PoweronTimeoutFailedProvisioning
            // 
            this.PoweronTimeoutFailedProvisioning.Name = "PoweronTimeoutFailedProvisioning";
            this.PoweronTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendPowerOnTimeoutToUser
            // 
            activitybind22.Name = "VirtualSccmProvisioningWorkflow";
            activitybind22.Path = "VirtualMachine.Group.GroupID";
            this.SendPowerOnTimeoutToUser.Message = "Timeout Powering ON";
            this.SendPowerOnTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendPowerOnTimeoutToUser.Name = "SendPowerOnTimeoutToUser";
            activitybind23.Name = "VirtualSccmProvisioningWorkflow";
            activitybind23.Path = "VirtualMachine.Owner";
            activitybind24.Name = "VirtualSccmProvisioningWorkflow";
            activitybind24.Path = "VirtualMachine.Name";
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind22)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
            // 
            // DelayInitialPowerOn
            // 
            this.DelayInitialPowerOn.Name = "DelayInitialPowerOn";
            this.DelayInitialPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayInitialPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitialPowerOnTimeout);
            // 
            // faultHandlersSccmRegisterTimeout
            // 
            this.faultHandlersSccmRegisterTimeout.Activities.Add(this.faultHandlerSccmRegisterTimeout);
            this.faultHandlersSccmRegisterTimeout.Name = "faultHandlersSccmRegisterTimeout";
            // 
            // SccmRegsitrationTimeoutFailedProvisioning
            // 
            this.SccmRegsitrationTimeoutFailedProvisioning.Name = "SccmRegsitrationTimeoutFailedProvisioning";
            this.SccmRegsitrationTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendSccmRegistrationTimeoutToUser
            // 
            activitybind25.Name = "VirtualSccmProvisioningWorkflow";
            activitybind25.Path = "VirtualMachine.GroupID";
            this.SendSccmRegistrationTimeoutToUser.Message = "Timeout Register Virtual Machine into Sccm Collection";
            this.SendSccmRegistrationTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendSccmRegistrationTimeoutToUser.Name = "SendSccmRegistrationTimeoutToUser";
            activitybind26.Name = "VirtualSccmProvisioningWorkflow";
            activitybind26.Path = "VirtualMachine.Owner";
            activitybind27.Name = "VirtualSccmProvisioningWorkflow";
            activitybind27.Path = "VirtualMachine.Name";
            this.SendSccmRegistrationTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
            this.SendSccmRegistrationTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
            this.SendSccmRegistrationTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
            // 
            // DelaySccmRegistration
            // 
            this.DelaySccmRegistration.Name = "DelaySccmRegistration";
            this.DelaySccmRegistration.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelaySccmRegistration.InitializeTimeoutDuration += new System.EventHandler(this.DelaySccmRegistrationTimeout);
            // 
            // faultHandlersSccmRegistration
            // 
            this.faultHandlersSccmRegistration.Activities.Add(this.faultHandlerSccmRegistration);
            this.faultHandlersSccmRegistration.Name = "faultHandlersSccmRegistration";
            // 
            // SendSccmRegisterMachine
            // 
            this.SendSccmRegisterMachine.Name = "SendSccmRegisterMachine";
            this.SendSccmRegisterMachine.TaskType = "";
            this.SendSccmRegisterMachine.UseProxyAgent = true;
            activitybind28.Name = "VirtualSccmProvisioningWorkflow";
            activitybind28.Path = "VirtualMachine";
            this.SendSccmRegisterMachine.WorkflowName = "SccmRegisterMachine";
            this.SendSccmRegisterMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
            // 
            // SetVMStateSccmRegistration
            // 
            this.SetVMStateSccmRegistration.Name = "SetVMStateSccmRegistration";
            this.SetVMStateSccmRegistration.ExecuteCode += new System.EventHandler(this.SetVMStateSccmRegister);
            // 
            // faultHandlersAddDisksFailure
            // 
            this.faultHandlersAddDisksFailure.Activities.Add(this.faultHandlerAddDisksFailure);
            this.faultHandlersAddDisksFailure.Name = "faultHandlersAddDisksFailure";
            // 
            // AddDisksSccmRegistration
            // 
            this.AddDisksSccmRegistration.Name = "AddDisksSccmRegistration";
            this.AddDisksSccmRegistration.TargetStateName = "SccmRegistration";
            // 
            // ReceiveAddDisksComplete
            // 
            this.ReceiveAddDisksComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveAddDisksComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveAddDisksComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveAddDisksComplete.Name = "ReceiveAddDisksComplete";
            activitybind29.Name = "VirtualSccmProvisioningWorkflow";
            activitybind29.Path = "VirtualMachine";
            this.ReceiveAddDisksComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
            // 
            // faultHandlersAddDisksTimeout
            // 
            this.faultHandlersAddDisksTimeout.Activities.Add(this.faultHandlerAddDisksTimeout);
            this.faultHandlersAddDisksTimeout.Name = "faultHandlersAddDisksTimeout";
            // 
            // AddDisksTimeoutfailedProvisioning
            // 
            this.AddDisksTimeoutfailedProvisioning.Name = "AddDisksTimeoutfailedProvisioning";
            this.AddDisksTimeoutfailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendAddDisksTimeoutToUser
            // 
            activitybind30.Name = "VirtualSccmProvisioningWorkflow";
            activitybind30.Path = "VirtualMachine.Group.GroupID";
            this.SendAddDisksTimeoutToUser.Message = "Timeout AddingDisks VirtualMachine";
            this.SendAddDisksTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendAddDisksTimeoutToUser.Name = "SendAddDisksTimeoutToUser";
            activitybind31.Name = "VirtualSccmProvisioningWorkflow";
            activitybind31.Path = "VirtualMachine.Owner";
            activitybind32.Name = "VirtualSccmProvisioningWorkflow";
            activitybind32.Path = "VirtualMachine.Name";
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind31)));
            // 
            // DelayAddDisks
            // 
            this.DelayAddDisks.Name = "DelayAddDisks";
            this.DelayAddDisks.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayAddDisks.InitializeTimeoutDuration += new System.EventHandler(this.DelayAddDisksTimeout);
            // 
            // faultHandlersAddDisks
            // 
            this.faultHandlersAddDisks.Activities.Add(this.faultHandlerAddDisks);
            this.faultHandlersAddDisks.Name = "faultHandlersAddDisks";
            // 
            // SendAddDisks
            // 
            this.SendAddDisks.Name = "SendAddDisks";
            this.SendAddDisks.TaskType = "AddDisks";
            this.SendAddDisks.UseProxyAgent = true;
            activitybind33.Name = "VirtualSccmProvisioningWorkflow";
            activitybind33.Path = "VirtualMachine";
            this.SendAddDisks.WorkflowName = null;
            this.SendAddDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind33)));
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
            this.ReceiveCreateVMComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCreateVMComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplete.Name = "ReceiveCreateVMComplete";
            activitybind34.Name = "VirtualSccmProvisioningWorkflow";
            activitybind34.Path = "VirtualMachine";
            this.ReceiveCreateVMComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind34)));
            // 
            // faultHandlersCreatingTimeout
            // 
            this.faultHandlersCreatingTimeout.Activities.Add(this.faultHandlerCreatingTimeout);
            this.faultHandlersCreatingTimeout.Name = "faultHandlersCreatingTimeout";
            // 
            // CreatingTimeoutFailedProvisioning
            // 
            this.CreatingTimeoutFailedProvisioning.Name = "CreatingTimeoutFailedProvisioning";
            this.CreatingTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCreatingTimeoutToUser
            // 
            activitybind35.Name = "VirtualSccmProvisioningWorkflow";
            activitybind35.Path = "VirtualMachine.Group.GroupID";
            this.SendCreatingTimeoutToUser.Message = "Timeout Creating VirtualMachine";
            this.SendCreatingTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCreatingTimeoutToUser.Name = "SendCreatingTimeoutToUser";
            activitybind36.Name = "VirtualSccmProvisioningWorkflow";
            activitybind36.Path = "VirtualMachine.Owner";
            activitybind37.Name = "VirtualSccmProvisioningWorkflow";
            activitybind37.Path = "VirtualMachine.Name";
            this.SendCreatingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind37)));
            this.SendCreatingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind35)));
            this.SendCreatingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind36)));
            // 
            // OnDelayCreateVM
            // 
            this.OnDelayCreateVM.Name = "OnDelayCreateVM";
            this.OnDelayCreateVM.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.OnDelayCreateVM.InitializeTimeoutDuration += new System.EventHandler(this.DelayCreateVmTimeout);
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
            activitybind38.Name = "VirtualSccmProvisioningWorkflow";
            activitybind38.Path = "VirtualMachine";
            this.SendCreateVM.WorkflowName = null;
            this.SendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind38)));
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
            // ReceiveCompleteComplete
            // 
            this.ReceiveCompleteComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCompleteComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCompleteComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCompleteComplete.Name = "ReceiveCompleteComplete";
            activitybind39.Name = "VirtualSccmProvisioningWorkflow";
            activitybind39.Path = "VirtualMachine";
            this.ReceiveCompleteComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind39)));
            // 
            // faultHandlersInstallingTimeout
            // 
            this.faultHandlersInstallingTimeout.Activities.Add(this.faultHandlerInstallingTimeout);
            this.faultHandlersInstallingTimeout.Name = "faultHandlersInstallingTimeout";
            // 
            // InstallingOSTimeoutFailedProvisioning
            // 
            this.InstallingOSTimeoutFailedProvisioning.Name = "InstallingOSTimeoutFailedProvisioning";
            this.InstallingOSTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendInstallingTimeoutToUser
            // 
            activitybind40.Name = "VirtualSccmProvisioningWorkflow";
            activitybind40.Path = "VirtualMachine.GroupID";
            this.SendInstallingTimeoutToUser.Message = "Timeout Provioning VirtualMachine throught SCCM";
            this.SendInstallingTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendInstallingTimeoutToUser.Name = "SendInstallingTimeoutToUser";
            activitybind41.Name = "VirtualSccmProvisioningWorkflow";
            activitybind41.Path = "VirtualMachine.Owner";
            activitybind42.Name = "VirtualSccmProvisioningWorkflow";
            activitybind42.Path = "VirtualMachine.Name";
            this.SendInstallingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind42)));
            this.SendInstallingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind40)));
            this.SendInstallingTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind41)));
            // 
            // OnDelayComplete
            // 
            this.OnDelayComplete.Name = "OnDelayComplete";
            this.OnDelayComplete.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.OnDelayComplete.InitializeTimeoutDuration += new System.EventHandler(this.DelaySccmProvisioningTimeout);
            // 
            // faultHandlersInstallingOS
            // 
            this.faultHandlersInstallingOS.Activities.Add(this.faultHandlerInstallingOS);
            this.faultHandlersInstallingOS.Name = "faultHandlersInstallingOS";
            // 
            // SendComplete
            // 
            this.SendComplete.Name = "SendComplete";
            this.SendComplete.TaskType = "Complete";
            this.SendComplete.UseProxyAgent = false;
            activitybind43.Name = "VirtualSccmProvisioningWorkflow";
            activitybind43.Path = "VirtualMachine";
            this.SendComplete.WorkflowName = null;
            this.SendComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind43)));
            // 
            // SetStateInstallingOS
            // 
            this.SetStateInstallingOS.Name = "SetStateInstallingOS";
            this.SetStateInstallingOS.ExecuteCode += new System.EventHandler(this.SetVMStateInstallingOS);
            // 
            // OnBuildComplete
            // 
            this.OnBuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnBuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnBuildComplete.Name = "OnBuildComplete";
            // 
            // OnDisposing
            // 
            this.OnDisposing.Activities.Add(this.DisposingFinished);
            this.OnDisposing.Activities.Add(this.faultHandlersDisposing);
            this.OnDisposing.Name = "OnDisposing";
            // 
            // OnFailedProvisioning
            // 
            this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.OnFailedProvisioning.Activities.Add(this.CheckIfSccmRegistered);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnEjectingCDComplete
            // 
            this.OnEjectingCDComplete.Activities.Add(this.ReceiveEjectCDComplete);
            this.OnEjectingCDComplete.Activities.Add(this.EjectingCDBuildComplete);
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
            this.OnEjectingCDTimeout.Activities.Add(this.SendEjectCDTimeoutToUser);
            this.OnEjectingCDTimeout.Activities.Add(this.EjectCDTimeoutFailedProvisioning);
            this.OnEjectingCDTimeout.Activities.Add(this.faultHandlersEjectCDTimeout);
            this.OnEjectingCDTimeout.Name = "OnEjectingCDTimeout";
            // 
            // OnInitialPowerOn
            // 
            this.OnInitialPowerOn.Activities.Add(this.SetSccmRegistered);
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
            // OnPowerOnTimeout
            // 
            this.OnPowerOnTimeout.Activities.Add(this.DelayInitialPowerOn);
            this.OnPowerOnTimeout.Activities.Add(this.SendPowerOnTimeoutToUser);
            this.OnPowerOnTimeout.Activities.Add(this.PoweronTimeoutFailedProvisioning);
            this.OnPowerOnTimeout.Activities.Add(this.faultHandlersPowerOnTimeout);
            this.OnPowerOnTimeout.Name = "OnPowerOnTimeout";
            // 
            // OnSccmRegistrationTimeout
            // 
            this.OnSccmRegistrationTimeout.Activities.Add(this.DelaySccmRegistration);
            this.OnSccmRegistrationTimeout.Activities.Add(this.SendSccmRegistrationTimeoutToUser);
            this.OnSccmRegistrationTimeout.Activities.Add(this.SccmRegsitrationTimeoutFailedProvisioning);
            this.OnSccmRegistrationTimeout.Activities.Add(this.faultHandlersSccmRegisterTimeout);
            this.OnSccmRegistrationTimeout.Name = "OnSccmRegistrationTimeout";
            // 
            // OnSccmRegistration
            // 
            this.OnSccmRegistration.Activities.Add(this.SetVMStateSccmRegistration);
            this.OnSccmRegistration.Activities.Add(this.SendSccmRegisterMachine);
            this.OnSccmRegistration.Activities.Add(this.faultHandlersSccmRegistration);
            this.OnSccmRegistration.Name = "OnSccmRegistration";
            // 
            // OnAddingDisksComplete
            // 
            this.OnAddingDisksComplete.Activities.Add(this.ReceiveAddDisksComplete);
            this.OnAddingDisksComplete.Activities.Add(this.AddDisksSccmRegistration);
            this.OnAddingDisksComplete.Activities.Add(this.faultHandlersAddDisksFailure);
            this.OnAddingDisksComplete.Name = "OnAddingDisksComplete";
            // 
            // OnAddingDisksTimeout
            // 
            this.OnAddingDisksTimeout.Activities.Add(this.DelayAddDisks);
            this.OnAddingDisksTimeout.Activities.Add(this.SendAddDisksTimeoutToUser);
            this.OnAddingDisksTimeout.Activities.Add(this.AddDisksTimeoutfailedProvisioning);
            this.OnAddingDisksTimeout.Activities.Add(this.faultHandlersAddDisksTimeout);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.SendAddDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersAddDisks);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // CreatingMachineComplete
            // 
            this.CreatingMachineComplete.Activities.Add(this.ReceiveCreateVMComplete);
            this.CreatingMachineComplete.Activities.Add(this.CreatingMachineAddingDisks);
            this.CreatingMachineComplete.Activities.Add(this.faultHandlersCreatingFailure);
            this.CreatingMachineComplete.Name = "CreatingMachineComplete";
            // 
            // OnCreatingMachineTimeout
            // 
            this.OnCreatingMachineTimeout.Activities.Add(this.OnDelayCreateVM);
            this.OnCreatingMachineTimeout.Activities.Add(this.SendCreatingTimeoutToUser);
            this.OnCreatingMachineTimeout.Activities.Add(this.CreatingTimeoutFailedProvisioning);
            this.OnCreatingMachineTimeout.Activities.Add(this.faultHandlersCreatingTimeout);
            this.OnCreatingMachineTimeout.Name = "OnCreatingMachineTimeout";
            // 
            // OnCreatingMachine
            // 
            this.OnCreatingMachine.Activities.Add(this.SendCreateVM);
            this.OnCreatingMachine.Activities.Add(this.faultHandlersCreatingMachine);
            this.OnCreatingMachine.Name = "OnCreatingMachine";
            // 
            // OnInstallingOSComplete
            // 
            this.OnInstallingOSComplete.Activities.Add(this.ReceiveCompleteComplete);
            this.OnInstallingOSComplete.Activities.Add(this.InstallingOSEjectingCD);
            this.OnInstallingOSComplete.Activities.Add(this.faultHandlersInstallingFailure);
            this.OnInstallingOSComplete.Name = "OnInstallingOSComplete";
            // 
            // OnInstallingOSTimeout
            // 
            this.OnInstallingOSTimeout.Activities.Add(this.OnDelayComplete);
            this.OnInstallingOSTimeout.Activities.Add(this.SendInstallingTimeoutToUser);
            this.OnInstallingOSTimeout.Activities.Add(this.InstallingOSTimeoutFailedProvisioning);
            this.OnInstallingOSTimeout.Activities.Add(this.faultHandlersInstallingTimeout);
            this.OnInstallingOSTimeout.Name = "OnInstallingOSTimeout";
            // 
            // OnInstallingOS
            // 
            this.OnInstallingOS.Activities.Add(this.SetStateInstallingOS);
            this.OnInstallingOS.Activities.Add(this.SendComplete);
            this.OnInstallingOS.Activities.Add(this.faultHandlersInstallingOS);
            this.OnInstallingOS.Name = "OnInstallingOS";
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnBuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            activitybind44.Name = "VirtualSccmProvisioningWorkflow";
            activitybind44.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind44)));
            // 
            // Disposing
            // 
            this.Disposing.Activities.Add(this.OnDisposing);
            this.Disposing.Name = "Disposing";
            activitybind45.Name = "VirtualSccmProvisioningWorkflow";
            activitybind45.Path = "VirtualMachine";
            this.Disposing.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind45)));
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind46.Name = "VirtualSccmProvisioningWorkflow";
            activitybind46.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind46)));
            // 
            // EjectingCD
            // 
            this.EjectingCD.Activities.Add(this.OnEjectingCDTimeout);
            this.EjectingCD.Activities.Add(this.OnEjectingCD);
            this.EjectingCD.Activities.Add(this.OnEjectingCDComplete);
            this.EjectingCD.Name = "EjectingCD";
            activitybind47.Name = "VirtualSccmProvisioningWorkflow";
            activitybind47.Path = "VirtualMachine";
            this.EjectingCD.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind47)));
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnPowerOnTimeout);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind48.Name = "VirtualSccmProvisioningWorkflow";
            activitybind48.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind48)));
            // 
            // SccmRegistration
            // 
            this.ReceiveSccmRegisterComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveSccmRegisterComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveSccmRegisterComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveSccmRegisterComplete.Name = "ReceiveSccmRegisterComplete";
            activitybind52.Name = "VirtualSccmProvisioningWorkflow";
            activitybind52.Path = "VirtualMachine";
            this.ReceiveSccmRegisterComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind52)));
            this.SccmRegistrationInitialPowerOn.Name = "SccmRegistrationInitialPowerOn";
            this.SccmRegistrationInitialPowerOn.TargetStateName = "InitialPowerOn";
            this.SccmRegisterFailure.Name = "SccmRegisterFailure";
            this.SccmRegisterFailure.TargetStateName = "FailedProvisioning";
            this.faultHandlerSccmRegisterFailure.Activities.Add(this.SccmRegisterFailure);
            this.faultHandlerSccmRegisterFailure.FaultType = typeof(System.Exception);
            this.faultHandlerSccmRegisterFailure.Name = "faultHandlerSccmRegisterFailure";
            this.faultHandlersSccmRegisterFailure.Activities.Add(this.faultHandlerSccmRegisterFailure);
            this.faultHandlersSccmRegisterFailure.Name = "faultHandlersSccmRegisterFailure";
            this.OnSccmRegistrationComplete.Activities.Add(this.ReceiveSccmRegisterComplete);
            this.OnSccmRegistrationComplete.Activities.Add(this.SccmRegistrationInitialPowerOn);
            this.OnSccmRegistrationComplete.Activities.Add(this.faultHandlersSccmRegisterFailure);
            this.OnSccmRegistrationComplete.Name = "OnSccmRegistrationComplete";
            this.SccmRegistration.Activities.Add(this.OnSccmRegistration);
            this.SccmRegistration.Activities.Add(this.OnSccmRegistrationTimeout);
            this.SccmRegistration.Activities.Add(this.OnSccmRegistrationComplete);
            this.SccmRegistration.Name = "SccmRegistration";
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            this.AddingDisks.Name = "AddingDisks";
            activitybind49.Name = "VirtualSccmProvisioningWorkflow";
            activitybind49.Path = "VirtualMachine";
            this.AddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind49)));
            // 
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.OnCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineTimeout);
            this.CreatingMachine.Activities.Add(this.CreatingMachineComplete);
            this.CreatingMachine.Name = "CreatingMachine";
            activitybind50.Name = "VirtualSccmProvisioningWorkflow";
            activitybind50.Path = "VirtualMachine";
            this.CreatingMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind50)));
            // 
            // Finished
            // 
            this.Finished.Description = "The end of the workflow";
            this.Finished.Name = "Finished";
            activitybind51.Name = "VirtualSccmProvisioningWorkflow";
            activitybind51.Path = "VirtualMachine";
            this.Finished.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind51)));
            // 
            // InstallingOS
            // 
            this.InstallingOS.Activities.Add(this.OnInstallingOS);
            this.InstallingOS.Activities.Add(this.OnInstallingOSTimeout);
            this.InstallingOS.Activities.Add(this.OnInstallingOSComplete);
            this.InstallingOS.Name = "InstallingOS";
            // 
            // VirtualSccmProvisioningWorkflow
            // 
            this.Activities.Add(this.InstallingOS);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.SccmRegistration);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.EjectingCD);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.Disposing);
            this.Activities.Add(this.BuildComplete);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.New;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "VirtualSccmProvisioningWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.Immutable;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.EvteTo;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.EvteTo;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        #endregion

        #region Variable Declarations

        private SetStateActivity FailedProvisioningFinished;
        private SendWorkItemActivity SendSccmUnregisterMachine;
        private SetStateActivity EjectingCDFailure;
        private SetStateActivity EjectingCDFailedProvisioning;
        private SetStateActivity EjectCDTimeoutFailure;
        private SetStateActivity InitialPowerOnFailedProvisioning;
        private SetStateActivity InitialPowerOnFailure;
        private SetStateActivity PowerOnTimeoutFailure;
        private SetStateActivity SccmRegistrationTimeoutFailure;
        private SetStateActivity SccmRegistrationFailedProvisioning;
        private SetStateActivity AddDisksFailure;
        private SetStateActivity AddDisksTimeoutFailure;
        private SetStateActivity AddingDisksFailedProvisioning;
        private SetStateActivity CreatingFailure;
        private SetStateActivity CreatingMachineTimeoutFailure;
        private SetStateActivity CreatingMachineFailedProvisioned;
        private SetStateActivity InstallingOSFailure;
        private SetStateActivity InstallingTimeoutFailure;
        private SetStateActivity InstallingOSFailedProvisioning;
        private IfElseBranchActivity ifElseBranchActivity2;
        private IfElseBranchActivity SccmUnregister;
        private FaultHandlerActivity faultHandlerEjectCDFailure;
        private FaultHandlerActivity faultHandlerEjectingCD;
        private FaultHandlerActivity faultHandlerEjectCDTimeout;
        private FaultHandlerActivity faultHandlerInitialPowerOn;
        private FaultHandlerActivity faultHandlerPoweronFailure;
        private FaultHandlerActivity faultHandlerPowerOnTimeout;
        private FaultHandlerActivity faultHandlerSccmRegisterTimeout;
        private FaultHandlerActivity faultHandlerSccmRegistration;
        private FaultHandlerActivity faultHandlerAddDisksFailure;
        private FaultHandlerActivity faultHandlerAddDisksTimeout;
        private FaultHandlerActivity faultHandlerAddDisks;
        private FaultHandlerActivity faultHandlerCreatingFailure;
        private FaultHandlerActivity faultHandlerCreatingTimeout;
        private FaultHandlerActivity faultHandlerCreatingMachine;
        private FaultHandlerActivity faultHandlerInstallingFailure;
        private FaultHandlerActivity faultHandlerInstallingTimeout;
        private FaultHandlerActivity faultHandlerInstallingOS;
        private IfElseActivity CheckIfSccmRegistered;
        private FaultHandlersActivity faultHandlersEjectCDFailure;
        private SetStateActivity EjectingCDBuildComplete;
        private ReceiveWorkItemResponseActivity ReceiveEjectCDComplete;
        private FaultHandlersActivity faultHandlersEjectingCD;
        private SendWorkItemActivity SendEjectCD;
        private FaultHandlersActivity faultHandlersEjectCDTimeout;
        private SetStateActivity EjectCDTimeoutFailedProvisioning;
        private SendInformationToUser SendEjectCDTimeoutToUser;
        private DelayActivity DelayEjectCD;
        private FaultHandlersActivity faultHandlersInitialPowerOn;
        private SendWorkItemActivity SendPowerOn;
        private CodeActivity SetSccmRegistered;
        private FaultHandlersActivity faultHandlersPowerOnFailure;
        private SetStateActivity InitialPowerOnInstallingOS;
        private ReceiveWorkItemResponseActivity ReceivePowerOnComplete;
        private FaultHandlersActivity faultHandlersPowerOnTimeout;
        private SetStateActivity PoweronTimeoutFailedProvisioning;
        private SendInformationToUser SendPowerOnTimeoutToUser;
        private DelayActivity DelayInitialPowerOn;
        private FaultHandlersActivity faultHandlersSccmRegisterTimeout;
        private SetStateActivity SccmRegsitrationTimeoutFailedProvisioning;
        private SendInformationToUser SendSccmRegistrationTimeoutToUser;
        private DelayActivity DelaySccmRegistration;
        private FaultHandlersActivity faultHandlersSccmRegistration;
        private SendWorkItemActivity SendSccmRegisterMachine;
        private CodeActivity SetVMStateSccmRegistration;
        private FaultHandlersActivity faultHandlersAddDisksFailure;
        private SetStateActivity AddDisksSccmRegistration;
        private ReceiveWorkItemResponseActivity ReceiveAddDisksComplete;
        private FaultHandlersActivity faultHandlersAddDisksTimeout;
        private SetStateActivity AddDisksTimeoutfailedProvisioning;
        private SendInformationToUser SendAddDisksTimeoutToUser;
        private DelayActivity DelayAddDisks;
        private FaultHandlersActivity faultHandlersAddDisks;
        private SendWorkItemActivity SendAddDisks;
        private FaultHandlersActivity faultHandlersCreatingFailure;
        private SetStateActivity CreatingMachineAddingDisks;
        private ReceiveWorkItemResponseActivity ReceiveCreateVMComplete;
        private FaultHandlersActivity faultHandlersCreatingTimeout;
        private SetStateActivity CreatingTimeoutFailedProvisioning;
        private SendInformationToUser SendCreatingTimeoutToUser;
        private DelayActivity OnDelayCreateVM;
        private FaultHandlersActivity faultHandlersCreatingMachine;
        private SendWorkItemActivity SendCreateVM;
        private FaultHandlersActivity faultHandlersInstallingFailure;
        private SetStateActivity InstallingOSEjectingCD;
        private ReceiveWorkItemResponseActivity ReceiveCompleteComplete;
        private FaultHandlersActivity faultHandlersInstallingTimeout;
        private SetStateActivity InstallingOSTimeoutFailedProvisioning;
        private SendInformationToUser SendInstallingTimeoutToUser;
        private DelayActivity OnDelayComplete;
        private FaultHandlersActivity faultHandlersInstallingOS;
        private SendWorkItemActivity SendComplete;
        private CodeActivity SetStateInstallingOS;
        private StateInitializationActivity OnBuildComplete;
        private FaultHandlersActivity faultHandlersBuildComplete;
        private SetStateActivity BuildCompleteFinished;
        private StateInitializationActivity OnDisposing;
        private FaultHandlersActivity faultHandlersDisposing;
        private SetStateActivity DisposingFinished;
        private StateInitializationActivity OnFailedProvisioning;
        private FaultHandlersActivity faultHandlersFailedProvisioning;
        private SetBuildStatusActivity setBuildStatusToFailure;
        private EventDrivenActivity OnEjectingCDComplete;
        private StateInitializationActivity OnEjectingCD;
        private EventDrivenActivity OnEjectingCDTimeout;
        private StateInitializationActivity OnInitialPowerOn;
        private EventDrivenActivity OnInitialPowerOnComplete;
        private EventDrivenActivity OnPowerOnTimeout;
        private EventDrivenActivity OnSccmRegistrationTimeout;
        private StateInitializationActivity OnSccmRegistration;
        private EventDrivenActivity OnAddingDisksComplete;
        private EventDrivenActivity OnAddingDisksTimeout;
        private StateInitializationActivity OnAddingDisks;
        private EventDrivenActivity CreatingMachineComplete;
        private EventDrivenActivity OnCreatingMachineTimeout;
        private StateInitializationActivity OnCreatingMachine;
        private EventDrivenActivity OnInstallingOSComplete;
        private EventDrivenActivity OnInstallingOSTimeout;
        private StateInitializationActivity OnInstallingOS;
        private VirtualMachineStateActivity BuildComplete;
        private VirtualMachineStateActivity Disposing;
        private VirtualMachineStateActivity FailedProvisioning;
        private VirtualMachineStateActivity EjectingCD;
        private VirtualMachineStateActivity InitialPowerOn;
        private StateActivity SccmRegistration;
        private SetStateActivity SccmUnregisterFinished;
        private ReceiveWorkItemResponseActivity ReceiveSccmRegisterComplete;
        private SetStateActivity SccmRegistrationInitialPowerOn;
        private EventDrivenActivity OnSccmRegistrationComplete;
        private SetStateActivity SccmRegisterFailure;
        private FaultHandlerActivity faultHandlerSccmRegisterFailure;
        private FaultHandlersActivity faultHandlersSccmRegisterFailure;
        private VirtualMachineStateActivity AddingDisks;
        private VirtualMachineStateActivity CreatingMachine;
        private VirtualMachineStateActivity Finished;
        private StateActivity InstallingOS;

        #endregion
    }
}
