using System;
using System.Workflow.ComponentModel;

namespace WellaNor.Provisioning.Workflows
{
    partial class CloudProvisioningWorkflow
    {
        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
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
            this.CloudProvisioningToEnd = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlerCloudProvisioning = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.setStateFinished = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusSuccess = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.setInitializeTimeoutToEnd = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersInitializeTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.sendInformationToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.delayInitializeProvisioning = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCloudProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.sendLaunchInstance = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.onbuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.onFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCloudProvisioningTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCloudProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.Finished = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.BuildComplete = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CloudProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // CloudProvisioningToEnd
            // 
            this.CloudProvisioningToEnd.Name = "CloudProvisioningToEnd";
            this.CloudProvisioningToEnd.TargetStateName = "FailedProvisioning";
            // 
            // faultHandlerCloudProvisioning
            // 
            this.faultHandlerCloudProvisioning.Activities.Add(this.CloudProvisioningToEnd);
            this.faultHandlerCloudProvisioning.FaultType = typeof(System.Exception);
            this.faultHandlerCloudProvisioning.Name = "faultHandlerCloudProvisioning";
            // 
            // setStateFinished
            // 
            this.setStateFinished.Name = "setStateFinished";
            this.setStateFinished.TargetStateName = "Finished";
            // 
            // setBuildStatusSuccess
            // 
            activitybind1.Name = "CloudProvisioningWorkflow";
            activitybind1.Path = "BuildState";
            this.setBuildStatusSuccess.Name = "setBuildStatusSuccess";
            this.setBuildStatusSuccess.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Success;
            this.setBuildStatusSuccess.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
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
            activitybind2.Name = "CloudProvisioningWorkflow";
            activitybind2.Path = "BuildState";
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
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
            activitybind3.Name = "CloudProvisioningWorkflow";
            activitybind3.Path = "VirtualMachine.Group.GroupID";
            this.sendInformationToUser.Message = "Timeout Creating Cloud VM";
            this.sendInformationToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.sendInformationToUser.Name = "sendInformationToUser";
            activitybind4.Name = "CloudProvisioningWorkflow";
            activitybind4.Path = "VirtualMachine.Owner";
            activitybind5.Name = "CloudProvisioningWorkflow";
            activitybind5.Path = "VirtualMachine.Name";
            this.sendInformationToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            this.sendInformationToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
            this.sendInformationToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            // 
            // delayInitializeProvisioning
            // 
            this.delayInitializeProvisioning.Name = "delayInitializeProvisioning";
            this.delayInitializeProvisioning.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayInitializeProvisioning.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitializeProvisioningTimeout);
            // 
            // faultHandlersCloudProvisioning
            // 
            this.faultHandlersCloudProvisioning.Activities.Add(this.faultHandlerCloudProvisioning);
            this.faultHandlersCloudProvisioning.Name = "faultHandlersCloudProvisioning";
            // 
            // sendLaunchInstance
            // 
            this.sendLaunchInstance.Name = "sendLaunchInstance";
            this.sendLaunchInstance.TaskType = "LaunchInstance";
            this.sendLaunchInstance.UseProxyAgent = true;
            activitybind6.Name = "CloudProvisioningWorkflow";
            activitybind6.Path = "VirtualMachine";
            this.sendLaunchInstance.WorkflowName = "";
            this.sendLaunchInstance.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind6)));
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
            // OnCloudProvisioningTimeout
            // 
            this.OnCloudProvisioningTimeout.Activities.Add(this.delayInitializeProvisioning);
            this.OnCloudProvisioningTimeout.Activities.Add(this.sendInformationToUser);
            this.OnCloudProvisioningTimeout.Activities.Add(this.faultHandlersInitializeTimeout);
            this.OnCloudProvisioningTimeout.Activities.Add(this.setInitializeTimeoutToEnd);
            this.OnCloudProvisioningTimeout.Name = "OnCloudProvisioningTimeout";
            // 
            // OnCloudProvisioning
            // 
            this.OnCloudProvisioning.Activities.Add(this.sendLaunchInstance);
            this.OnCloudProvisioning.Activities.Add(this.faultHandlersCloudProvisioning);
            this.OnCloudProvisioning.Name = "OnCloudProvisioning";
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
            activitybind7.Name = "CloudProvisioning";
            activitybind7.Path = "VirtualMachine";
            this.BuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind7)));
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.onFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind8.Name = "CloudProvisioningWorkflow";
            activitybind8.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind8)));
            // 
            // CloudProvisioning
            // 
            this.CloudProvisioning.Activities.Add(this.OnCloudProvisioning);
            this.CloudProvisioning.Activities.Add(this.OnCloudProvisioningTimeout);
            this.CloudProvisioning.Name = "CloudProvisioning";
            activitybind9.Name = "CloudProvisioningWorkflow";
            activitybind9.Path = "VirtualMachine";
            this.CloudProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind9)));
            // 
            // CloudProvisioningWorkflow
            // 
            this.Activities.Add(this.CloudProvisioning);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.Finished);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Success;
            this.CompletedStateName = "Finished";
            this.Description = "Workflow to provision an Cloud VM.";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CloudProvisioning";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "CloudProvisioningWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.CloudProvisioning;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.Cloud;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.Cloud;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        #endregion

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendInformationToUser;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersInitializeTimeout;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendInformationToUser;
        private System.Workflow.Activities.DelayActivity delayInitializeProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendLaunchInstance;
        private System.Workflow.Activities.EventDrivenActivity OnCloudProvisioningTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnCloudProvisioning;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CloudProvisioning;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusToFailure;
        private System.Workflow.Activities.StateInitializationActivity onFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FailedProvisioning;
        private System.Workflow.Activities.SetStateActivity setStateFinished;
        private System.Workflow.Activities.StateInitializationActivity onbuildComplete;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity BuildComplete;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private System.Workflow.Activities.SetStateActivity setInitializeTimeoutToEnd;
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusSuccess;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCloudProvisioning;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCloudProvisioning;
        private System.Workflow.Activities.SetStateActivity CloudProvisioningToEnd;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity Finished;
    }
}
