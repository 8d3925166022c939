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
    using WellaNor.VMPS.Configuration;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Workflow.Activities;
    
    
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\Builds\71\VRM\Burma-Yangon-release-build\Source\src\legacy\managerService\VMPSMasterWorkflowExternalWorkflows\ExecuteScriptWorkflow.xoml", "394AF475C43F5AC152F1E8DF6CB17E85")]
    public class ExecuteScriptWorkflow : VMPSMasterWorkflowSequentialSubWorkflow
    {
        
        private SetMasterWorkflowErrorStateActivity setMasterWorkflowErrorStateActivity1;
        
        private System.Workflow.Activities.IfElseBranchActivity ifDoNotIgnoreTargetStateNames;
        
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        
        private System.Workflow.ComponentModel.FaultHandlerActivity ErrorHandler;
        
        private System.Workflow.ComponentModel.FaultHandlersActivity HandleError;
        
        private PowerShellOperationActivity powerShellOperationActivity1;
        
        public static System.Workflow.ComponentModel.DependencyProperty ServerPropertyKeyNameProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ServerPropertyKeyName", typeof(string), typeof(ExecuteScriptWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty ScriptNameProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ScriptName", typeof(string), typeof(ExecuteScriptWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty ScriptTypeProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ScriptType", typeof(string), typeof(ExecuteScriptWorkflow));
        
        public static System.Workflow.ComponentModel.DependencyProperty CreationFailureTargetStateNameProperty = System.Workflow.ComponentModel.DependencyProperty.Register("CreationFailureTargetStateName", typeof(string), typeof(ExecuteScriptWorkflow));
        
        public bool IgnoreTargetStateNames
        {
            get;
            set;
        }
        
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public string ServerPropertyKeyName
        {
            get
            {
                return ((string)(base.GetValue(ExecuteScriptWorkflow.ServerPropertyKeyNameProperty)));
            }
            set
            {
                base.SetValue(ExecuteScriptWorkflow.ServerPropertyKeyNameProperty, value);
            }
        }
        
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public string ScriptName
        {
            get
            {
                return ((string)(base.GetValue(ExecuteScriptWorkflow.ScriptNameProperty)));
            }
            set
            {
                base.SetValue(ExecuteScriptWorkflow.ScriptNameProperty, value);
            }
        }
        
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public string ScriptType
        {
            get
            {
                return ((string)(base.GetValue(ExecuteScriptWorkflow.ScriptTypeProperty)));
            }
            set
            {
                base.SetValue(ExecuteScriptWorkflow.ScriptTypeProperty, value);
            }
        }
        
        [System.ComponentModel.Category("Misc")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public string CreationFailureTargetStateName
        {
            get
            {
                return ((string)(base.GetValue(ExecuteScriptWorkflow.CreationFailureTargetStateNameProperty)));
            }
            set
            {
                base.SetValue(ExecuteScriptWorkflow.CreationFailureTargetStateNameProperty, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Workflow.ComponentModel.Compiler", "3.0.0.0")]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind7 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind8 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            this.setMasterWorkflowErrorStateActivity1 = new WellaNor.VMPS.ManagerWorkflowLibrary.SetMasterWorkflowErrorStateActivity();
            this.ifDoNotIgnoreTargetStateNames = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.ErrorHandler = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.HandleError = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.powerShellOperationActivity1 = new WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity();
            // 
            // setMasterWorkflowErrorStateActivity1
            // 
            this.setMasterWorkflowErrorStateActivity1.IsUserDrivenEvent = new System.Nullable<bool>(false);
            this.setMasterWorkflowErrorStateActivity1.Name = "setMasterWorkflowErrorStateActivity1";
            activitybind1.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind1.Path = "CreationFailureTargetStateName";
            this.setMasterWorkflowErrorStateActivity1.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetMasterWorkflowErrorStateActivity.ErrorStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            activitybind2.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind2.Path = "VirtualMachine";
            this.setMasterWorkflowErrorStateActivity1.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetMasterWorkflowErrorStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            // 
            // ifDoNotIgnoreTargetStateNames
            // 
            this.ifDoNotIgnoreTargetStateNames.Activities.Add(this.setMasterWorkflowErrorStateActivity1);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.DoNotIgnoreTargetStateNames);
            this.ifDoNotIgnoreTargetStateNames.Condition = codecondition1;
            this.ifDoNotIgnoreTargetStateNames.Name = "ifDoNotIgnoreTargetStateNames";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifDoNotIgnoreTargetStateNames);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // ErrorHandler
            // 
            this.ErrorHandler.Activities.Add(this.ifElseActivity1);
            this.ErrorHandler.FaultType = typeof(System.Exception);
            this.ErrorHandler.Name = "ErrorHandler";
            // 
            // HandleError
            // 
            this.HandleError.Activities.Add(this.ErrorHandler);
            this.HandleError.Name = "HandleError";
            // 
            // powerShellOperationActivity1
            // 
            this.powerShellOperationActivity1.Description = "Check configuration, send email and perform a specific PowerShell integration tas" +
                "k";
            this.powerShellOperationActivity1.EnabledPropertyKeyName = null;
            this.powerShellOperationActivity1.EnableLogPowerShellNotEnabledMessage = new System.Nullable<bool>(false);
            this.powerShellOperationActivity1.Name = "powerShellOperationActivity1";
            activitybind3.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind3.Path = "ScriptName";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.TaskTypeProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            activitybind4.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind4.Path = "FromUser";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            activitybind5.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind5.Path = "ServerPropertyKeyName";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.ServerPropertyKeyNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
            activitybind6.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind6.Path = "ScriptType";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.PowerShellTypeProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind6)));
            activitybind7.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind7.Path = "ToUser";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind7)));
            activitybind8.Name = "VMPSMasterWorkflowSubWorkflow";
            activitybind8.Path = "VirtualMachine";
            this.powerShellOperationActivity1.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.PowerShellOperationActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind8)));
            // 
            // ExecuteScriptWorkflow
            // 
            this.Activities.Add(this.powerShellOperationActivity1);
            this.Activities.Add(this.HandleError);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "VMPSMasterWorkflowSubWorkflow";
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }
        
        private void DoNotIgnoreTargetStateNames(object sender, System.Workflow.Activities.ConditionalEventArgs e)
        {
            e.Result = !IgnoreTargetStateNames;
        }
        
        public ExecuteScriptWorkflow()
        {
            InitializeComponent();
        }
    }
}
