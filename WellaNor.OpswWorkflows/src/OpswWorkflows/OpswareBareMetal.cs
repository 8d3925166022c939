/*
 * Defines a state-machine provisioning workflow for physical servers that starts in
 * OpswareRegister, whose initialisation sends the "OpswareRegister" email. Its event-driven
 * handler runs the "OpswareRegister" task and then moves to BuildFinished. Any exception from that
 * handler marks BuildState Failed and also moves to BuildFinished, so both outcomes meet there.
 * BuildFinished's initialisation then moves on to Finished, the completed state.
 */
namespace WellaNor.OpswWorkflows
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.Common.WorkItems;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.Common.BaseModel;
    using WellaNor.Common;
    using WellaNor.Common.Tasks;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Service;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Configuration;
    
    public sealed class OpswareBareMetal : ProvisioningStateWorkflow
    {
        private FaultHandlersActivity faultHandlersActivity1;
        private SetStateActivity setStateFinished;
        private StateInitializationActivity SuccessInitialisation;
        private StateActivity Finished;
        private StateActivity BuildFinished;
        private SetStateActivity setStateActivityBuildComplete14;
        private SetBuildStatusActivity setBuildStatusFailed14;
        /// <summary>
        /// Its FaultType is Exception, so it catches every failure raised inside OnOpswareRegister.
        /// </summary>
        private FaultHandlerActivity HandleAllEpiRegisterFailures;
        private FaultHandlersActivity OnEpiRegisterFailure;
        private SetStateActivity SetStateBuildFinished;
        private ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity OpswareRegisterTaskSendAndReceiveComplete;
        private EventDrivenActivity OnOpswareRegister;
        private EmailActivity SendEmailOpswareRegister;
        private StateInitializationActivity StartOpswareRegister;
        private VirtualMachineStateActivity OpswareRegister;

        public OpswareBareMetal()
        {
            InitializeComponent();
            TagBuildType = VMPSBuildTypeTag.OpsWare;
        }

        /// <summary>
        /// ExecutionTimeout is left null in InitializeComponent and is filled in here from
        /// configuration just before the task is submitted. The cast relies on this handler staying
        /// attached to the task activity.
        /// </summary>
        private void OpswareRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited(object sender, EventArgs e)
        {
            ((ExecuteVirtualMachineWorkItemActivity)sender).ExecutionTimeout = CommonSettings.Timeouts.EpiRegisterTimeout;
        }

        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind buildStateBind = new ActivityBind();
            ActivityBind fromUserBind = new ActivityBind();
            ActivityBind toUserBind = new ActivityBind();
            ActivityBind emailVirtualMachineBind = new ActivityBind();
            ActivityBind taskVirtualMachineBind = new ActivityBind();
            ActivityBind stateVirtualMachineBind = new ActivityBind();
            this.setStateActivityBuildComplete14 = new SetStateActivity();
            this.setBuildStatusFailed14 = new SetBuildStatusActivity();
            this.HandleAllEpiRegisterFailures = new FaultHandlerActivity();
            this.faultHandlersActivity1 = new FaultHandlersActivity();
            this.setStateFinished = new SetStateActivity();
            this.SendEmailOpswareRegister = new EmailActivity();
            this.OnEpiRegisterFailure = new FaultHandlersActivity();
            this.SetStateBuildFinished = new SetStateActivity();
            this.OpswareRegisterTaskSendAndReceiveComplete = new ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.SuccessInitialisation = new StateInitializationActivity();
            this.StartOpswareRegister = new StateInitializationActivity();
            this.OnOpswareRegister = new EventDrivenActivity();
            this.Finished = new StateActivity();
            this.BuildFinished = new StateActivity();
            this.OpswareRegister = new VirtualMachineStateActivity();
            // 
            // setStateActivityBuildComplete14
            // 
            this.setStateActivityBuildComplete14.Name = "setStateActivityBuildComplete14";
            this.setStateActivityBuildComplete14.TargetStateName = "BuildFinished";
            // 
            // setBuildStatusFailed14
            // 
            buildStateBind.Name = "OpswareBareMetal";
            buildStateBind.Path = "BuildState";
            this.setBuildStatusFailed14.Name = "setBuildStatusFailed14";
            this.setBuildStatusFailed14.WorkflowBuildstatus = WorkflowBuildStatus.Failed;
            this.setBuildStatusFailed14.SetBinding(SetBuildStatusActivity.BuildStateProperty, buildStateBind);
            // 
            // HandleAllEpiRegisterFailures
            // 
            this.HandleAllEpiRegisterFailures.Activities.Add(this.setBuildStatusFailed14);
            this.HandleAllEpiRegisterFailures.Activities.Add(this.setStateActivityBuildComplete14);
            this.HandleAllEpiRegisterFailures.FaultType = typeof(Exception);
            this.HandleAllEpiRegisterFailures.Name = "HandleAllEpiRegisterFailures";
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // setStateFinished
            // 
            this.setStateFinished.Name = "setStateFinished";
            this.setStateFinished.TargetStateName = "Finished";
            // 
            // SendEmailOpswareRegister
            // 
            this.SendEmailOpswareRegister.AttachLinks = false;
            this.SendEmailOpswareRegister.ConfigurationName = "OpswareRegister";
            this.SendEmailOpswareRegister.CustomMessage = null;
            fromUserBind.Name = "OpswareBareMetal";
            fromUserBind.Path = "FromUser";
            this.SendEmailOpswareRegister.ManagerSubjectCore = null;
            this.SendEmailOpswareRegister.ManagerTemplate = null;
            this.SendEmailOpswareRegister.Name = "SendEmailOpswareRegister";
            this.SendEmailOpswareRegister.Parameters = null;
            this.SendEmailOpswareRegister.SubjectCore = null;
            this.SendEmailOpswareRegister.Template = "OpswareRegister";
            toUserBind.Name = "OpswareBareMetal";
            toUserBind.Path = "ToUser";
            this.SendEmailOpswareRegister.ToUserManager = null;
            emailVirtualMachineBind.Name = "OpswareBareMetal";
            emailVirtualMachineBind.Path = "VirtualMachine";
            this.SendEmailOpswareRegister.SetBinding(EmailActivity.FromUserProperty, fromUserBind);
            this.SendEmailOpswareRegister.SetBinding(EmailActivity.ToUserProperty, toUserBind);
            this.SendEmailOpswareRegister.SetBinding(EmailActivity.VirtualMachineProperty, emailVirtualMachineBind);
            // 
            // OnEpiRegisterFailure
            // 
            this.OnEpiRegisterFailure.Activities.Add(this.HandleAllEpiRegisterFailures);
            this.OnEpiRegisterFailure.Name = "OnEpiRegisterFailure";
            // 
            // SetStateBuildFinished
            // 
            this.SetStateBuildFinished.Name = "SetStateBuildFinished";
            this.SetStateBuildFinished.TargetStateName = "BuildFinished";
            // 
            // OpswareRegisterTaskSendAndReceiveComplete
            // 
            this.OpswareRegisterTaskSendAndReceiveComplete.AgentNotAvailableTimeout = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.Description = "Execute send OpswareRegister Task and receive execution results";
            this.OpswareRegisterTaskSendAndReceiveComplete.Exception = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.ExecutionTimeout = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.Name = "OpswareRegisterTaskSendAndReceiveComplete";
            this.OpswareRegisterTaskSendAndReceiveComplete.RequestedResources = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.Task = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.TaskType = "OpswareRegister";
            taskVirtualMachineBind.Name = "OpswareBareMetal";
            taskVirtualMachineBind.Path = "VirtualMachine";
            this.OpswareRegisterTaskSendAndReceiveComplete.WorkItem = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.WorkItemResponse = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.BeforeTaskSubmitted += new EventHandler(this.OpswareRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited);
            this.OpswareRegisterTaskSendAndReceiveComplete.SetBinding(ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, taskVirtualMachineBind);
            // 
            // SuccessInitialisation
            // 
            this.SuccessInitialisation.Activities.Add(this.setStateFinished);
            this.SuccessInitialisation.Activities.Add(this.faultHandlersActivity1);
            this.SuccessInitialisation.Name = "SuccessInitialisation";
            // 
            // StartOpswareRegister
            // 
            this.StartOpswareRegister.Activities.Add(this.SendEmailOpswareRegister);
            this.StartOpswareRegister.Name = "StartOpswareRegister";
            // 
            // OnOpswareRegister
            // 
            this.OnOpswareRegister.Activities.Add(this.OpswareRegisterTaskSendAndReceiveComplete);
            this.OnOpswareRegister.Activities.Add(this.SetStateBuildFinished);
            this.OnOpswareRegister.Activities.Add(this.OnEpiRegisterFailure);
            this.OnOpswareRegister.Description = "Send OpswareRegister task and receive task execution result";
            this.OnOpswareRegister.Name = "OnOpswareRegister";
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            // 
            // BuildFinished
            // 
            this.BuildFinished.Activities.Add(this.SuccessInitialisation);
            this.BuildFinished.Name = "BuildFinished";
            // 
            // OpswareRegister
            // 
            this.OpswareRegister.Activities.Add(this.OnOpswareRegister);
            this.OpswareRegister.Activities.Add(this.StartOpswareRegister);
            this.OpswareRegister.Name = "OpswareRegister";
            stateVirtualMachineBind.Name = "OpswareBareMetal";
            stateVirtualMachineBind.Path = "VirtualMachine";
            this.OpswareRegister.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, stateVirtualMachineBind);
            // 
            // OpswareBareMetal
            // 
            this.Activities.Add(this.OpswareRegister);
            this.Activities.Add(this.BuildFinished);
            this.Activities.Add(this.Finished);
            this.BuildState = WorkflowBuildStatus.Success;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "OpswareRegister";
            this.MasterWorkflowID = Guid.Empty;
            this.Name = "OpswareBareMetal";
            this.TagBuildType = VMPSBuildTypeTag.OpsWare;
            this.TagMachineType = VMPSMachineTypeTag.Server;
            this.TagPlatformType = VMPSPlatformTag.Physical;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }
    }
}
