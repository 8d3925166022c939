using WellaNor.VMPS.Workflow.Activities;
namespace WellaNor.Provisioning.Workflows
{
    public sealed partial class ExternalProvisioningWorkflow
    {
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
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
            this.Finished = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.AddingDisks = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.SendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.OnCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.SendAddDisks = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.OnAddingDisks = new System.Workflow.Activities.StateInitializationActivity();
            this.DelayCreateVM = new System.Workflow.Activities.DelayActivity();
            this.OnCreatingMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.CreateTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.OnBuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.AddDisksTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.DelayAddDisks = new System.Workflow.Activities.DelayActivity();
            this.BuildCompleteFinished = new System.Workflow.Activities.SetStateActivity();
            this.OnAddingDisksTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.SendPowerOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.InitialPowerOnBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.ReceivePowerOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.PowerOnTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.DelayPowerOn = new System.Workflow.Activities.DelayActivity();
            this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInitialPowerOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.CreateTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerCreateTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersCreateTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.faultHandlerPowerOnFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersPowerOnFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.PowerOnFailure = new System.Workflow.Activities.SetStateActivity();
            this.SendCreateTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.SendAddDisksTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.SendPowerOnTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.EpiConfigurationErrorFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.elseInternalProvisioning = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifExternalProvisioning = new System.Workflow.Activities.IfElseBranchActivity();
            this.internalOrExternalProvisioning = new System.Workflow.Activities.IfElseActivity();
            this.SendEpiConfigErrorToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.EpiRegister = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.OnEpiRegister = new System.Workflow.Activities.StateInitializationActivity();
            this.SendEmailEpiRegister = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FailedProvisioningBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CreateFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerCreateFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersCreateFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CreatingMachineAddingDisks = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCreateVMComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.OnCreatingMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.CreatingMachineFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerCreatingMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersCreatingMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddDisksFailure = new System.Workflow.Activities.SetStateActivity();
            this.AddingDisksFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerAddingDisks = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersAddDisksFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.AddingDisksEpiRegister = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveAddDisksComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersAddingDisks = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.OnAddingDisksComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.AddDisksTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersAddDisksTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EpiRegisterFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.InitialPowerOnFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnTimeoutFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerEpiRegister = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOn = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersEpiRegister = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.faultHandlersBuildComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.faultHandlersPowerOn = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.faultHandlersPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EpiRegisterFailure = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerEpiRegisterFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersEpiRegisterFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.EpiRegisterInitialPowerOn = new System.Workflow.Activities.SetStateActivity();
            this.EpiRegisterTaskSendAndReceiveComplete = new WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.OnEpiRegisterComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.CreatingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // EpiRegisterFailure
            // 
            this.EpiRegisterFailure.Name = "EpiRegisterFailure";
            this.EpiRegisterFailure.TargetStateName = "FailedProvisioning";
            // 
            // EpiRegisterFailedProvisioning
            // 
            this.EpiRegisterFailedProvisioning.Name = "EpiRegisterFailedProvisioning";
            this.EpiRegisterFailedProvisioning.TargetStateName = "FailedProvisioning";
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
            // EpiConfigurationErrorFailedProvisioning
            // 
            this.EpiConfigurationErrorFailedProvisioning.Name = "EpiConfigurationErrorFailedProvisioning";
            this.EpiConfigurationErrorFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendEpiConfigErrorToUser
            // 
            this.SendEpiConfigErrorToUser.Description = "Send message to user event log that external provisioning is not correctly configu" +
    "red";
            activitybind1.Name = "ExternalProvisioningWorkflow";
            activitybind1.Path = "VirtualMachine.Group.GroupID";
            activitybind2.Name = "ExternalProvisioningWorkflow";
            activitybind2.Path = "EpiConfigErrorMessage";
            this.SendEpiConfigErrorToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendEpiConfigErrorToUser.Name = "SendEpiConfigErrorToUser";
            activitybind3.Name = "ExternalProvisioningWorkflow";
            activitybind3.Path = "VirtualMachine.Owner";
            activitybind4.Name = "ExternalProvisioningWorkflow";
            activitybind4.Path = "VirtualMachine.Name";
            this.SendEpiConfigErrorToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            this.SendEpiConfigErrorToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            this.SendEpiConfigErrorToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            this.SendEpiConfigErrorToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.MessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            // 
            // SendCreateVM
            // 
            this.SendCreateVM.Name = "SendCreateVM";
            this.SendCreateVM.TaskType = "CreateVM";
            this.SendCreateVM.UseProxyAgent = true;
            activitybind5.Name = "ExternalProvisioningWorkflow";
            activitybind5.Path = "VirtualMachine";
            this.SendCreateVM.WorkflowName = null;
            this.SendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
            // 
            // faultHandlerEpiRegisterFailure
            // 
            this.faultHandlerEpiRegisterFailure.Activities.Add(this.EpiRegisterFailure);
            this.faultHandlerEpiRegisterFailure.FaultType = typeof(System.Exception);
            this.faultHandlerEpiRegisterFailure.Name = "faultHandlerEpiRegisterFailure";
            // 
            // faultHandlerEpiRegister
            // 
            this.faultHandlerEpiRegister.Activities.Add(this.EpiRegisterFailedProvisioning);
            this.faultHandlerEpiRegister.FaultType = typeof(System.Exception);
            this.faultHandlerEpiRegister.Name = "faultHandlerEpiRegister";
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
            // faultHandlerAddingDisks
            // 
            this.faultHandlerAddingDisks.Activities.Add(this.AddingDisksFailedProvisioning);
            this.faultHandlerAddingDisks.FaultType = typeof(System.Exception);
            this.faultHandlerAddingDisks.Name = "faultHandlerAddingDisks";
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
            // faultHandlerCreateTimeout
            // 
            this.faultHandlerCreateTimeout.Activities.Add(this.CreateTimeoutFailure);
            this.faultHandlerCreateTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCreateTimeout.Name = "faultHandlerCreateTimeout";
            // 
            // faultHandlerCreatingMachine
            // 
            this.faultHandlerCreatingMachine.Activities.Add(this.CreatingMachineFailedProvisioning);
            this.faultHandlerCreatingMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCreatingMachine.Name = "faultHandlerCreatingMachine";
            // 
            // elseInternalProvisioning
            // 
            this.elseInternalProvisioning.Activities.Add(this.SendEpiConfigErrorToUser);
            this.elseInternalProvisioning.Activities.Add(this.EpiConfigurationErrorFailedProvisioning);
            this.elseInternalProvisioning.Description = "Execute this path if internal provisioning is requested to be done.";
            this.elseInternalProvisioning.Name = "elseInternalProvisioning";
            // 
            // ifExternalProvisioning
            // 
            this.ifExternalProvisioning.Activities.Add(this.SendCreateVM);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsExternalProvisioning);
            this.ifExternalProvisioning.Condition = codecondition1;
            this.ifExternalProvisioning.Description = "Execute this path if external provisioning is requested to be done.";
            this.ifExternalProvisioning.Name = "ifExternalProvisioning";
            // 
            // faultHandlersFailedProvisioning
            // 
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // FailedProvisioningBuildComplete
            // 
            this.FailedProvisioningBuildComplete.Name = "FailedProvisioningBuildComplete";
            this.FailedProvisioningBuildComplete.TargetStateName = "Finished";
            activitybind6.Name = "ExternalProvisioningWorkflow";
            activitybind6.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind6)));
            // 
            // faultHandlersEpiRegisterFailure
            // 
            this.faultHandlersEpiRegisterFailure.Activities.Add(this.faultHandlerEpiRegisterFailure);
            this.faultHandlersEpiRegisterFailure.Name = "faultHandlersEpiRegisterFailure";
            // 
            // EpiRegisterInitialPowerOn
            // 
            this.EpiRegisterInitialPowerOn.Name = "EpiRegisterInitialPowerOn";
            this.EpiRegisterInitialPowerOn.TargetStateName = "InitialPowerOn";
            // 
            // EpiRegisterTaskSendAndReceiveComplete
            // 
            this.EpiRegisterTaskSendAndReceiveComplete.AgentNotAvailableTimeout = null;
            this.EpiRegisterTaskSendAndReceiveComplete.Description = "Execute send EpiRegister Task and receive execution results";
            this.EpiRegisterTaskSendAndReceiveComplete.Exception = null;
            this.EpiRegisterTaskSendAndReceiveComplete.ExecutionTimeout = null;
            this.EpiRegisterTaskSendAndReceiveComplete.Name = "EpiRegisterTaskSendAndReceiveComplete";
            this.EpiRegisterTaskSendAndReceiveComplete.RequestedResources = null;
            this.EpiRegisterTaskSendAndReceiveComplete.Task = null;
            this.EpiRegisterTaskSendAndReceiveComplete.TaskType = "EpiRegister";
            activitybind7.Name = "ExternalProvisioningWorkflow";
            activitybind7.Path = "VirtualMachine";
            this.EpiRegisterTaskSendAndReceiveComplete.WorkItem = null;
            this.EpiRegisterTaskSendAndReceiveComplete.WorkItemResponse = null;
            this.EpiRegisterTaskSendAndReceiveComplete.BeforeTaskSubmitted += new System.EventHandler(this.EpiRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited);
            this.EpiRegisterTaskSendAndReceiveComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind7)));
            // 
            // faultHandlersEpiRegister
            // 
            this.faultHandlersEpiRegister.Activities.Add(this.faultHandlerEpiRegister);
            this.faultHandlersEpiRegister.Name = "faultHandlersEpiRegister";
            // 
            // SendEmailEpiRegister
            // 
            this.SendEmailEpiRegister.AttachLinks = false;
            this.SendEmailEpiRegister.ConfigurationName = "EpiRegister";
            this.SendEmailEpiRegister.CustomMessage = null;
            activitybind8.Name = "ExternalProvisioningWorkflow";
            activitybind8.Path = "FromUser";
            this.SendEmailEpiRegister.ManagerSubjectCore = null;
            this.SendEmailEpiRegister.ManagerTemplate = null;
            this.SendEmailEpiRegister.Name = "SendEmailEpiRegister";
            this.SendEmailEpiRegister.Parameters = null;
            this.SendEmailEpiRegister.SubjectCore = null;
            this.SendEmailEpiRegister.Template = "EpiRegister";
            activitybind9.Name = "ExternalProvisioningWorkflow";
            activitybind9.Path = "ToUser";
            this.SendEmailEpiRegister.ToUserManager = null;
            activitybind10.Name = "ExternalProvisioningWorkflow";
            activitybind10.Path = "VirtualMachine";
            this.SendEmailEpiRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind8)));
            this.SendEmailEpiRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind9)));
            this.SendEmailEpiRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind10)));
            // 
            // faultHandlersAddDisksFailure
            // 
            this.faultHandlersAddDisksFailure.Activities.Add(this.faultHandlerAddDisksFailure);
            this.faultHandlersAddDisksFailure.Name = "faultHandlersAddDisksFailure";
            // 
            // AddingDisksEpiRegister
            // 
            this.AddingDisksEpiRegister.Name = "AddingDisksEpiRegister";
            this.AddingDisksEpiRegister.TargetStateName = "EpiRegister";
            // 
            // ReceiveAddDisksComplete
            // 
            this.ReceiveAddDisksComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveAddDisksComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveAddDisksComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveAddDisksComplete.Name = "ReceiveAddDisksComplete";
            activitybind11.Name = "ExternalProvisioningWorkflow";
            activitybind11.Path = "VirtualMachine";
            this.ReceiveAddDisksComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind11)));
            // 
            // faultHandlersAddDisksTimeout
            // 
            this.faultHandlersAddDisksTimeout.Activities.Add(this.faultHandlerAddDisksTimeout);
            this.faultHandlersAddDisksTimeout.Name = "faultHandlersAddDisksTimeout";
            // 
            // AddDisksTimeoutFailedProvisioning
            // 
            this.AddDisksTimeoutFailedProvisioning.Name = "AddDisksTimeoutFailedProvisioning";
            this.AddDisksTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            activitybind12.Name = "ExternalProvisioningWorkflow";
            activitybind12.Path = "VirtualMachine.Group.GroupID";
            this.SendAddDisksTimeoutToUser.Message = "Timeout AddingDisks VirtualMachine";
            this.SendAddDisksTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendAddDisksTimeoutToUser.Name = "SendAddDisksTimeoutToUser";
            activitybind13.Name = "ExternalProvisioningWorkflow";
            activitybind13.Path = "VirtualMachine.Owner";
            activitybind14.Name = "ExternalProvisioningWorkflow";
            activitybind14.Path = "VirtualMachine.Name";
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
            this.SendAddDisksTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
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
            // SendAddDisks
            // 
            this.SendAddDisks.Name = "SendAddDisks";
            this.SendAddDisks.TaskType = "AddDisks";
            this.SendAddDisks.UseProxyAgent = true;
            activitybind15.Name = "ExternalProvisioningWorkflow";
            activitybind15.Path = "VirtualMachine";
            this.SendAddDisks.WorkflowName = null;
            this.SendAddDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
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
            activitybind16.Name = "ExternalProvisioningWorkflow";
            activitybind16.Path = "VirtualMachine";
            this.SendPowerOn.WorkflowName = null;
            this.SendPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            // 
            // faultHandlersPowerOnFailure
            // 
            this.faultHandlersPowerOnFailure.Activities.Add(this.faultHandlerPowerOnFailure);
            this.faultHandlersPowerOnFailure.Name = "faultHandlersPowerOnFailure";
            // 
            // InitialPowerOnBuildComplete
            // 
            this.InitialPowerOnBuildComplete.Name = "InitialPowerOnBuildComplete";
            this.InitialPowerOnBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceivePowerOnComplete
            // 
            this.ReceivePowerOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceivePowerOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceivePowerOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceivePowerOnComplete.Name = "ReceivePowerOnComplete";
            activitybind17.Name = "ExternalProvisioningWorkflow";
            activitybind17.Path = "VirtualMachine";
            this.ReceivePowerOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind17)));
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
            activitybind18.Name = "ExternalProvisioningWorkflow";
            activitybind18.Path = "VirtualMachine.Group.GroupID";
            this.SendPowerOnTimeoutToUser.Message = "Timeout Powering ON";
            this.SendPowerOnTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendPowerOnTimeoutToUser.Name = "SendPowerOnTimeoutToUser";
            activitybind19.Name = "ExternalProvisioningWorkflow";
            activitybind19.Path = "VirtualMachine.Owner";
            activitybind20.Name = "ExternalProvisioningWorkflow";
            activitybind20.Path = "VirtualMachine.Name";
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind20)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind18)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind19)));
            // 
            // DelayPowerOn
            // 
            this.DelayPowerOn.Name = "DelayPowerOn";
            this.DelayPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitialPowerOnTimeout);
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
            // ReceiveCreateVMComplete
            // 
            this.ReceiveCreateVMComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCreateVMComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCreateVMComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplete.Name = "ReceiveCreateVMComplete";
            activitybind21.Name = "ExternalProvisioningWorkflow";
            activitybind21.Path = "VirtualMachine";
            this.ReceiveCreateVMComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind21)));
            // 
            // faultHandlersCreateTimeout
            // 
            this.faultHandlersCreateTimeout.Activities.Add(this.faultHandlerCreateTimeout);
            this.faultHandlersCreateTimeout.Name = "faultHandlersCreateTimeout";
            // 
            // CreateTimeoutFailedProvisioning
            // 
            this.CreateTimeoutFailedProvisioning.Name = "CreateTimeoutFailedProvisioning";
            this.CreateTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            activitybind22.Name = "ExternalProvisioningWorkflow";
            activitybind22.Path = "VirtualMachine.Group.GroupID";
            this.SendCreateTimeoutToUser.Message = "Timeout Creating VirtualMachine";
            this.SendCreateTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCreateTimeoutToUser.Name = "SendCreateTimeoutToUser";
            activitybind23.Name = "ExternalProvisioningWorkflow";
            activitybind23.Path = "VirtualMachine.Owner";
            activitybind24.Name = "ExternalProvisioningWorkflow";
            activitybind24.Path = "VirtualMachine.Name";
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind22)));
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
            this.SendCreateTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
            // 
            // DelayCreateVM
            // 
            this.DelayCreateVM.Name = "DelayCreateVM";
            this.DelayCreateVM.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayCreateVM.InitializeTimeoutDuration += new System.EventHandler(this.DelayCreateVMTimeout);
            // 
            // faultHandlersCreatingMachine
            // 
            this.faultHandlersCreatingMachine.Activities.Add(this.faultHandlerCreatingMachine);
            this.faultHandlersCreatingMachine.Name = "faultHandlersCreatingMachine";
            // 
            // internalOrExternalProvisioning
            // 
            this.internalOrExternalProvisioning.Activities.Add(this.ifExternalProvisioning);
            this.internalOrExternalProvisioning.Activities.Add(this.elseInternalProvisioning);
            this.internalOrExternalProvisioning.Description = "Check if execute internal or external VM provisioning";
            this.internalOrExternalProvisioning.Name = "internalOrExternalProvisioning";
            // 
            // OnFailedProvisioning
            // 
            this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.OnFailedProvisioning.Activities.Add(this.FailedProvisioningBuildComplete);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnEpiRegisterComplete
            // 
            this.OnEpiRegisterComplete.Activities.Add(this.EpiRegisterTaskSendAndReceiveComplete);
            this.OnEpiRegisterComplete.Activities.Add(this.EpiRegisterInitialPowerOn);
            this.OnEpiRegisterComplete.Activities.Add(this.faultHandlersEpiRegisterFailure);
            this.OnEpiRegisterComplete.Description = "Send EpiRegister task and receive task execution result";
            this.OnEpiRegisterComplete.Name = "OnEpiRegisterComplete";
            // 
            // OnEpiRegister
            // 
            this.OnEpiRegister.Activities.Add(this.SendEmailEpiRegister);
            this.OnEpiRegister.Activities.Add(this.faultHandlersEpiRegister);
            this.OnEpiRegister.Name = "OnEpiRegister";
            // 
            // OnAddingDisksComplete
            // 
            this.OnAddingDisksComplete.Activities.Add(this.ReceiveAddDisksComplete);
            this.OnAddingDisksComplete.Activities.Add(this.AddingDisksEpiRegister);
            this.OnAddingDisksComplete.Activities.Add(this.faultHandlersAddDisksFailure);
            this.OnAddingDisksComplete.Name = "OnAddingDisksComplete";
            // 
            // OnAddingDisksTimeout
            // 
            this.OnAddingDisksTimeout.Activities.Add(this.DelayAddDisks);
            this.OnAddingDisksTimeout.Activities.Add(this.SendAddDisksTimeoutToUser);
            this.OnAddingDisksTimeout.Activities.Add(this.AddDisksTimeoutFailedProvisioning);
            this.OnAddingDisksTimeout.Activities.Add(this.faultHandlersAddDisksTimeout);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.SendAddDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersAddingDisks);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // OnBuildComplete
            // 
            this.OnBuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnBuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnBuildComplete.Name = "OnBuildComplete";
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
            this.OnInitialPowerOnComplete.Activities.Add(this.InitialPowerOnBuildComplete);
            this.OnInitialPowerOnComplete.Activities.Add(this.faultHandlersPowerOnFailure);
            this.OnInitialPowerOnComplete.Name = "OnInitialPowerOnComplete";
            // 
            // OnInitialPowerOnTimeout
            // 
            this.OnInitialPowerOnTimeout.Activities.Add(this.DelayPowerOn);
            this.OnInitialPowerOnTimeout.Activities.Add(this.SendPowerOnTimeoutToUser);
            this.OnInitialPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailedProvisioning);
            this.OnInitialPowerOnTimeout.Activities.Add(this.faultHandlersPowerOnTimeout);
            this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            // 
            // OnCreatingMachineComplete
            // 
            this.OnCreatingMachineComplete.Activities.Add(this.ReceiveCreateVMComplete);
            this.OnCreatingMachineComplete.Activities.Add(this.CreatingMachineAddingDisks);
            this.OnCreatingMachineComplete.Activities.Add(this.faultHandlersCreateFailure);
            this.OnCreatingMachineComplete.Name = "OnCreatingMachineComplete";
            // 
            // OnCreatingMachineTimeout
            // 
            this.OnCreatingMachineTimeout.Activities.Add(this.DelayCreateVM);
            this.OnCreatingMachineTimeout.Activities.Add(this.SendCreateTimeoutToUser);
            this.OnCreatingMachineTimeout.Activities.Add(this.CreateTimeoutFailedProvisioning);
            this.OnCreatingMachineTimeout.Activities.Add(this.faultHandlersCreateTimeout);
            this.OnCreatingMachineTimeout.Name = "OnCreatingMachineTimeout";
            // 
            // OnCreatingMachine
            // 
            this.OnCreatingMachine.Activities.Add(this.internalOrExternalProvisioning);
            this.OnCreatingMachine.Activities.Add(this.faultHandlersCreatingMachine);
            this.OnCreatingMachine.Name = "OnCreatingMachine";
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind25.Name = "ExternalProvisioningWorkflow";
            activitybind25.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
            // 
            // EpiRegister
            // 
            this.EpiRegister.Activities.Add(this.OnEpiRegister);
            this.EpiRegister.Activities.Add(this.OnEpiRegisterComplete);
            this.EpiRegister.Name = "EpiRegister";
            activitybind26.Name = "ExternalProvisioningWorkflow";
            activitybind26.Path = "VirtualMachine";
            this.EpiRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            this.AddingDisks.Name = "AddingDisks";
            activitybind27.Name = "ExternalProvisioningWorkflow";
            activitybind27.Path = "VirtualMachine";
            this.AddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnBuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            activitybind28.Name = "ExternalProvisioningWorkflow";
            activitybind28.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind29.Name = "ExternalProvisioningWorkflow";
            activitybind29.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
            // 
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.OnCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineTimeout);
            this.CreatingMachine.Activities.Add(this.OnCreatingMachineComplete);
            this.CreatingMachine.Name = "CreatingMachine";
            activitybind30.Name = "ExternalProvisioningWorkflow";
            activitybind30.Path = "VirtualMachine";
            this.CreatingMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
            // 
            // ExternalProvisioningWorkflow
            // 
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.EpiRegister);
            this.Activities.Add(this.FailedProvisioning);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Pending;
            this.CompletedStateName = "Finished";
            this.Description = "Create VM workflow with External Provisioning";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "ExternalProvisioningWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.Direct;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.Cloud;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.ENT;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        #region Designer generated code

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity Finished;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity AddingDisks;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity BuildComplete;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity InitialPowerOn;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCreateVM;
        private System.Workflow.Activities.StateInitializationActivity OnCreatingMachine;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendAddDisks;
        private System.Workflow.Activities.StateInitializationActivity OnAddingDisks;
        private System.Workflow.Activities.DelayActivity DelayCreateVM;
        private System.Workflow.Activities.EventDrivenActivity OnCreatingMachineTimeout;
        private System.Workflow.Activities.SetStateActivity CreateTimeoutFailedProvisioning;
        private System.Workflow.Activities.StateInitializationActivity OnBuildComplete;
        private System.Workflow.Activities.SetStateActivity AddDisksTimeoutFailedProvisioning;
        private System.Workflow.Activities.DelayActivity DelayAddDisks;
        private System.Workflow.Activities.SetStateActivity BuildCompleteFinished;
        private System.Workflow.Activities.EventDrivenActivity OnAddingDisksTimeout;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendPowerOn;
        private System.Workflow.Activities.SetStateActivity InitialPowerOnBuildComplete;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceivePowerOnComplete;
        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailedProvisioning;
        private System.Workflow.Activities.DelayActivity DelayPowerOn;
        private System.Workflow.Activities.StateInitializationActivity OnInitialPowerOn;
        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnComplete;
        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnTimeout;
        private System.Workflow.Activities.SetStateActivity CreateTimeoutFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreateTimeout;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreateTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnFailure;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnFailure;
        private System.Workflow.Activities.SetStateActivity PowerOnFailure;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendCreateTimeoutToUser;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendAddDisksTimeoutToUser;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendPowerOnTimeoutToUser;
        private System.Workflow.Activities.SetStateActivity EpiConfigurationErrorFailedProvisioning;
        private System.Workflow.Activities.IfElseBranchActivity elseInternalProvisioning;
        private System.Workflow.Activities.IfElseBranchActivity ifExternalProvisioning;
        private System.Workflow.Activities.IfElseActivity internalOrExternalProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendEpiConfigErrorToUser;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity EpiRegister;
        private System.Workflow.Activities.StateInitializationActivity OnEpiRegister;
        private WellaNor.VMPS.Workflow.Activities.EmailActivity SendEmailEpiRegister;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity FailedProvisioningBuildComplete;
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusToFailure;
        private System.Workflow.Activities.StateInitializationActivity OnFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CreateFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreateFailure;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreateFailure;
        private System.Workflow.Activities.SetStateActivity CreatingMachineAddingDisks;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCreateVMComplete;
        private System.Workflow.Activities.EventDrivenActivity OnCreatingMachineComplete;
        private System.Workflow.Activities.SetStateActivity CreatingMachineFailedProvisioning;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCreatingMachine;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCreatingMachine;
        private System.Workflow.Activities.SetStateActivity AddDisksFailure;
        private System.Workflow.Activities.SetStateActivity AddingDisksFailedProvisioning;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddDisksFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddingDisks;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddDisksFailure;
        private System.Workflow.Activities.SetStateActivity AddingDisksEpiRegister;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveAddDisksComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddingDisks;
        private System.Workflow.Activities.EventDrivenActivity OnAddingDisksComplete;
        private System.Workflow.Activities.SetStateActivity AddDisksTimeoutFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerAddDisksTimeout;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersAddDisksTimeout;
        private System.Workflow.Activities.SetStateActivity EpiRegisterFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity InitialPowerOnFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEpiRegister;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOn;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnTimeout;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEpiRegister;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersBuildComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOn;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnTimeout;
        private System.Workflow.Activities.SetStateActivity EpiRegisterFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerEpiRegisterFailure;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersEpiRegisterFailure;
        private System.Workflow.Activities.SetStateActivity EpiRegisterInitialPowerOn;
        private WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity EpiRegisterTaskSendAndReceiveComplete;
        private System.Workflow.Activities.EventDrivenActivity OnEpiRegisterComplete;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CreatingMachine;
        #endregion
    }
}
