namespace VMPSMasterWorkflowExternalWorkflows
{
    using System;
    using System.CodeDom;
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
    using WellaNor.VMPS.Common.Workflow;
    using WellaNor.VMPS.Common.Workflow.Activities;
    using WellaNor.VMPS.ManagerWorkflowLibrary;
    using WorkflowExtensions;
    using WellaNor.Common;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS.Configuration;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Workflow.Activities;
    
    
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\Builds\71\VRM\Burma-Yangon-release-build\Source\src\legacy\managerService\VMPSMasterWorkflowExternalWorkflows\VDIRegisterWorkflow.xoml", "ED338C3EE8804E97A9E7C5407202A193")]
    public class VDIRegisterWorkflow : VMPSMasterWorkflowSequentialSubWorkflow
    {
        
        private SetVMPSMasterWorkflowStateActivity SetVMPSMasterWorkflowStateUnprovisionMachine;
        
        private SetVMPSMasterWorkflowStateActivity SetVMPSMasterWorkflowStateFinalized;
        
        private System.Workflow.Activities.IfElseBranchActivity ElseCreationInProgress;
        
        private System.Workflow.Activities.IfElseBranchActivity ElseIfRegistrationInProgress;
        
        private System.Workflow.Activities.IfElseBranchActivity IfInvokedByUserEvent;
        
        private System.Workflow.Activities.IfElseActivity IfElseRegistrationInProgress;
        
        private System.Workflow.Activities.CodeActivity LogVdiRegisterFailure;
        
        private System.Workflow.ComponentModel.FaultHandlerActivity HandleAllVdiRegisterFailures;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity VdiRegisterFailureHandlers;
        
        private VirtualMachineVdiOperationActivity VdiRegisterActivity;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Workflow.ComponentModel.Compiler", "3.0.0.0")]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.CodeCondition codecondition2 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            this.SetVMPSMasterWorkflowStateUnprovisionMachine = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.SetVMPSMasterWorkflowStateFinalized = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.ElseCreationInProgress = new System.Workflow.Activities.IfElseBranchActivity();
            this.ElseIfRegistrationInProgress = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfInvokedByUserEvent = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfElseRegistrationInProgress = new System.Workflow.Activities.IfElseActivity();
            this.LogVdiRegisterFailure = new System.Workflow.Activities.CodeActivity();
            this.HandleAllVdiRegisterFailures = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.VdiRegisterFailureHandlers = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.VdiRegisterActivity = new WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity();
            // 
            // SetVMPSMasterWorkflowStateUnprovisionMachine
            // 
            this.SetVMPSMasterWorkflowStateUnprovisionMachine.Description = "Sets the state of the master worklow to UnprovisionMachine";
            this.SetVMPSMasterWorkflowStateUnprovisionMachine.Name = "SetVMPSMasterWorkflowStateUnprovisionMachine";
            this.SetVMPSMasterWorkflowStateUnprovisionMachine.VMPSMasterWorkflowState = "UnprovisionMachine";
            // 
            // SetVMPSMasterWorkflowStateFinalized
            // 
            this.SetVMPSMasterWorkflowStateFinalized.Description = "Sets the state of the master workflow to Finalized";
            this.SetVMPSMasterWorkflowStateFinalized.Name = "SetVMPSMasterWorkflowStateFinalized";
            this.SetVMPSMasterWorkflowStateFinalized.VMPSMasterWorkflowState = "Finalized";
            // 
            // ElseCreationInProgress
            // 
            this.ElseCreationInProgress.Activities.Add(this.SetVMPSMasterWorkflowStateUnprovisionMachine);
            this.ElseCreationInProgress.Description = "Execute this branch if VM is not being registered with VRM";
            this.ElseCreationInProgress.Name = "ElseCreationInProgress";
            // 
            // ElseIfRegistrationInProgress
            // 
            this.ElseIfRegistrationInProgress.Activities.Add(this.SetVMPSMasterWorkflowStateFinalized);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsRegistration);
            this.ElseIfRegistrationInProgress.Condition = codecondition1;
            this.ElseIfRegistrationInProgress.Description = "Check if VM is being registered with VRM";
            this.ElseIfRegistrationInProgress.Name = "ElseIfRegistrationInProgress";
            // 
            // IfInvokedByUserEvent
            // 
            codecondition2.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsInvokedByUserEvent);
            this.IfInvokedByUserEvent.Condition = codecondition2;
            this.IfInvokedByUserEvent.Description = "If this workflow was invoked by user event no explicit state transition needed";
            this.IfInvokedByUserEvent.Name = "IfInvokedByUserEvent";
            // 
            // IfElseRegistrationInProgress
            // 
            this.IfElseRegistrationInProgress.Activities.Add(this.IfInvokedByUserEvent);
            this.IfElseRegistrationInProgress.Activities.Add(this.ElseIfRegistrationInProgress);
            this.IfElseRegistrationInProgress.Activities.Add(this.ElseCreationInProgress);
            this.IfElseRegistrationInProgress.Name = "IfElseRegistrationInProgress";
            // 
            // LogVdiRegisterFailure
            // 
            this.LogVdiRegisterFailure.Name = "LogVdiRegisterFailure";
            this.LogVdiRegisterFailure.ExecuteCode += new System.EventHandler(this.LogError);
            // 
            // HandleAllVdiRegisterFailures
            // 
            this.HandleAllVdiRegisterFailures.Activities.Add(this.LogVdiRegisterFailure);
            this.HandleAllVdiRegisterFailures.Activities.Add(this.IfElseRegistrationInProgress);
            this.HandleAllVdiRegisterFailures.Description = "Catch all errors";
            this.HandleAllVdiRegisterFailures.FaultType = typeof(System.Exception);
            this.HandleAllVdiRegisterFailures.Name = "HandleAllVdiRegisterFailures";
            // 
            // VdiRegisterFailureHandlers
            // 
            this.VdiRegisterFailureHandlers.Activities.Add(this.HandleAllVdiRegisterFailures);
            this.VdiRegisterFailureHandlers.Name = "VdiRegisterFailureHandlers";
            // 
            // VdiRegisterActivity
            // 
            this.VdiRegisterActivity.Description = "Perform VDI activity specified in VdiTaskTypeChoice";
            this.VdiRegisterActivity.Name = "VdiRegisterActivity";
            activitybind1.Name = "VDIRegisterWorkflow";
            activitybind1.Path = "FromUser";
            this.VdiRegisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            this.VdiRegisterActivity.VdiTaskTypeChoice = WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.VdiTaskType.VdiRegister;
            activitybind2.Name = "VDIRegisterWorkflow";
            activitybind2.Path = "ToUser";
            this.VdiRegisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            activitybind3.Name = "VDIRegisterWorkflow";
            activitybind3.Path = "VirtualMachine";
            this.VdiRegisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            activitybind4.Name = "VDIRegisterWorkflow";
            activitybind4.Path = "IsUserDrivenEvent";
            this.VdiRegisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.EnableLogVdiNotEnabledMessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            // 
            // VDIRegisterWorkflow
            // 
            this.Activities.Add(this.VdiRegisterActivity);
            this.Activities.Add(this.VdiRegisterFailureHandlers);
            this.Data = null;
            this.MasterWFStateCriteria = "";
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "VDIRegisterWorkflow";
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }
        
        private void LogError(object sender, EventArgs e)
        {
            Logs.WriteError(string.Format("Virtual Machine {0}: VdiRegister failed.", VirtualMachine.Name));
        }
        
        public VDIRegisterWorkflow()
        {
            InitializeComponent();
        }
    }
}
