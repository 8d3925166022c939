/*
 * Provisions a physical machine as a state-machine workflow that starts in CreatingMachine, sends
 * a CreateMachine work item through a proxy agent, and then waits for either the work-item
 * response or a timeout. A response sets BuildState to success and moves to BuildFinished. A
 * timeout sets failed, logs an error message to the machine's owner and group, and moves to
 * BuildFinished. An exception on either path sets failed and also lands in BuildFinished.
 * BuildFinished passes straight on to Finished, the completed state. All activities share the
 * workflow's VirtualMachine and BuildState through bindings.
 */
#pragma warning disable 1591

namespace WellaNor.DorvimexWorkflows {
    using System;
    using System.Diagnostics;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.VMPS.Configuration;
    using WellaNor.Common.Enums;
        
        
        
        
    /// <summary>
    /// BuildState starts as success and is overwritten with failed by the timeout branch or by
    /// either fault handler before BuildFinished is entered.
    /// </summary>
    public sealed class BladeLogicBareMetal : WellaNor.VMPS.Common.Workflow.ProvisioningStateWorkflow {
        
        private System.Workflow.Activities.SetStateActivity CreateFail_BuildFinished;
        
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity Create_Failure;
        
        private System.Workflow.ComponentModel.FaultHandlerActivity CreatingMachineResponseFault;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity1;
        
        private System.Workflow.Activities.SetStateActivity setStateFinished;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity CreatingMachineFaultHandlers;
        
        private System.Workflow.Activities.SetStateActivity setState_Adddisks;
        
        /// <summary>
        /// Its arrival ends the wait in CreatingMachine and is bound to the workflow's
        /// VirtualMachine property.
        /// </summary>
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCreateVMComplete;
        
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCreateVM;
        
        private System.Workflow.Activities.StateInitializationActivity SuccessInitialisation;
        
        private System.Workflow.Activities.EventDrivenActivity OnCreateMachineComplete;
        
        private System.Workflow.Activities.StateInitializationActivity StartCreatingMachine;
        
        private System.Workflow.Activities.StateActivity Finished;
        
        private System.Workflow.Activities.StateActivity BuildFinished;
        
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity Create_Success;
        
        private System.Workflow.Activities.SetStateActivity setStateActivity11;
        
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusActivity7;
        
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity2;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity2;
        
        private System.Workflow.Activities.SetStateActivity setStateBuildCompleteFromCreate;
        
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendInformationtoUser;
        
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setCreateVMBuildStatus;
        
        /// <summary>
        /// Competes with ReceiveCreateVMComplete, and whichever event fires first decides which
        /// branch leaves CreatingMachine.
        /// </summary>
        private System.Workflow.Activities.DelayActivity OnDelayCreateVM;
        
        private System.Workflow.Activities.EventDrivenActivity OnCreateVMTimeout;
        
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CreatingMachine;
        
        public BladeLogicBareMetal() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Overrides the one-second duration set in InitializeComponent with
        /// CommonSettings.Timeouts.CloneTimeout each time the delay initializes; it casts the
        /// sender to DelayActivity.
        /// </summary>
        private void delayCloneVM_InitializeTimeoutDuration(object sender, EventArgs e)
        {
            (sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CloneTimeout;
        }
        
        /// <summary>
        /// CanModifyActivities is set to true first and back to false last, because activities can
        /// only be added to the tree while it is true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            #pragma warning disable 1591
            
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            this.setStateActivity11 = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusActivity7 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.CreateFail_BuildFinished = new System.Workflow.Activities.SetStateActivity();
            this.Create_Failure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.faultHandlerActivity2 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.CreatingMachineResponseFault = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateFinished = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersActivity2 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setStateBuildCompleteFromCreate = new System.Workflow.Activities.SetStateActivity();
            this.SendInformationtoUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.setCreateVMBuildStatus = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.OnDelayCreateVM = new System.Workflow.Activities.DelayActivity();
            this.CreatingMachineFaultHandlers = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.setState_Adddisks = new System.Workflow.Activities.SetStateActivity();
            this.Create_Success = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.ReceiveCreateVMComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.SendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.SuccessInitialisation = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCreateVMTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreateMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.StartCreatingMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.Finished = new System.Workflow.Activities.StateActivity();
            this.BuildFinished = new System.Workflow.Activities.StateActivity();
            this.CreatingMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // setStateActivity11
            // 
            this.setStateActivity11.Name = "setStateActivity11";
            this.setStateActivity11.TargetStateName = "BuildFinished";
            // 
            // setBuildStatusActivity7
            // 
            this.setBuildStatusActivity7.Name = "setBuildStatusActivity7";
            this.setBuildStatusActivity7.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.failed;
            activitybind1.Name = "BladeLogicBareMetal";
            activitybind1.Path = "BuildState";
            this.setBuildStatusActivity7.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            // 
            // CreateFail_BuildFinished
            // 
            this.CreateFail_BuildFinished.Name = "CreateFail_BuildFinished";
            this.CreateFail_BuildFinished.TargetStateName = "BuildFinished";
            // 
            // Create_Failure
            // 
            this.Create_Failure.Name = "Create_Failure";
            this.Create_Failure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.failed;
            activitybind10.Name = "BladeLogicBareMetal";
            activitybind10.Path = "BuildState";
            this.Create_Failure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind10)));
            // 
            // faultHandlerActivity2
            // 
            this.faultHandlerActivity2.Activities.Add(this.setBuildStatusActivity7);
            this.faultHandlerActivity2.Activities.Add(this.setStateActivity11);
            this.faultHandlerActivity2.FaultType = typeof(System.Exception);
            this.faultHandlerActivity2.Name = "faultHandlerActivity2";
            // 
            // CreatingMachineResponseFault
            // 
            this.CreatingMachineResponseFault.Activities.Add(this.Create_Failure);
            this.CreatingMachineResponseFault.Activities.Add(this.CreateFail_BuildFinished);
            this.CreatingMachineResponseFault.FaultType = typeof(System.Exception);
            this.CreatingMachineResponseFault.Name = "CreatingMachineResponseFault";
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
            // faultHandlersActivity2
            // 
            this.faultHandlersActivity2.Activities.Add(this.faultHandlerActivity2);
            this.faultHandlersActivity2.Name = "faultHandlersActivity2";
            // 
            // setStateBuildCompleteFromCreate
            // 
            this.setStateBuildCompleteFromCreate.Name = "setStateBuildCompleteFromCreate";
            this.setStateBuildCompleteFromCreate.TargetStateName = "BuildFinished";
            // 
            // SendInformationtoUser
            // 
            this.SendInformationtoUser.Message = "Timeout Creating VirtualMachine";
            this.SendInformationtoUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendInformationtoUser.Name = "SendInformationtoUser";
            activitybind4.Name = "BladeLogicBareMetal";
            activitybind4.Path = "VirtualMachine.GroupID";
            activitybind5.Name = "BladeLogicBareMetal";
            activitybind5.Path = "VirtualMachine.Owner";
            activitybind16.Name = "BladeLogicBareMetal";
            activitybind16.Path = "VirtualMachine.Name";
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
            // 
            // setCreateVMBuildStatus
            // 
            this.setCreateVMBuildStatus.Name = "setCreateVMBuildStatus";
            this.setCreateVMBuildStatus.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.failed;
            activitybind11.Name = "BladeLogicBareMetal";
            activitybind11.Path = "BuildState";
            this.setCreateVMBuildStatus.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind11)));
            // 
            // OnDelayCreateVM
            // 
            this.OnDelayCreateVM.Name = "OnDelayCreateVM";
            this.OnDelayCreateVM.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.OnDelayCreateVM.InitializeTimeoutDuration += new System.EventHandler(this.delayCloneVM_InitializeTimeoutDuration);
            // 
            // CreatingMachineFaultHandlers
            // 
            this.CreatingMachineFaultHandlers.Activities.Add(this.CreatingMachineResponseFault);
            this.CreatingMachineFaultHandlers.Name = "CreatingMachineFaultHandlers";
            // 
            // setState_Adddisks
            // 
            this.setState_Adddisks.Name = "setState_Adddisks";
            this.setState_Adddisks.TargetStateName = "BuildFinished";
            // 
            // Create_Success
            // 
            this.Create_Success.Name = "Create_Success";
            this.Create_Success.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.success;
            activitybind12.Name = "BladeLogicBareMetal";
            activitybind12.Path = "BuildState";
            this.Create_Success.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
            // 
            // ReceiveCreateVMComplete
            // 
            this.ReceiveCreateVMComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCreateVMComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCreateVMComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCreateVMComplete.Name = "ReceiveCreateVMComplete";
            activitybind13.Name = "BladeLogicBareMetal";
            activitybind13.Path = "VirtualMachine";
            this.ReceiveCreateVMComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
            // 
            // SendCreateVM
            // 
            this.SendCreateVM.Name = "SendCreateVM";
            this.SendCreateVM.TaskType = "CreateMachine";
            this.SendCreateVM.UseProxyAgent = true;
            activitybind14.Name = "BladeLogicBareMetal";
            activitybind14.Path = "VirtualMachine";
            this.SendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
            // 
            // SuccessInitialisation
            // 
            this.SuccessInitialisation.Activities.Add(this.setStateFinished);
            this.SuccessInitialisation.Activities.Add(this.faultHandlersActivity1);
            this.SuccessInitialisation.Name = "SuccessInitialisation";
            // 
            // OnCreateVMTimeout
            // 
            this.OnCreateVMTimeout.Activities.Add(this.OnDelayCreateVM);
            this.OnCreateVMTimeout.Activities.Add(this.setCreateVMBuildStatus);
            this.OnCreateVMTimeout.Activities.Add(this.SendInformationtoUser);
            this.OnCreateVMTimeout.Activities.Add(this.setStateBuildCompleteFromCreate);
            this.OnCreateVMTimeout.Activities.Add(this.faultHandlersActivity2);
            this.OnCreateVMTimeout.Name = "OnCreateVMTimeout";
            // 
            // OnCreateMachineComplete
            // 
            this.OnCreateMachineComplete.Activities.Add(this.ReceiveCreateVMComplete);
            this.OnCreateMachineComplete.Activities.Add(this.Create_Success);
            this.OnCreateMachineComplete.Activities.Add(this.setState_Adddisks);
            this.OnCreateMachineComplete.Activities.Add(this.CreatingMachineFaultHandlers);
            this.OnCreateMachineComplete.Name = "OnCreateMachineComplete";
            // 
            // StartCreatingMachine
            // 
            this.StartCreatingMachine.Activities.Add(this.SendCreateVM);
            this.StartCreatingMachine.Name = "StartCreatingMachine";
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
            // CreatingMachine
            // 
            this.CreatingMachine.Activities.Add(this.StartCreatingMachine);
            this.CreatingMachine.Activities.Add(this.OnCreateMachineComplete);
            this.CreatingMachine.Activities.Add(this.OnCreateVMTimeout);
            this.CreatingMachine.Name = "CreatingMachine";
            activitybind15.Name = "BladeLogicBareMetal";
            activitybind15.Path = "VirtualMachine";
            this.CreatingMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
            // 
            // BladeLogicBareMetal
            // 
            this.Activities.Add(this.CreatingMachine);
            this.Activities.Add(this.BuildFinished);
            this.Activities.Add(this.Finished);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.success;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingMachine";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "BladeLogicBareMetal";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.BuildType_Clone;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.MachineType_VM;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.Platform_Phys;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;
        }
    }
}
#pragma warning restore 1591
