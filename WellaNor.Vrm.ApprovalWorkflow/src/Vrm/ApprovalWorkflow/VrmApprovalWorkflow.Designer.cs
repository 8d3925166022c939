namespace WellaNor.Vrm.ApprovalWorkflow
{
    partial class VrmApprovalWorkflow
    {
        #region Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.setVMMasterWFToRejected = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.setVMMasterWFApproved = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.ifElseBranchRejected = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchApproved = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlersActivity4 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseRejected = new System.Workflow.Activities.IfElseActivity();
            this.EmailOwner_Rejected = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.faultHandlersActivity5 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ifElseApproved = new System.Workflow.Activities.IfElseActivity();
            this.EmailOwner_Approved = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.faultHandlersActivity6 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ReceiveApproval = new System.Workflow.Activities.HandleExternalEventActivity();
            this.EmailApprover = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.InitializeNewApproval = new System.Workflow.Activities.CodeActivity();
            this.faultHandlersActivity2 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.Rejected = new System.Workflow.Activities.IfElseBranchActivity();
            this.Approved = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlersActivity1 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.ExecuteActivitiesOnAwaitingState = new System.Workflow.Activities.SequenceActivity();
            this.codeHandleFault = new System.Workflow.Activities.CodeActivity();
            this.SetVMMasterWFApprovedStateOnApprovalDisabled = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.saveApprovalResult = new System.Workflow.Activities.CodeActivity();
            this.EmailResultToUser = new System.Workflow.Activities.IfElseActivity();
            this.AwaitingAllApprovalsToComplete = new System.Workflow.Activities.WhileActivity();
            this.faultHandlerActivity1 = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.ElseIfApprovedStateSet = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfApprovalEnabled = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlersActivity3 = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.Finally = new System.Workflow.Activities.CodeActivity();
            this.CheckApprovalEnabled = new System.Workflow.Activities.IfElseActivity();
            this.SetupApprovalEnvironment = new System.Workflow.Activities.CodeActivity();
            // 
            // setVMMasterWFToRejected
            // 
            this.setVMMasterWFToRejected.Description = "Sets the state of the VM master workflow to the rejected state";
            this.setVMMasterWFToRejected.Name = "setVMMasterWFToRejected";
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind1.Name = "VrmApprovalWorkflow";
            activitybind1.Path = "RejectedState";
            this.setVMMasterWFToRejected.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity.VMPSMasterWorkflowStateProperty, activitybind1);
            // 
            // setVMMasterWFApproved
            // 
            this.setVMMasterWFApproved.Description = "Sets the state of the VM master workflow to the approved state";
            this.setVMMasterWFApproved.Name = "setVMMasterWFApproved";
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind2.Name = "VrmApprovalWorkflow";
            activitybind2.Path = "ApprovedState";
            this.setVMMasterWFApproved.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity.VMPSMasterWorkflowStateProperty, activitybind2);
            // 
            // ifElseBranchRejected
            // 
            this.ifElseBranchRejected.Activities.Add(this.setVMMasterWFToRejected);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference1.ConditionName = "IsRejectedStateSet";
            this.ifElseBranchRejected.Condition = ruleconditionreference1;
            this.ifElseBranchRejected.Name = "ifElseBranchRejected";
            // 
            // ifElseBranchApproved
            // 
            this.ifElseBranchApproved.Activities.Add(this.setVMMasterWFApproved);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference2.ConditionName = "IsApprovedStateSet";
            this.ifElseBranchApproved.Condition = ruleconditionreference2;
            this.ifElseBranchApproved.Name = "ifElseBranchApproved";
            // 
            // faultHandlersActivity4
            // 
            this.faultHandlersActivity4.Name = "faultHandlersActivity4";
            // 
            // ifElseRejected
            // 
            this.ifElseRejected.Activities.Add(this.ifElseBranchRejected);
            this.ifElseRejected.Name = "ifElseRejected";
            // 
            // EmailOwner_Rejected
            // 
            this.EmailOwner_Rejected.AttachLinks = false;
            this.EmailOwner_Rejected.ConfigurationName = "RequestRejected";
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind3.Name = "VrmApprovalWorkflow";
            activitybind3.Path = "EmailCustomMessage";
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind4.Name = "VrmApprovalWorkflow";
            activitybind4.Path = "ServiceConfig.fromAddress";
            this.EmailOwner_Rejected.ManagerSubjectCore = null;
            this.EmailOwner_Rejected.ManagerTemplate = null;
            this.EmailOwner_Rejected.Name = "EmailOwner_Rejected";
            System.Workflow.ComponentModel.ActivityBind activitybind5 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind5.Name = "VrmApprovalWorkflow";
            activitybind5.Path = "RequestEmailParameters";
            this.EmailOwner_Rejected.SendForComponent = false;
            this.EmailOwner_Rejected.SubjectCore = "approval status notification: rejected";
            this.EmailOwner_Rejected.Template = "RequestRejected";
            System.Workflow.ComponentModel.ActivityBind activitybind6 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind6.Name = "VrmApprovalWorkflow";
            activitybind6.Path = "VirtualMachine.Owner";
            this.EmailOwner_Rejected.ToUserManager = null;
            System.Workflow.ComponentModel.ActivityBind activitybind7 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind7.Name = "VrmApprovalWorkflow";
            activitybind7.Path = "VirtualMachine";
            this.EmailOwner_Rejected.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            this.EmailOwner_Rejected.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ParametersProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind5)));
            this.EmailOwner_Rejected.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind6)));
            this.EmailOwner_Rejected.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind7)));
            this.EmailOwner_Rejected.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.CustomMessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            // 
            // faultHandlersActivity5
            // 
            this.faultHandlersActivity5.Name = "faultHandlersActivity5";
            // 
            // ifElseApproved
            // 
            this.ifElseApproved.Activities.Add(this.ifElseBranchApproved);
            this.ifElseApproved.Name = "ifElseApproved";
            // 
            // EmailOwner_Approved
            // 
            this.EmailOwner_Approved.AttachLinks = false;
            this.EmailOwner_Approved.ConfigurationName = "RequestApproved";
            System.Workflow.ComponentModel.ActivityBind activitybind8 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind8.Name = "VrmApprovalWorkflow";
            activitybind8.Path = "EmailCustomMessage";
            System.Workflow.ComponentModel.ActivityBind activitybind9 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind9.Name = "VrmApprovalWorkflow";
            activitybind9.Path = "ServiceConfig.fromAddress";
            this.EmailOwner_Approved.ManagerSubjectCore = null;
            this.EmailOwner_Approved.ManagerTemplate = null;
            this.EmailOwner_Approved.Name = "EmailOwner_Approved";
            System.Workflow.ComponentModel.ActivityBind activitybind10 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind10.Name = "VrmApprovalWorkflow";
            activitybind10.Path = "RequestEmailParameters";
            this.EmailOwner_Approved.SendForComponent = false;
            this.EmailOwner_Approved.SubjectCore = "approval status notification: approved";
            this.EmailOwner_Approved.Template = "RequestApproved";
            System.Workflow.ComponentModel.ActivityBind activitybind11 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind11.Name = "VrmApprovalWorkflow";
            activitybind11.Path = "VirtualMachine.Owner";
            this.EmailOwner_Approved.ToUserManager = null;
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind12.Name = "VrmApprovalWorkflow";
            activitybind12.Path = "VirtualMachine";
            this.EmailOwner_Approved.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind9)));
            this.EmailOwner_Approved.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ParametersProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind10)));
            this.EmailOwner_Approved.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind11)));
            this.EmailOwner_Approved.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
            this.EmailOwner_Approved.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.CustomMessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind8)));
            // 
            // faultHandlersActivity6
            // 
            this.faultHandlersActivity6.Name = "faultHandlersActivity6";
            // 
            // ReceiveApproval
            // 
            this.ReceiveApproval.EventName = "UpdateApprovalStatus";
            this.ReceiveApproval.InterfaceType = typeof(IApprovalExchangeService);
            this.ReceiveApproval.Name = "ReceiveApproval";
            this.ReceiveApproval.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.CheckApprovalStateFromEventArgs);
            // 
            // EmailApprover
            // 
            this.EmailApprover.AttachLinks = false;
            this.EmailApprover.ConfigurationName = "ApprovalRequired";
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind13.Name = "VrmApprovalWorkflow";
            activitybind13.Path = "ApprovalUri";
            System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind14.Name = "VrmApprovalWorkflow";
            activitybind14.Path = "ServiceConfig.fromAddress";
            this.EmailApprover.ManagerSubjectCore = null;
            this.EmailApprover.ManagerTemplate = null;
            this.EmailApprover.Name = "EmailApprover";
            System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind15.Name = "VrmApprovalWorkflow";
            activitybind15.Path = "RequestEmailParameters";
            this.EmailApprover.SendForComponent = true;
            this.EmailApprover.SubjectCore = "Approval Request";
            this.EmailApprover.Template = "ApprovalRequired";
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind16.Name = "VrmApprovalWorkflow";
            activitybind16.Path = "ToEmailAddress";
            this.EmailApprover.ToUserManager = null;
            System.Workflow.ComponentModel.ActivityBind activitybind17 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind17.Name = "VrmApprovalWorkflow";
            activitybind17.Path = "VirtualMachine";
            this.EmailApprover.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
            this.EmailApprover.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ParametersProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
            this.EmailApprover.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            this.EmailApprover.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind17)));
            this.EmailApprover.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.CustomMessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
            // 
            // InitializeNewApproval
            // 
            this.InitializeNewApproval.Name = "InitializeNewApproval";
            this.InitializeNewApproval.ExecuteCode += new System.EventHandler(this.InitializeNewApproval_Execute);
            // 
            // faultHandlersActivity2
            // 
            this.faultHandlersActivity2.Name = "faultHandlersActivity2";
            // 
            // Rejected
            // 
            this.Rejected.Activities.Add(this.EmailOwner_Rejected);
            this.Rejected.Activities.Add(this.ifElseRejected);
            this.Rejected.Activities.Add(this.faultHandlersActivity4);
            this.Rejected.Name = "Rejected";
            // 
            // Approved
            // 
            this.Approved.Activities.Add(this.EmailOwner_Approved);
            this.Approved.Activities.Add(this.ifElseApproved);
            this.Approved.Activities.Add(this.faultHandlersActivity5);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference3.ConditionName = "IsApproved";
            this.Approved.Condition = ruleconditionreference3;
            this.Approved.Name = "Approved";
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
            // 
            // ExecuteActivitiesOnAwaitingState
            // 
            this.ExecuteActivitiesOnAwaitingState.Activities.Add(this.InitializeNewApproval);
            this.ExecuteActivitiesOnAwaitingState.Activities.Add(this.EmailApprover);
            this.ExecuteActivitiesOnAwaitingState.Activities.Add(this.ReceiveApproval);
            this.ExecuteActivitiesOnAwaitingState.Activities.Add(this.faultHandlersActivity6);
            this.ExecuteActivitiesOnAwaitingState.Name = "ExecuteActivitiesOnAwaitingState";
            // 
            // codeHandleFault
            // 
            this.codeHandleFault.Name = "codeHandleFault";
            this.codeHandleFault.ExecuteCode += new System.EventHandler(this.HandleFaultExecute);
            // 
            // SetVMMasterWFApprovedStateOnApprovalDisabled
            // 
            this.SetVMMasterWFApprovedStateOnApprovalDisabled.Description = "Sets the state of the VM master workflow to the approved state since approval is " +
                "disabled";
            this.SetVMMasterWFApprovedStateOnApprovalDisabled.Name = "SetVMMasterWFApprovedStateOnApprovalDisabled";
            System.Workflow.ComponentModel.ActivityBind activitybind18 = new System.Workflow.ComponentModel.ActivityBind();
            activitybind18.Name = "VrmApprovalWorkflow";
            activitybind18.Path = "ApprovedState";
            this.SetVMMasterWFApprovedStateOnApprovalDisabled.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity.VMPSMasterWorkflowStateProperty, activitybind18);
            // 
            // saveApprovalResult
            // 
            this.saveApprovalResult.Name = "saveApprovalResult";
            this.saveApprovalResult.ExecuteCode += new System.EventHandler(this.SaveApprovalResultExecute);
            // 
            // EmailResultToUser
            // 
            this.EmailResultToUser.Activities.Add(this.Approved);
            this.EmailResultToUser.Activities.Add(this.Rejected);
            this.EmailResultToUser.Activities.Add(this.faultHandlersActivity2);
            this.EmailResultToUser.Name = "EmailResultToUser";
            // 
            // AwaitingAllApprovalsToComplete
            // 
            this.AwaitingAllApprovalsToComplete.Activities.Add(this.ExecuteActivitiesOnAwaitingState);
            this.AwaitingAllApprovalsToComplete.Activities.Add(this.faultHandlersActivity1);
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.BreakApprovalLoop);
            this.AwaitingAllApprovalsToComplete.Condition = codecondition1;
            this.AwaitingAllApprovalsToComplete.Name = "AwaitingAllApprovalsToComplete";
            // 
            // faultHandlerActivity1
            // 
            this.faultHandlerActivity1.Activities.Add(this.codeHandleFault);
            this.faultHandlerActivity1.FaultType = typeof(System.Exception);
            this.faultHandlerActivity1.Name = "faultHandlerActivity1";
            // 
            // ElseIfApprovedStateSet
            // 
            this.ElseIfApprovedStateSet.Activities.Add(this.SetVMMasterWFApprovedStateOnApprovalDisabled);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference4 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference4.ConditionName = "IsApprovedStateSet";
            this.ElseIfApprovedStateSet.Condition = ruleconditionreference4;
            this.ElseIfApprovedStateSet.Description = "If ApprovedState is set execute this to set master workflow to given state";
            this.ElseIfApprovedStateSet.Name = "ElseIfApprovedStateSet";
            // 
            // IfApprovalEnabled
            // 
            this.IfApprovalEnabled.Activities.Add(this.AwaitingAllApprovalsToComplete);
            this.IfApprovalEnabled.Activities.Add(this.EmailResultToUser);
            this.IfApprovalEnabled.Activities.Add(this.saveApprovalResult);
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference5 = new System.Workflow.Activities.Rules.RuleConditionReference();
            ruleconditionreference5.ConditionName = "ShouldApprove";
            this.IfApprovalEnabled.Condition = ruleconditionreference5;
            this.IfApprovalEnabled.Name = "IfApprovalEnabled";
            // 
            // faultHandlersActivity3
            // 
            this.faultHandlersActivity3.Activities.Add(this.faultHandlerActivity1);
            this.faultHandlersActivity3.Name = "faultHandlersActivity3";
            // 
            // Finally
            // 
            this.Finally.Description = "Perform final steps before the workflow ends";
            this.Finally.Name = "Finally";
            this.Finally.ExecuteCode += new System.EventHandler(this.Finally_Execute);
            // 
            // CheckApprovalEnabled
            // 
            this.CheckApprovalEnabled.Activities.Add(this.IfApprovalEnabled);
            this.CheckApprovalEnabled.Activities.Add(this.ElseIfApprovedStateSet);
            this.CheckApprovalEnabled.Name = "CheckApprovalEnabled";
            // 
            // SetupApprovalEnvironment
            // 
            this.SetupApprovalEnvironment.Name = "SetupApprovalEnvironment";
            this.SetupApprovalEnvironment.ExecuteCode += new System.EventHandler(this.StartWorkflow_Execute);
            // 
            // VrmApprovalWorkflow
            // 
            this.Activities.Add(this.SetupApprovalEnvironment);
            this.Activities.Add(this.CheckApprovalEnabled);
            this.Activities.Add(this.Finally);
            this.Activities.Add(this.faultHandlersActivity3);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "VrmApprovalWorkflow";
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

        }

        #endregion

        private WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity setVMMasterWFApproved;
        private System.Workflow.Activities.CodeActivity saveApprovalResult;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerActivity1;
        private System.Workflow.Activities.CodeActivity codeHandleFault;
        private System.Workflow.Activities.IfElseBranchActivity ElseIfApprovedStateSet;
        private WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity SetVMMasterWFApprovedStateOnApprovalDisabled;
        private System.Workflow.Activities.IfElseBranchActivity IfApprovalEnabled;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity6;
        private System.Workflow.Activities.IfElseActivity CheckApprovalEnabled;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity4;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchRejected;
        private System.Workflow.Activities.IfElseActivity ifElseRejected;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchApproved;
        private System.Workflow.Activities.IfElseActivity ifElseApproved;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity5;
        private WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity setVMMasterWFToRejected;
        private WellaNor.VMPS.Workflow.Activities.EmailActivity EmailOwner_Approved;
        private WellaNor.VMPS.Workflow.Activities.EmailActivity EmailOwner_Rejected;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity3;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity2;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersActivity1;
        private WellaNor.VMPS.Workflow.Activities.EmailActivity EmailApprover;
        private System.Workflow.Activities.CodeActivity InitializeNewApproval;
        private System.Workflow.Activities.HandleExternalEventActivity ReceiveApproval;
        private System.Workflow.Activities.IfElseBranchActivity Rejected;
        private System.Workflow.Activities.IfElseBranchActivity Approved;
        private System.Workflow.Activities.SequenceActivity ExecuteActivitiesOnAwaitingState;
        private System.Workflow.Activities.CodeActivity Finally;
        private System.Workflow.Activities.IfElseActivity EmailResultToUser;
        private System.Workflow.Activities.WhileActivity AwaitingAllApprovalsToComplete;
        private System.Workflow.Activities.CodeActivity SetupApprovalEnvironment;

    }
}
