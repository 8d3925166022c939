namespace WellaNor.OpswWorkflows {
    using System;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Design;
    using WellaNor.Common.Enums;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Service.Workflow;
    using WellaNor.VMPS.Workflow.Activities;
    
    
    public sealed partial class OpswareVirtual {
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
			#region build state update
				System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
				System.Workflow.ComponentModel.ActivityBind activitybind153 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind32 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind321 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind322 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind323 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind327 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind328 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind329 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind333 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind334 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind335 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind338 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind348 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind353 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind368 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind373 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind378 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind383 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind388 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind393 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind418 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind421 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind422 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind423 = new System.Workflow.ComponentModel.ActivityBind();
				    System.Workflow.ComponentModel.ActivityBind activitybind428 = new System.Workflow.ComponentModel.ActivityBind();
				this.setStateFinished = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity6 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity5 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity();
				this.setStateActivityBuildComplete14 = new System.Workflow.Activities.SetStateActivity();
				
				this.setBuildStatusActivity10 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
				this.setBuildStatusActivity9 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
				this.setBuildStatusActivity2 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
				this.setBuildStatusActivity5 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
				this.setBuildStatusActivity3 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
				this.setBuildStatusFailed14 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();

			#endregion
			#region fault handlers
				System.Workflow.ComponentModel.ActivityBind activitybind419 = new System.Workflow.ComponentModel.ActivityBind();
				this.faultHandlerActivity4 = new System.Workflow.ComponentModel.FaultHandlerActivity();
				this.faultHandlerActivity3 = new System.Workflow.ComponentModel.FaultHandlerActivity();
				this.faultHandlerActivity1 = new System.Workflow.ComponentModel.FaultHandlerActivity();

				this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity3 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity4 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity5 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity6 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity7 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.faultHandlersActivity8 = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.OnEpiRegisterFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
				this.HandleAllEpiRegisterFailures = new System.Workflow.ComponentModel.FaultHandlerActivity();
				this.sendInformationToUser3 = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
				this.sendInformationToUser2 = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
				this.sendInformationToUser1 = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
			#endregion


            this.SetStateInitialPowerOn = new System.Workflow.Activities.SetStateActivity();
            this.OpswareRegisterTaskSendAndReceiveComplete = new WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.SendEmailOpswareRegister = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.OnInitialPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnAddingDisksTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisksComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnAddingDisks = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCreateVMTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreateVMComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCreatingVM = new System.Workflow.Activities.StateInitializationActivity();
            this.SuccessInitialisation = new System.Workflow.Activities.StateInitializationActivity();
            this.OnOpswareRegister = new System.Workflow.Activities.EventDrivenActivity();
            this.StartOpswareRegister = new System.Workflow.Activities.StateInitializationActivity();
            this.setStateActivity9 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity8 = new System.Workflow.Activities.SetStateActivity();
            this.setStateActivity7 = new System.Workflow.Activities.SetStateActivity();
            this.delayActivity3 = new System.Workflow.Activities.DelayActivity();
            this.receiveWorkItemResponseActivity2 = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.sendWorkItemActivity1 = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.delayActivity2 = new System.Workflow.Activities.DelayActivity();
            this.receiveWorkItemResponseActivity1 = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.sendAddingDisks = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.delayActivity1 = new System.Workflow.Activities.DelayActivity();
            this.receiveCreateVMCompleted = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.sendCreateVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.AddingDisks = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CreatingVM = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Finished = new System.Workflow.Activities.StateActivity();
            this.BuildFinished = new System.Workflow.Activities.StateActivity();
            this.OpswareRegister = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // setStateActivity9
            // 
            this.setStateActivity9.Name = "setStateActivity9";
            this.setStateActivity9.TargetStateName = "BuildFinished";
            // 
            // setBuildStatusActivity10
            // 
            activitybind16.Name = "OpswareVirtual";
            activitybind16.Path = "BuildState";
            this.setBuildStatusActivity10.Name = "setBuildStatusActivity10";
            this.setBuildStatusActivity10.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusActivity10.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            // 
            // faultHandlerActivity4
            // 
            this.faultHandlerActivity4.FaultType = typeof(System.Exception);
            this.faultHandlerActivity4.Activities.Add(this.setBuildStatusActivity10);
            this.faultHandlerActivity4.Activities.Add(this.setStateActivity9);
            this.faultHandlerActivity4.Name = "faultHandlerActivity4";
            // 
            // setStateActivity6
            // 
            this.setStateActivity6.Name = "setStateActivity6";
            this.setStateActivity6.TargetStateName = "BuildFinished";
            // 
            // faultHandlerActivity3
            // 
            WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusActivity6 = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            System.Workflow.ComponentModel.ActivityBind activitybind431 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind431.Name = "OpswareVirtual";
            activitybind431.Path = "BuildState";
            setBuildStatusActivity6.Name = "setBuildStatusActivity6";
            setBuildStatusActivity6.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            setBuildStatusActivity6.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind431)));
            this.faultHandlerActivity3.FaultType = typeof(System.Exception);
            this.faultHandlerActivity3.Activities.Add(setBuildStatusActivity6);
            this.faultHandlerActivity3.Activities.Add(this.setStateActivity6);
            this.faultHandlerActivity3.Name = "faultHandlerActivity3";
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "BuildFinished";
            // 
            // setBuildStatusActivity2
            // 
            activitybind32.Name = "OpswareVirtual";
            activitybind32.Path = "BuildState";
            this.setBuildStatusActivity2.Name = "setBuildStatusActivity2";
            this.setBuildStatusActivity2.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusActivity2.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
            // 
            // faultHandlerActivity1
            // 
            this.faultHandlerActivity1.FaultType = typeof(System.Exception);
            this.faultHandlerActivity1.Activities.Add(this.setBuildStatusActivity2);
            this.faultHandlerActivity1.Activities.Add(this.setStateActivity2);
            this.faultHandlerActivity1.Name = "faultHandlerActivity1";
            // 
            // setBuildStatusFailed14
            // 
            activitybind153.Name = "OpswareVirtual";
            activitybind153.Path = "BuildState";
            this.setBuildStatusFailed14.Name = "setBuildStatusFailed14";
            this.setBuildStatusFailed14.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusFailed14.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind153)));
            // 
            // HandleAllEpiRegisterFailures
            // 
            this.HandleAllEpiRegisterFailures.FaultType = typeof(System.Exception);
            this.HandleAllEpiRegisterFailures.Activities.Add(this.setBuildStatusFailed14);
            this.HandleAllEpiRegisterFailures.Activities.Add(this.setStateActivityBuildComplete14);
            this.HandleAllEpiRegisterFailures.Name = "HandleAllEpiRegisterFailures";
            // 
            // setStateActivity8
            // 
            this.setStateActivity8.Name = "setStateActivity8";
            this.setStateActivity8.TargetStateName = "BuildFinished";
            // 
            // sendInformationToUser3
            // 
            this.sendInformationToUser3.Message = "Error Powering On VirtualMachine";
            this.sendInformationToUser3.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.sendInformationToUser3.Name = "sendInformationToUser3";
            activitybind321.Name = "OpswareVirtual";
            activitybind321.Path = "VirtualMachine.GroupID";
            activitybind322.Name = "OpswareVirtual";
            activitybind322.Path = "VirtualMachine.Owner";
            activitybind323.Name = "OpswareVirtual";
            activitybind323.Path = "VirtualMachine.Name";
            this.sendInformationToUser3.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind323)));
            this.sendInformationToUser3.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind321)));
            this.sendInformationToUser3.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind322)));
            // 
            // setBuildStatusActivity9
            // 
            activitybind338.Name = "OpswareVirtual";
            activitybind338.Path = "BuildState";
            this.setBuildStatusActivity9.Name = "setBuildStatusActivity9";
            this.setBuildStatusActivity9.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusActivity9.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind338)));
            // 
            // delayActivity3
            // 
            this.delayActivity3.Name = "delayActivity3";
            this.delayActivity3.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayActivity3.InitializeTimeoutDuration += new System.EventHandler(this.delayTimeoutIPon_InitializeTimeoutDuration);
            // 
            // faultHandlersActivity8
            // 
            this.faultHandlersActivity8.Activities.Add(this.faultHandlerActivity4);
            this.faultHandlersActivity8.Name = "faultHandlersActivity8";
            // 
            // setStateActivity7
            // 
            this.setStateActivity7.Name = "setStateActivity7";
            this.setStateActivity7.TargetStateName = "BuildFinished";
            // 
            // receiveWorkItemResponseActivity2
            // 
            this.receiveWorkItemResponseActivity2.EventName = "ReceiveWorkItemResponse";
            this.receiveWorkItemResponseActivity2.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.receiveWorkItemResponseActivity2.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.receiveWorkItemResponseActivity2.Name = "receiveWorkItemResponseActivity2";
            activitybind348.Name = "OpswareVirtual";
            activitybind348.Path = "VirtualMachine";
            this.receiveWorkItemResponseActivity2.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind348)));
            // 
            // faultHandlersActivity7
            // 
            this.faultHandlersActivity7.Name = "faultHandlersActivity7";
            // 
            // sendWorkItemActivity1
            // 
            this.sendWorkItemActivity1.Name = "sendWorkItemActivity1";
            this.sendWorkItemActivity1.TaskType = "PowerOn";
            this.sendWorkItemActivity1.UseProxyAgent = true;
            activitybind353.Name = "OpswareVirtual";
            activitybind353.Path = "VirtualMachine";
            this.sendWorkItemActivity1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind353)));
            // 
            // setStateActivity5
            // 
            this.setStateActivity5.Name = "setStateActivity5";
            this.setStateActivity5.TargetStateName = "BuildFinished";
            // 
            // sendInformationToUser2
            // 
            this.sendInformationToUser2.Message = "Error Creating VirtualMachine";
            this.sendInformationToUser2.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.sendInformationToUser2.Name = "sendInformationToUser2";
            activitybind327.Name = "OpswareVirtual";
            activitybind327.Path = "VirtualMachine.GroupID";
            activitybind328.Name = "OpswareVirtual";
            activitybind328.Path = "VirtualMachine.Owner";
            activitybind329.Name = "OpswareVirtual";
            activitybind329.Path = "VirtualMachine.Name";
            this.sendInformationToUser2.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind329)));
            this.sendInformationToUser2.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind327)));
            this.sendInformationToUser2.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind328)));
            // 
            // setBuildStatusActivity5
            // 
            activitybind368.Name = "OpswareVirtual";
            activitybind368.Path = "BuildState";
            this.setBuildStatusActivity5.Name = "setBuildStatusActivity5";
            this.setBuildStatusActivity5.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusActivity5.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind368)));
            // 
            // delayActivity2
            // 
            this.delayActivity2.Name = "delayActivity2";
            this.delayActivity2.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayActivity2.InitializeTimeoutDuration += new System.EventHandler(this.delayTimeoutAddDisks_InitializeTimeoutDuration);
            // 
            // faultHandlersActivity6
            // 
            this.faultHandlersActivity6.Activities.Add(this.faultHandlerActivity3);
            this.faultHandlersActivity6.Name = "faultHandlersActivity6";
            // 
            // setStateActivity4
            // 
            this.setStateActivity4.Name = "setStateActivity4";
            this.setStateActivity4.TargetStateName = "OpswareRegister";
            // 
            // receiveWorkItemResponseActivity1
            // 
            this.receiveWorkItemResponseActivity1.EventName = "ReceiveWorkItemResponse";
            this.receiveWorkItemResponseActivity1.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.receiveWorkItemResponseActivity1.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.receiveWorkItemResponseActivity1.Name = "receiveWorkItemResponseActivity1";
            activitybind378.Name = "OpswareVirtual";
            activitybind378.Path = "VirtualMachine";
            this.receiveWorkItemResponseActivity1.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind378)));
            // 
            // faultHandlersActivity5
            // 
            this.faultHandlersActivity5.Name = "faultHandlersActivity5";
            // 
            // sendAddingDisks
            // 
            this.sendAddingDisks.Name = "sendAddingDisks";
            this.sendAddingDisks.TaskType = "AddDisks";
            this.sendAddingDisks.UseProxyAgent = true;
            activitybind383.Name = "OpswareVirtual";
            activitybind383.Path = "VirtualMachine";
            this.sendAddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind383)));
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "BuildFinished";
            // 
            // sendInformationToUser1
            // 
            this.sendInformationToUser1.Message = "Error Creating VirtualMachine";
            this.sendInformationToUser1.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.sendInformationToUser1.Name = "sendInformationToUser1";
            activitybind333.Name = "OpswareVirtual";
            activitybind333.Path = "VirtualMachine.GroupID";
            activitybind334.Name = "OpswareVirtual";
            activitybind334.Path = "VirtualMachine.Owner";
            activitybind335.Name = "OpswareVirtual";
            activitybind335.Path = "VirtualMachine.Name";
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind335)));
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind333)));
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind334)));
            // 
            // setBuildStatusActivity3
            // 
            activitybind373.Name = "OpswareVirtual";
            activitybind373.Path = "BuildState";
            this.setBuildStatusActivity3.Name = "setBuildStatusActivity3";
            this.setBuildStatusActivity3.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failed;
            this.setBuildStatusActivity3.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind373)));
            // 
            // delayActivity1
            // 
            this.delayActivity1.Name = "delayActivity1";
            this.delayActivity1.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.delayActivity1.InitializeTimeoutDuration += new System.EventHandler(this.delayTimoutCreateVm_InitializeTimeoutDuration);
            // 
            // faultHandlersActivity4
            // 
            this.faultHandlersActivity4.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity4.Name = "faultHandlersActivity4";
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "AddingDisks";
            // 
            // receiveCreateVMCompleted
            // 
            #region Name

            this.receiveCreateVMCompleted.EventName = "ReceiveWorkItemResponse";
            this.receiveCreateVMCompleted.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.receiveCreateVMCompleted.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.receiveCreateVMCompleted.Name = "receiveCreateVMCompleted";
            activitybind388.Name = "OpswareVirtual";
            activitybind388.Path = "VirtualMachine";
            this.receiveCreateVMCompleted.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind388)));
            #endregion
            // 
            // faultHandlersActivity3
            // 
            this.faultHandlersActivity3.Name = "faultHandlersActivity3";
            // 
            // sendCreateVM
            // 
            this.sendCreateVM.Name = "sendCreateVM";
            this.sendCreateVM.TaskType = "CreateVM";
            this.sendCreateVM.UseProxyAgent = true;
            activitybind393.Name = "OpswareVirtual";
            activitybind393.Path = "VirtualMachine";
            this.sendCreateVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind393)));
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
            // OnEpiRegisterFailure
            // 
            this.OnEpiRegisterFailure.Activities.Add(this.HandleAllEpiRegisterFailures);
            this.OnEpiRegisterFailure.Name = "OnEpiRegisterFailure";
            // 
            // SetStateInitialPowerOn
            // 
            this.SetStateInitialPowerOn.Name = "SetStateInitialPowerOn";
            this.SetStateInitialPowerOn.TargetStateName = "InitialPowerOn";
            // 
            // OpswareRegisterTaskSendAndReceiveComplete
            // 
            this.OpswareRegisterTaskSendAndReceiveComplete.AgentNotAvailableTimeout = ((System.TimeSpan?)(null));
            this.OpswareRegisterTaskSendAndReceiveComplete.Description = "Execute send OpswareRegister Task and receive execution results";
            this.OpswareRegisterTaskSendAndReceiveComplete.Exception = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.ExecutionTimeout = ((System.TimeSpan?)(null));
            this.OpswareRegisterTaskSendAndReceiveComplete.Name = "OpswareRegisterTaskSendAndReceiveComplete";
            this.OpswareRegisterTaskSendAndReceiveComplete.RequestedResources = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.Task = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.TaskType = "OpswareRegister";
            activitybind418.Name = "OpswareVirtual";
            activitybind418.Path = "VirtualMachine";
            this.OpswareRegisterTaskSendAndReceiveComplete.WorkItem = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.WorkItemResponse = null;
            this.OpswareRegisterTaskSendAndReceiveComplete.BeforeTaskSubmitted += new System.EventHandler(this.OpswareRegisterTaskSendAndReceiveComplete_BeforeTaskSubmited);
            this.OpswareRegisterTaskSendAndReceiveComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind418)));
            // 
            // SendEmailOpswareRegister
            // 
            this.SendEmailOpswareRegister.AttachLinks = false;
            this.SendEmailOpswareRegister.ConfigurationName = "OpswareRegister";
            this.SendEmailOpswareRegister.CustomMessage = null;
            activitybind419.Name = "OpswareVirtual";
            activitybind419.Path = "FromUser";
            this.SendEmailOpswareRegister.ManagerSubjectCore = null;
            this.SendEmailOpswareRegister.ManagerTemplate = null;
            this.SendEmailOpswareRegister.Name = "SendEmailOpswareRegister";
            this.SendEmailOpswareRegister.Parameters = null;
            this.SendEmailOpswareRegister.SubjectCore = null;
            this.SendEmailOpswareRegister.Template = "OpswareRegister";
            activitybind421.Name = "OpswareVirtual";
            activitybind421.Path = "ToUser";
            this.SendEmailOpswareRegister.ToUserManager = null;
            activitybind422.Name = "OpswareVirtual";
            activitybind422.Path = "VirtualMachine";
            this.SendEmailOpswareRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind419)));
            this.SendEmailOpswareRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind421)));
            this.SendEmailOpswareRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind422)));
            // 
            // OnInitialPowerOnTimeout
            // 
            this.OnInitialPowerOnTimeout.Activities.Add(this.delayActivity3);
            this.OnInitialPowerOnTimeout.Activities.Add(this.setBuildStatusActivity9);
            this.OnInitialPowerOnTimeout.Activities.Add(this.sendInformationToUser3);
            this.OnInitialPowerOnTimeout.Activities.Add(this.setStateActivity8);
            this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            // 
            // OnInitialPowerOnComplete
            // 
            this.OnInitialPowerOnComplete.Activities.Add(this.receiveWorkItemResponseActivity2);
            this.OnInitialPowerOnComplete.Activities.Add(this.setStateActivity7);
            this.OnInitialPowerOnComplete.Activities.Add(this.faultHandlersActivity8);
            this.OnInitialPowerOnComplete.Name = "OnInitialPowerOnComplete";
            // 
            // OnInitialPowerOn
            // 
            this.OnInitialPowerOn.Activities.Add(this.sendWorkItemActivity1);
            this.OnInitialPowerOn.Activities.Add(this.faultHandlersActivity7);
            this.OnInitialPowerOn.Name = "OnInitialPowerOn";
            // 
            // OnAddingDisksTimeout
            // 
            this.OnAddingDisksTimeout.Activities.Add(this.delayActivity2);
            this.OnAddingDisksTimeout.Activities.Add(this.setBuildStatusActivity5);
            this.OnAddingDisksTimeout.Activities.Add(this.sendInformationToUser2);
            this.OnAddingDisksTimeout.Activities.Add(this.setStateActivity5);
            this.OnAddingDisksTimeout.Name = "OnAddingDisksTimeout";
            // 
            // OnAddingDisksComplete
            // 
            this.OnAddingDisksComplete.Activities.Add(this.receiveWorkItemResponseActivity1);
            this.OnAddingDisksComplete.Activities.Add(this.setStateActivity4);
            this.OnAddingDisksComplete.Activities.Add(this.faultHandlersActivity6);
            this.OnAddingDisksComplete.Name = "OnAddingDisksComplete";
            // 
            // OnAddingDisks
            // 
            this.OnAddingDisks.Activities.Add(this.sendAddingDisks);
            this.OnAddingDisks.Activities.Add(this.faultHandlersActivity5);
            this.OnAddingDisks.Name = "OnAddingDisks";
            // 
            // OnCreateVMTimeout
            // 
            this.OnCreateVMTimeout.Activities.Add(this.delayActivity1);
            this.OnCreateVMTimeout.Activities.Add(this.setBuildStatusActivity3);
            this.OnCreateVMTimeout.Activities.Add(this.sendInformationToUser1);
            this.OnCreateVMTimeout.Activities.Add(this.setStateActivity3);
            this.OnCreateVMTimeout.Name = "OnCreateVMTimeout";
            // 
            // OnCreateVMComplete
            // 
            this.OnCreateVMComplete.Activities.Add(this.receiveCreateVMCompleted);
            this.OnCreateVMComplete.Activities.Add(this.setStateActivity1);
            this.OnCreateVMComplete.Activities.Add(this.faultHandlersActivity4);
            this.OnCreateVMComplete.Name = "OnCreateVMComplete";
            // 
            // OnCreatingVM
            // 
            this.OnCreatingVM.Activities.Add(this.sendCreateVM);
            this.OnCreatingVM.Activities.Add(this.faultHandlersActivity3);
            this.OnCreatingVM.Name = "OnCreatingVM";
            // 
            // SuccessInitialisation
            // 
            this.SuccessInitialisation.Activities.Add(this.setStateFinished);
            this.SuccessInitialisation.Activities.Add(this.faultHandlersActivity1);
            this.SuccessInitialisation.Name = "SuccessInitialisation";
            // 
            // OnOpswareRegister
            // 
            this.OnOpswareRegister.Activities.Add(this.OpswareRegisterTaskSendAndReceiveComplete);
            this.OnOpswareRegister.Activities.Add(this.SetStateInitialPowerOn);
            this.OnOpswareRegister.Activities.Add(this.OnEpiRegisterFailure);
            this.OnOpswareRegister.Description = "Send OpswareRegister task and receive task execution result";
            this.OnOpswareRegister.Name = "OnOpswareRegister";
            // 
            // StartOpswareRegister
            // 
            this.StartOpswareRegister.Activities.Add(this.SendEmailOpswareRegister);
            this.StartOpswareRegister.Name = "StartOpswareRegister";
            // 
            // setStateActivityBuildComplete14
            // 
            this.setStateActivityBuildComplete14.Name = "setStateActivityBuildComplete14";
            this.setStateActivityBuildComplete14.TargetStateName = "BuildFinished";
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind423.Name = "OpswareVirtual";
            activitybind423.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind423)));
            // 
            // AddingDisks
            // 
            this.AddingDisks.Activities.Add(this.OnAddingDisks);
            this.AddingDisks.Activities.Add(this.OnAddingDisksComplete);
            this.AddingDisks.Activities.Add(this.OnAddingDisksTimeout);
            this.AddingDisks.Name = "AddingDisks";
            activitybind428.Name = "OpswareVirtual";
            activitybind428.Path = "VirtualMachine";
            this.AddingDisks.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind428)));
            // 
            // CreatingVM
            // 
            this.CreatingVM.Activities.Add(this.OnCreatingVM);
            this.CreatingVM.Activities.Add(this.OnCreateVMComplete);
            this.CreatingVM.Activities.Add(this.OnCreateVMTimeout);
            this.CreatingVM.Name = "CreatingVM";
            System.Workflow.ComponentModel.ActivityBind activitybind429 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind429.Name = "OpswareVirtual";
            activitybind429.Path = "VirtualMachine";
            this.CreatingVM.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind429)));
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
            this.OpswareRegister.Activities.Add(this.StartOpswareRegister);
            this.OpswareRegister.Activities.Add(this.OnOpswareRegister);
            this.OpswareRegister.Name = "OpswareRegister";
            System.Workflow.ComponentModel.ActivityBind activitybind430 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind430.Name = "OpswareVirtual";
            activitybind430.Path = "VirtualMachine";
            this.OpswareRegister.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind430)));
            // 
            // OpswareVirtual
            // 
            this.Activities.Add(this.OpswareRegister);
            this.Activities.Add(this.BuildFinished);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.CreatingVM);
            this.Activities.Add(this.AddingDisks);
            this.Activities.Add(this.InitialPowerOn);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.NotStarted;
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "CreatingVM";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "OpswareVirtual";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.Update;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.Virtual;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.AnyVirtualPlatform;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        private SetStateActivity setStateBuildComplete;

        private SetStateActivity setStateBuildFinishedFromCreate;

        private SendWorkItemActivity sendCreateMachineWorkitem;

        private EventDrivenActivity CreateMachineComplete;

        private FaultHandlersActivity faultHandlersActivity1;

        private SetStateActivity setStateFinished;

        private StateInitializationActivity SuccessInitialisation;

        private StateActivity Finished;

        private StateActivity BuildFinished;

        private VirtualMachineStateActivity CreatingVM;

        private EventDrivenActivity OnCreateVMTimeout;

        private EventDrivenActivity OnCreateVMComplete;

        private StateInitializationActivity OnCreatingVM;

        private SendWorkItemActivity sendCreateVM;

        private FaultHandlersActivity faultHandlersActivity3;

        private ReceiveWorkItemResponseActivity receiveCreateVMCompleted;

        private SetStateActivity setStateActivity1;

        private SetBuildStatusActivity setBuildStatusActivity2;

        private FaultHandlerActivity faultHandlerActivity1;

        private FaultHandlersActivity faultHandlersActivity4;

        private SetStateActivity setStateActivity2;

        private DelayActivity delayActivity1;

        private SetBuildStatusActivity setBuildStatusActivity3;

        private SendInformationToUser sendInformationToUser1;

        private SetStateActivity setStateActivity6;

        private FaultHandlerActivity faultHandlerActivity3;

        private SetStateActivity setStateActivity5;

        private SendInformationToUser sendInformationToUser2;

        private SetBuildStatusActivity setBuildStatusActivity5;

        private DelayActivity delayActivity2;

        private FaultHandlersActivity faultHandlersActivity6;

        private SetStateActivity setStateActivity4;

        private ReceiveWorkItemResponseActivity receiveWorkItemResponseActivity1;

        private FaultHandlersActivity faultHandlersActivity5;

        private SendWorkItemActivity sendAddingDisks;

        private SetStateActivity setStateActivity3;

        private EventDrivenActivity OnAddingDisksTimeout;

        private EventDrivenActivity OnAddingDisksComplete;

        private StateInitializationActivity OnAddingDisks;

        private VirtualMachineStateActivity AddingDisks;

        private SetStateActivity setStateActivity9;

        private SetBuildStatusActivity setBuildStatusActivity10;

        private FaultHandlerActivity faultHandlerActivity4;

        private SetStateActivity setStateActivity8;

        private SendInformationToUser sendInformationToUser3;

        private SetBuildStatusActivity setBuildStatusActivity9;

        private DelayActivity delayActivity3;

        private FaultHandlersActivity faultHandlersActivity8;

        private SetStateActivity setStateActivity7;

        private ReceiveWorkItemResponseActivity receiveWorkItemResponseActivity2;

        private FaultHandlersActivity faultHandlersActivity7;

        private SendWorkItemActivity sendWorkItemActivity1;

        private EventDrivenActivity OnInitialPowerOnTimeout;

        private EventDrivenActivity OnInitialPowerOnComplete;

        private StateInitializationActivity OnInitialPowerOn;

        private VirtualMachineStateActivity InitialPowerOn;

        private SetStateActivity setStateActivityBuildComplete14;

        private SetBuildStatusActivity setBuildStatusFailed14;

        private WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity OpswareRegisterTaskSendAndReceiveComplete;

        private EmailActivity SendEmailOpswareRegister;

        private FaultHandlerActivity HandleAllEpiRegisterFailures;

        private FaultHandlersActivity OnEpiRegisterFailure;

        private SetStateActivity SetStateInitialPowerOn;

        private EventDrivenActivity OnOpswareRegister;

        private StateInitializationActivity StartOpswareRegister;

        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity OpswareRegister;
            
    }
}
#pragma warning restore 1591
