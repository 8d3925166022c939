namespace WellaNor.Provisioning.Workflows
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Workflow.Activities;

    public sealed partial class AppServiceProvisioningWorkflow
    {
        private FaultHandlersActivity faultHandlersInitializeTimeout;
        private SendInformationToUser sendInformationToUser;
        private DelayActivity delayInitializeProvisioning;
        private SendWorkItemActivity sendLaunchInstance;
        private EventDrivenActivity OnAppServiceProvisioningTimeout;
        private StateInitializationActivity OnAppServiceProvisioning;
        private VirtualMachineStateActivity AppServiceProvisioning;
        private FaultHandlersActivity faultHandlersFailedProvisioning;
        private SetBuildStatusActivity setBuildStatusToFailure;
        private StateInitializationActivity onFailedProvisioning;
        private VirtualMachineStateActivity FailedProvisioning;
        private SetStateActivity setStateFinished;
        private StateInitializationActivity onbuildComplete;
        private VirtualMachineStateActivity BuildComplete;
        private SetStateActivity setStateActivity1;
        private SetStateActivity setInitializeTimeoutToEnd;
        private SetBuildStatusActivity setBuildStatusSuccess;
        private FaultHandlerActivity faultHandlerAppServiceProvisioning;
        private FaultHandlersActivity faultHandlersAppServiceProvisioning;
        private SetStateActivity AppServiceProvisioningToEnd;
        private VirtualMachineStateActivity Finished;

        [GeneratedCode("", "")]
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind buildStatusSuccessBind = new ActivityBind();
            ActivityBind buildStatusFailureBind = new ActivityBind();
            ActivityBind groupIdBind = new ActivityBind();
            ActivityBind ownerBind = new ActivityBind();
            ActivityBind machineNameBind = new ActivityBind();
            ActivityBind launchInstanceMachineBind = new ActivityBind();
            ActivityBind buildCompleteMachineBind = new ActivityBind();
            ActivityBind failedProvisioningMachineBind = new ActivityBind();
            ActivityBind appServiceProvisioningMachineBind = new ActivityBind();
            this.AppServiceProvisioningToEnd = new SetStateActivity();
            this.faultHandlerAppServiceProvisioning = new FaultHandlerActivity();
            this.setStateFinished = new SetStateActivity();
            this.setBuildStatusSuccess = new SetBuildStatusActivity();
            this.setStateActivity1 = new SetStateActivity();
            this.faultHandlersFailedProvisioning = new FaultHandlersActivity();
            this.setBuildStatusToFailure = new SetBuildStatusActivity();
            this.setInitializeTimeoutToEnd = new SetStateActivity();
            this.faultHandlersInitializeTimeout = new FaultHandlersActivity();
            this.sendInformationToUser = new SendInformationToUser();
            this.delayInitializeProvisioning = new DelayActivity();
            this.faultHandlersAppServiceProvisioning = new FaultHandlersActivity();
            this.sendLaunchInstance = new SendWorkItemActivity();
            this.onbuildComplete = new StateInitializationActivity();
            this.onFailedProvisioning = new StateInitializationActivity();
            this.OnAppServiceProvisioningTimeout = new EventDrivenActivity();
            this.OnAppServiceProvisioning = new StateInitializationActivity();
            this.Finished = new VirtualMachineStateActivity();
            this.BuildComplete = new VirtualMachineStateActivity();
            this.FailedProvisioning = new VirtualMachineStateActivity();
            this.AppServiceProvisioning = new VirtualMachineStateActivity();
            // 
            // AppServiceProvisioningToEnd
            // 
            this.AppServiceProvisioningToEnd.Name = "AppServiceProvisioningToEnd";
            this.AppServiceProvisioningToEnd.TargetStateName = "FailedProvisioning";
            // 
            // faultHandlerAppServiceProvisioning
            // 
            this.faultHandlerAppServiceProvisioning.Activities.Add(this.AppServiceProvisioningToEnd);
            this.faultHandlerAppServiceProvisioning.FaultType = typeof(Exception);
            this.faultHandlerAppServiceProvisioning.Name = "faultHandlerAppServiceProvisioning";
            // 
            // setStateFinished
            // 
            this.setStateFinished.Name = "setStateFinished";
            this.setStateFinished.TargetStateName = "Finished";
            // 
            // setBuildStatusSuccess
            // 
            buildStatusSuccessBind.Name = "AppServiceProvisioningWorkflow";
            buildStatusSuccessBind.Path = "BuildState";
            this.setBuildStatusSuccess.Name = "setBuildStatusSuccess";
            this.setBuildStatusSuccess.WorkflowBuildstatus = WorkflowBuildStatus.Success;
            this.setBuildStatusSuccess.SetBinding(SetBuildStatusActivity.BuildStateProperty, buildStatusSuccessBind);
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "Finished";
            // 
            // faultHandlersFailedProvisioning
            // 
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // setBuildStatusToFailure
            // 
            buildStatusFailureBind.Name = "AppServiceProvisioningWorkflow";
            buildStatusFailureBind.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WorkflowBuildStatus.Failure;
            this.setBuildStatusToFailure.SetBinding(SetBuildStatusActivity.BuildStateProperty, buildStatusFailureBind);
            // 
            // setInitializeTimeoutToEnd
            // 
            this.setInitializeTimeoutToEnd.Name = "setInitializeTimeoutToEnd";
            this.setInitializeTimeoutToEnd.TargetStateName = "FailedProvisioning";
            // 
            // faultHandlersInitializeTimeout
            // 
            this.faultHandlersInitializeTimeout.Name = "faultHandlersInitializeTimeout";
            // 
            // sendInformationToUser
            // 
            groupIdBind.Name = "AppServiceProvisioningWorkflow";
            groupIdBind.Path = "VirtualMachine.Group.GroupID";
            this.sendInformationToUser.Message = "Timeout Creating Multi-Machine Service";
            this.sendInformationToUser.MessageType = UserLogType.Error;
            this.sendInformationToUser.Name = "sendInformationToUser";
            ownerBind.Name = "AppServiceProvisioningWorkflow";
            ownerBind.Path = "VirtualMachine.Owner";
            machineNameBind.Name = "AppServiceProvisioningWorkflow";
            machineNameBind.Path = "VirtualMachine.Name";
            this.sendInformationToUser.SetBinding(SendInformationToUser.GroupIDProperty, groupIdBind);
            this.sendInformationToUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, machineNameBind);
            this.sendInformationToUser.SetBinding(SendInformationToUser.UserProperty, ownerBind);
            // 
            // delayInitializeProvisioning
            // 
            this.delayInitializeProvisioning.Name = "delayInitializeProvisioning";
            this.delayInitializeProvisioning.TimeoutDuration = TimeSpan.Parse("00:00:01");
            this.delayInitializeProvisioning.InitializeTimeoutDuration += new EventHandler(this.DelayInitializeProvisioningTimeout);
            // 
            // faultHandlersAppServiceProvisioning
            // 
            this.faultHandlersAppServiceProvisioning.Activities.Add(this.faultHandlerAppServiceProvisioning);
            this.faultHandlersAppServiceProvisioning.Name = "faultHandlersAppServiceProvisioning";
            // 
            // sendLaunchInstance
            // 
            this.sendLaunchInstance.Name = "sendLaunchInstance";
            this.sendLaunchInstance.TaskType = "LaunchInstance";
            this.sendLaunchInstance.UseProxyAgent = true;
            launchInstanceMachineBind.Name = "AppServiceProvisioningWorkflow";
            launchInstanceMachineBind.Path = "VirtualMachine";
            this.sendLaunchInstance.WorkflowName = "";
            this.sendLaunchInstance.SetBinding(SendWorkItemActivity.VirtualMachineProperty, launchInstanceMachineBind);
            // 
            // onbuildComplete
            // 
            this.onbuildComplete.Activities.Add(this.setBuildStatusSuccess);
            this.onbuildComplete.Activities.Add(this.setStateFinished);
            this.onbuildComplete.Name = "onbuildComplete";
            // 
            // onFailedProvisioning
            // 
            this.onFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.onFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.onFailedProvisioning.Activities.Add(this.setStateActivity1);
            this.onFailedProvisioning.Name = "onFailedProvisioning";
            // 
            // OnAppServiceProvisioningTimeout
            // 
            this.OnAppServiceProvisioningTimeout.Activities.Add(this.delayInitializeProvisioning);
            this.OnAppServiceProvisioningTimeout.Activities.Add(this.sendInformationToUser);
            this.OnAppServiceProvisioningTimeout.Activities.Add(this.faultHandlersInitializeTimeout);
            this.OnAppServiceProvisioningTimeout.Activities.Add(this.setInitializeTimeoutToEnd);
            this.OnAppServiceProvisioningTimeout.Name = "OnAppServiceProvisioningTimeout";
            // 
            // OnAppServiceProvisioning
            // 
            this.OnAppServiceProvisioning.Activities.Add(this.sendLaunchInstance);
            this.OnAppServiceProvisioning.Activities.Add(this.faultHandlersAppServiceProvisioning);
            this.OnAppServiceProvisioning.Name = "OnAppServiceProvisioning";
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            this.Finished.VirtualMachine = null;
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.onbuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            buildCompleteMachineBind.Name = "AppServiceProvisioning";
            buildCompleteMachineBind.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, buildCompleteMachineBind);
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.onFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            failedProvisioningMachineBind.Name = "AppServiceProvisioningWorkflow";
            failedProvisioningMachineBind.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, failedProvisioningMachineBind);
            // 
            // AppServiceProvisioning
            // 
            this.AppServiceProvisioning.Activities.Add(this.OnAppServiceProvisioning);
            this.AppServiceProvisioning.Activities.Add(this.OnAppServiceProvisioningTimeout);
            this.AppServiceProvisioning.Name = "AppServiceProvisioning";
            appServiceProvisioningMachineBind.Name = "AppServiceProvisioningWorkflow";
            appServiceProvisioningMachineBind.Path = "VirtualMachine";
            this.AppServiceProvisioning.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, appServiceProvisioningMachineBind);
            // 
            // AppServiceProvisioningWorkflow
            // 
            this.Activities.Add(this.AppServiceProvisioning);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.Finished);
            this.BuildState = WorkflowBuildStatus.Success;
            this.CompletedStateName = "Finished";
            this.Description = "Workflow to provision an AppService.";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "AppServiceProvisioning";
            this.MasterWorkflowID = new Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "AppServiceProvisioningWorkflow";
            this.TagBuildType = VMPSBuildTypeTag.AppService;
            this.TagMachineType = VMPSMachineTypeTag.Cloud;
            this.TagPlatformType = VMPSPlatformTag.AppService;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }
    }
}
