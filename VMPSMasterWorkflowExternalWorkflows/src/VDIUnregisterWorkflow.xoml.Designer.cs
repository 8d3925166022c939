namespace VMPSMasterWorkflowExternalWorkflows
{
    using WellaNor.VMPS.Common.Workflow.Activities;

    partial class VDIUnregisterWorkflow
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind;
            System.Workflow.ComponentModel.ActivityBind activitybind2;
            System.Workflow.ComponentModel.ActivityBind activitybind3;
            System.Workflow.ComponentModel.ActivityBind activitybind4;
            this.LogVdiUnregisterFailure = new System.Workflow.Activities.CodeActivity();
            this.HandleAllVdiUnregisterFailures = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.VdiUnregisterFailureHandlers = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.VdiUnregisterActivity = new WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity();
            // 
            // LogVdiUnregisterFailure
            // 
            this.LogVdiUnregisterFailure.Name = "LogVdiUnregisterFailure";
            this.LogVdiUnregisterFailure.ExecuteCode += new System.EventHandler(this.LogError);
            // 
            // HandleAllVdiUnregisterFailures
            // 
            this.HandleAllVdiUnregisterFailures.Activities.Add(this.LogVdiUnregisterFailure);
            this.HandleAllVdiUnregisterFailures.Description = "Ignore all VDI unregister failures";
            this.HandleAllVdiUnregisterFailures.FaultType = typeof(System.Exception);
            this.HandleAllVdiUnregisterFailures.Name = "HandleAllVdiUnregisterFailures";
            // 
            // VdiUnregisterFailureHandlers
            // 
            this.VdiUnregisterFailureHandlers.Activities.Add(this.HandleAllVdiUnregisterFailures);
            this.VdiUnregisterFailureHandlers.Name = "VdiUnregisterFailureHandlers";
            // 
            // VdiUnregisterActivity
            // 
            activitybind = new System.Workflow.ComponentModel.ActivityBind();
            activitybind.Name = "VDIUnregisterWorkflow";
            activitybind.Path = "FromUser";
            activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind2.Name = "VDIUnregisterWorkflow";
            activitybind2.Path = "ToUser";
            activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind3.Name = "VDIUnregisterWorkflow";
            activitybind3.Path = "VirtualMachine";
            activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind4.Name = "VDIUnregisterWorkflow";
            activitybind4.Path = "IsUserDrivenEvent";
            this.VdiUnregisterActivity.Description = "Perform VDI activity specified in VdiTaskTypeChoice";
            this.VdiUnregisterActivity.Name = "VdiUnregisterActivity";
            this.VdiUnregisterActivity.VdiTaskTypeChoice = WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.VdiTaskType.VdiUnregister;
            this.VdiUnregisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind)));
            this.VdiUnregisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            this.VdiUnregisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            this.VdiUnregisterActivity.SetBinding(WellaNor.VMPS.Common.Workflow.Activities.VirtualMachineVdiOperationActivity.EnableLogVdiNotEnabledMessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            // 
            // VDIUnregisterWorkflow
            // 
            this.Activities.Add(this.VdiUnregisterActivity);
            this.Activities.Add(this.VdiUnregisterFailureHandlers);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "VDIUnregisterWorkflow";
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        #endregion

        private System.Workflow.Activities.CodeActivity LogVdiUnregisterFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity HandleAllVdiUnregisterFailures;
        private System.Workflow.ComponentModel.FaultHandlersActivity VdiUnregisterFailureHandlers;
        private VirtualMachineVdiOperationActivity VdiUnregisterActivity;


    }
}
