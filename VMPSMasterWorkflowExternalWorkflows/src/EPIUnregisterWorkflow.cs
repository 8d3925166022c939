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
    
    
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\Builds\71\VRM\Burma-Yangon-release-build\Source\src\legacy\managerService\VMPSMasterWorkflowExternalWorkflows\EPIUnregisterWorkflow.xoml", "988EE7D44FB7B09BE87B9CE26974E963")]
    public class EPIUnregisterWorkflow : VMPSMasterWorkflowSequentialSubWorkflow
    {
        
        private System.Workflow.Activities.CodeActivity LogEpiUnregisterFailure;
        
        private ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity EpiUnregisterTaskSendAndReceiveComplete;
        
        private EmailActivity SendEmailEpiUnregister;
        
        private System.Workflow.ComponentModel.FaultHandlerActivity HandleAllEpiUnregisterFailures;
        
        private System.Workflow.Activities.IfElseBranchActivity ElseEpiUnregisterNotEnabled;
        
        private System.Workflow.Activities.IfElseBranchActivity IfEpiUnregisterEnabled;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity EpiUnregisterFailureHandlers;
        
        private System.Workflow.Activities.IfElseActivity IfElseEpiUnregisterEnabled;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Workflow.ComponentModel.Compiler", "3.0.0.0")]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            this.LogEpiUnregisterFailure = new System.Workflow.Activities.CodeActivity();
            this.EpiUnregisterTaskSendAndReceiveComplete = new WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.SendEmailEpiUnregister = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.HandleAllEpiUnregisterFailures = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ElseEpiUnregisterNotEnabled = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfEpiUnregisterEnabled = new System.Workflow.Activities.IfElseBranchActivity();
            this.EpiUnregisterFailureHandlers = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.IfElseEpiUnregisterEnabled = new System.Workflow.Activities.IfElseActivity();
            // 
            // LogEpiUnregisterFailure
            // 
            this.LogEpiUnregisterFailure.Name = "LogEpiUnregisterFailure";
            this.LogEpiUnregisterFailure.ExecuteCode += new System.EventHandler(this.LogError);
            // 
            // EpiUnregisterTaskSendAndReceiveComplete
            // 
            this.EpiUnregisterTaskSendAndReceiveComplete.AgentNotAvailableTimeout = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.Description = "Execute send EpiUnregister Task and receive execution results";
            this.EpiUnregisterTaskSendAndReceiveComplete.Exception = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.ExecutionTimeout = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.Name = "EpiUnregisterTaskSendAndReceiveComplete";
            this.EpiUnregisterTaskSendAndReceiveComplete.RequestedResources = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.Task = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.TaskType = "EpiUnregister";
            this.EpiUnregisterTaskSendAndReceiveComplete.WorkItem = null;
            this.EpiUnregisterTaskSendAndReceiveComplete.WorkItemResponse = null;
            activitybind1.Name = "EPIUnregisterWorkflow";
            activitybind1.Path = "VirtualMachine";
            this.EpiUnregisterTaskSendAndReceiveComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            this.EpiUnregisterTaskSendAndReceiveComplete.BeforeTaskSubmitted += new System.EventHandler(this.EpiUnregisterTaskSendAndReceiveComplete_BeforeTaskSubmited);
            // 
            // SendEmailEpiUnregister
            // 
            this.SendEmailEpiUnregister.AttachLinks = false;
            this.SendEmailEpiUnregister.ConfigurationName = "EpiUnregister";
            this.SendEmailEpiUnregister.CustomMessage = null;
            this.SendEmailEpiUnregister.DisableManagerEmail = false;
            this.SendEmailEpiUnregister.ManagerSubjectCore = null;
            this.SendEmailEpiUnregister.ManagerTemplate = null;
            this.SendEmailEpiUnregister.Name = "SendEmailEpiUnregister";
            this.SendEmailEpiUnregister.Parameters = null;
            this.SendEmailEpiUnregister.SendForComponent = false;
            this.SendEmailEpiUnregister.SubjectCore = null;
            this.SendEmailEpiUnregister.Template = "EpiUnregister";
            this.SendEmailEpiUnregister.ToUserManager = null;
            activitybind2.Name = "EPIUnregisterWorkflow";
            activitybind2.Path = "FromUser";
            this.SendEmailEpiUnregister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            activitybind3.Name = "EPIUnregisterWorkflow";
            activitybind3.Path = "ToUser";
            this.SendEmailEpiUnregister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            activitybind4.Name = "EPIUnregisterWorkflow";
            activitybind4.Path = "VirtualMachine";
            this.SendEmailEpiUnregister.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            // 
            // HandleAllEpiUnregisterFailures
            // 
            this.HandleAllEpiUnregisterFailures.Activities.Add(this.LogEpiUnregisterFailure);
            this.HandleAllEpiUnregisterFailures.Description = "Ignore all EPI unregister errors";
            this.HandleAllEpiUnregisterFailures.FaultType = typeof(System.Exception);
            this.HandleAllEpiUnregisterFailures.Name = "HandleAllEpiUnregisterFailures";
            // 
            // ElseEpiUnregisterNotEnabled
            // 
            this.ElseEpiUnregisterNotEnabled.Description = "Execute this branch when EPI integration is not enabled";
            this.ElseEpiUnregisterNotEnabled.Name = "ElseEpiUnregisterNotEnabled";
            // 
            // IfEpiUnregisterEnabled
            // 
            this.IfEpiUnregisterEnabled.Activities.Add(this.SendEmailEpiUnregister);
            this.IfEpiUnregisterEnabled.Activities.Add(this.EpiUnregisterTaskSendAndReceiveComplete);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsEpiIntegrationEnabled);
            this.IfEpiUnregisterEnabled.Condition = codecondition1;
            this.IfEpiUnregisterEnabled.Description = "Check if EPI integration is enabled";
            this.IfEpiUnregisterEnabled.Name = "IfEpiUnregisterEnabled";
            // 
            // EpiUnregisterFailureHandlers
            // 
            this.EpiUnregisterFailureHandlers.Activities.Add(this.HandleAllEpiUnregisterFailures);
            this.EpiUnregisterFailureHandlers.Name = "EpiUnregisterFailureHandlers";
            // 
            // IfElseEpiUnregisterEnabled
            // 
            this.IfElseEpiUnregisterEnabled.Activities.Add(this.IfEpiUnregisterEnabled);
            this.IfElseEpiUnregisterEnabled.Activities.Add(this.ElseEpiUnregisterNotEnabled);
            this.IfElseEpiUnregisterEnabled.Name = "IfElseEpiUnregisterEnabled";
            // 
            // EPIUnregisterWorkflow
            // 
            this.Activities.Add(this.IfElseEpiUnregisterEnabled);
            this.Activities.Add(this.EpiUnregisterFailureHandlers);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "EPIUnregisterWorkflow";
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        private void EpiUnregisterTaskSendAndReceiveComplete_BeforeTaskSubmited(object sender, EventArgs e)
        {
            var activityEventSender = (ExecuteVirtualMachineWorkItemActivity)sender;
            activityEventSender.ExecutionTimeout = CommonSettings.Timeouts.EpiUnregisterTimeout;
        }

        private void IsEpiIntegrationEnabled(object sender, System.Workflow.Activities.ConditionalEventArgs e)
        {
            e.Result = !string.IsNullOrEmpty(VirtualMachine.Properties["VirtualMachine.EPI.Type"]);
        }

        private void LogError(object sender, EventArgs e)
        {
            Logs.WriteError(string.Format("Virtual Machine {0}: EpiUnregister failed.", VirtualMachine.Name));
        }

        public EPIUnregisterWorkflow()
        {
            InitializeComponent();
        }
    }
}
