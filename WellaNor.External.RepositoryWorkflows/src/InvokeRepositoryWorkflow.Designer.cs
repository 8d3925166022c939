using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace WellaNor.External.RepositoryWorkflows
{
    partial class InvokeRepositoryWorkflow
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind finalStateBind = new ActivityBind();
            CodeCondition hasFinalStateCondition = new CodeCondition();

            this.setChangeStateErrorToFinished = new SetStateActivity();
            this.LogErrorChangeState = new CodeActivity();
            this.setMasterWorkflowToFinalState = new WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity();
            this.setCompleteErrorToChangeState = new SetStateActivity();
            this.LogErrorComplete = new CodeActivity();
            this.setFailedErrorToChangeState = new SetStateActivity();
            this.LogErrorFailed = new CodeActivity();
            this.setTimeoutToFailed = new SetStateActivity();
            this.LogTimeoutError = new CodeActivity();
            this.setStateToFailed = new SetStateActivity();
            this.LogErrorInitialize = new CodeActivity();
            this.faultHandlerChangeState = new FaultHandlerActivity();
            this.OnExitChangeState = new IfElseBranchActivity();
            this.faultHandlerComplete = new FaultHandlerActivity();
            this.faultHandlerFailed = new FaultHandlerActivity();
            this.faultHandlerTimeout = new FaultHandlerActivity();
            this.faultHandlerInitialize = new FaultHandlerActivity();
            this.faultHandlersChangeState = new FaultHandlersActivity();
            this.SetFinishedState = new SetStateActivity();
            this.ExitChangeState = new IfElseActivity();
            this.SetFinalState = new CodeActivity();
            this.faultHandlersComplete = new FaultHandlersActivity();
            this.setCompleteToChangeState = new SetStateActivity();
            this.OnSuccess = new CodeActivity();
            this.faultHandlersFailed = new FaultHandlersActivity();
            this.setFailedToChangeState = new SetStateActivity();
            this.OnFailed = new CodeActivity();
            this.faultHandlersTimeout = new FaultHandlersActivity();
            this.ThrowTimeoutError = new CodeActivity();
            this.workflowDelay = new DelayActivity();
            this.faultHandlersInitialize = new FaultHandlersActivity();
            this.LoadAndInsertWorkflow = new CodeActivity();
            this.OnChangeMasterWorkflow = new StateInitializationActivity();
            this.OnCompleteUpdate = new StateInitializationActivity();
            this.OnFailedUpdate = new StateInitializationActivity();
            this.OnWorkflowTimeout = new EventDrivenActivity();
            this.Initialise = new StateInitializationActivity();
            this.Finished = new StateActivity();
            this.ChangeMasterWorkflow = new StateActivity();
            this.Complete = new StateActivity();
            this.Failed = new StateActivity();
            this.InitializeWorkflow = new StateActivity();

            // setChangeStateErrorToFinished
            this.setChangeStateErrorToFinished.Name = "setChangeStateErrorToFinished";
            this.setChangeStateErrorToFinished.TargetStateName = "Finished";

            // LogErrorChangeState
            this.LogErrorChangeState.Name = "LogErrorChangeState";
            this.LogErrorChangeState.ExecuteCode += new EventHandler(this.LogErrorExecute);

            // setMasterWorkflowToFinalState
            finalStateBind.Name = "InvokeRepositoryWorkflow";
            finalStateBind.Path = "FinalState";
            this.setMasterWorkflowToFinalState.Name = "setMasterWorkflowToFinalState";
            this.setMasterWorkflowToFinalState.SetBinding(WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity.VMPSMasterWorkflowStateProperty, finalStateBind);

            // setCompleteErrorToChangeState
            this.setCompleteErrorToChangeState.Name = "setCompleteErrorToChangeState";
            this.setCompleteErrorToChangeState.TargetStateName = "ChangeMasterWorkflow";

            // LogErrorComplete
            this.LogErrorComplete.Name = "LogErrorComplete";
            this.LogErrorComplete.ExecuteCode += new EventHandler(this.LogErrorExecute);

            // setFailedErrorToChangeState
            this.setFailedErrorToChangeState.Name = "setFailedErrorToChangeState";
            this.setFailedErrorToChangeState.TargetStateName = "ChangeMasterWorkflow";

            // LogErrorFailed
            this.LogErrorFailed.Name = "LogErrorFailed";
            this.LogErrorFailed.ExecuteCode += new EventHandler(this.LogErrorExecute);

            // setTimeoutToFailed
            this.setTimeoutToFailed.Name = "setTimeoutToFailed";
            this.setTimeoutToFailed.TargetStateName = "Failed";

            // LogTimeoutError
            this.LogTimeoutError.Name = "LogTimeoutError";
            this.LogTimeoutError.ExecuteCode += new EventHandler(this.LogErrorExecute);

            // setStateToFailed
            this.setStateToFailed.Name = "setStateToFailed";
            this.setStateToFailed.TargetStateName = "Failed";

            // LogErrorInitialize
            this.LogErrorInitialize.Name = "LogErrorInitialize";
            this.LogErrorInitialize.ExecuteCode += new EventHandler(this.LogErrorExecute);

            // faultHandlerChangeState
            this.faultHandlerChangeState.Activities.Add(this.LogErrorChangeState);
            this.faultHandlerChangeState.Activities.Add(this.setChangeStateErrorToFinished);
            this.faultHandlerChangeState.FaultType = typeof(Exception);
            this.faultHandlerChangeState.Name = "faultHandlerChangeState";

            // OnExitChangeState
            this.OnExitChangeState.Activities.Add(this.setMasterWorkflowToFinalState);
            hasFinalStateCondition.Condition += new EventHandler<ConditionalEventArgs>(this.HasFinalStateExecute);
            this.OnExitChangeState.Condition = hasFinalStateCondition;
            this.OnExitChangeState.Name = "OnExitChangeState";

            // faultHandlerComplete
            this.faultHandlerComplete.Activities.Add(this.LogErrorComplete);
            this.faultHandlerComplete.Activities.Add(this.setCompleteErrorToChangeState);
            this.faultHandlerComplete.FaultType = typeof(Exception);
            this.faultHandlerComplete.Name = "faultHandlerComplete";

            // faultHandlerFailed
            this.faultHandlerFailed.Activities.Add(this.LogErrorFailed);
            this.faultHandlerFailed.Activities.Add(this.setFailedErrorToChangeState);
            this.faultHandlerFailed.FaultType = typeof(Exception);
            this.faultHandlerFailed.Name = "faultHandlerFailed";

            // faultHandlerTimeout
            this.faultHandlerTimeout.Activities.Add(this.LogTimeoutError);
            this.faultHandlerTimeout.Activities.Add(this.setTimeoutToFailed);
            this.faultHandlerTimeout.FaultType = typeof(Exception);
            this.faultHandlerTimeout.Name = "faultHandlerTimeout";

            // faultHandlerInitialize
            this.faultHandlerInitialize.Activities.Add(this.LogErrorInitialize);
            this.faultHandlerInitialize.Activities.Add(this.setStateToFailed);
            this.faultHandlerInitialize.FaultType = typeof(Exception);
            this.faultHandlerInitialize.Name = "faultHandlerInitialize";

            // faultHandlersChangeState
            this.faultHandlersChangeState.Activities.Add(this.faultHandlerChangeState);
            this.faultHandlersChangeState.Name = "faultHandlersChangeState";

            // SetFinishedState
            this.SetFinishedState.Name = "SetFinishedState";
            this.SetFinishedState.TargetStateName = "Finished";

            // ExitChangeState
            this.ExitChangeState.Activities.Add(this.OnExitChangeState);
            this.ExitChangeState.Name = "ExitChangeState";

            // SetFinalState
            this.SetFinalState.Name = "SetFinalState";
            this.SetFinalState.ExecuteCode += new EventHandler(this.SetFinalStateExecute);

            // faultHandlersComplete
            this.faultHandlersComplete.Activities.Add(this.faultHandlerComplete);
            this.faultHandlersComplete.Name = "faultHandlersComplete";

            // setCompleteToChangeState
            this.setCompleteToChangeState.Name = "setCompleteToChangeState";
            this.setCompleteToChangeState.TargetStateName = "ChangeMasterWorkflow";

            // OnSuccess
            this.OnSuccess.Name = "OnSuccess";
            this.OnSuccess.ExecuteCode += new EventHandler(this.SetSuccessExecute);

            // faultHandlersFailed
            this.faultHandlersFailed.Activities.Add(this.faultHandlerFailed);
            this.faultHandlersFailed.Name = "faultHandlersFailed";

            // setFailedToChangeState
            this.setFailedToChangeState.Name = "setFailedToChangeState";
            this.setFailedToChangeState.TargetStateName = "ChangeMasterWorkflow";

            // OnFailed
            this.OnFailed.Name = "OnFailed";
            this.OnFailed.ExecuteCode += new EventHandler(this.SetFailureExecute);

            // faultHandlersTimeout
            this.faultHandlersTimeout.Activities.Add(this.faultHandlerTimeout);
            this.faultHandlersTimeout.Name = "faultHandlersTimeout";

            // ThrowTimeoutError
            this.ThrowTimeoutError.Name = "ThrowTimeoutError";
            this.ThrowTimeoutError.ExecuteCode += new EventHandler(this.ThrowTimeoutErrorExecute);

            // workflowDelay
            this.workflowDelay.Name = "workflowDelay";
            this.workflowDelay.TimeoutDuration = TimeSpan.Parse("00:00:00");
            this.workflowDelay.InitializeTimeoutDuration += new EventHandler(this.WorkflowTimeoutInitialise);

            // faultHandlersInitialize
            this.faultHandlersInitialize.Activities.Add(this.faultHandlerInitialize);
            this.faultHandlersInitialize.Name = "faultHandlersInitialize";

            // LoadAndInsertWorkflow
            this.LoadAndInsertWorkflow.Name = "LoadAndInsertWorkflow";
            this.LoadAndInsertWorkflow.ExecuteCode += new EventHandler(this.LoadAndInsertWorkflowToExecute);

            // OnChangeMasterWorkflow
            this.OnChangeMasterWorkflow.Activities.Add(this.SetFinalState);
            this.OnChangeMasterWorkflow.Activities.Add(this.ExitChangeState);
            this.OnChangeMasterWorkflow.Activities.Add(this.SetFinishedState);
            this.OnChangeMasterWorkflow.Activities.Add(this.faultHandlersChangeState);
            this.OnChangeMasterWorkflow.Name = "OnChangeMasterWorkflow";

            // OnCompleteUpdate
            this.OnCompleteUpdate.Activities.Add(this.OnSuccess);
            this.OnCompleteUpdate.Activities.Add(this.setCompleteToChangeState);
            this.OnCompleteUpdate.Activities.Add(this.faultHandlersComplete);
            this.OnCompleteUpdate.Name = "OnCompleteUpdate";

            // OnFailedUpdate
            this.OnFailedUpdate.Activities.Add(this.OnFailed);
            this.OnFailedUpdate.Activities.Add(this.setFailedToChangeState);
            this.OnFailedUpdate.Activities.Add(this.faultHandlersFailed);
            this.OnFailedUpdate.Name = "OnFailedUpdate";

            // OnWorkflowTimeout
            this.OnWorkflowTimeout.Activities.Add(this.workflowDelay);
            this.OnWorkflowTimeout.Activities.Add(this.ThrowTimeoutError);
            this.OnWorkflowTimeout.Activities.Add(this.faultHandlersTimeout);
            this.OnWorkflowTimeout.Name = "OnWorkflowTimeout";

            // Initialise
            this.Initialise.Activities.Add(this.LoadAndInsertWorkflow);
            this.Initialise.Activities.Add(this.faultHandlersInitialize);
            this.Initialise.Name = "Initialise";

            // Finished
            this.Finished.Name = "Finished";

            // ChangeMasterWorkflow
            this.ChangeMasterWorkflow.Activities.Add(this.OnChangeMasterWorkflow);
            this.ChangeMasterWorkflow.Name = "ChangeMasterWorkflow";

            // Complete
            this.Complete.Activities.Add(this.OnCompleteUpdate);
            this.Complete.Name = "Complete";

            // Failed
            this.Failed.Activities.Add(this.OnFailedUpdate);
            this.Failed.Name = "Failed";

            // InitializeWorkflow
            this.InitializeWorkflow.Activities.Add(this.Initialise);
            this.InitializeWorkflow.Activities.Add(this.OnWorkflowTimeout);
            this.InitializeWorkflow.Name = "InitializeWorkflow";

            // InvokeRepositoryWorkflow
            this.Activities.Add(this.InitializeWorkflow);
            this.Activities.Add(this.Failed);
            this.Activities.Add(this.Complete);
            this.Activities.Add(this.ChangeMasterWorkflow);
            this.Activities.Add(this.Finished);
            this.CompletedStateName = "Finished";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "InitializeWorkflow";
            this.Name = "InvokeRepositoryWorkflow";
            this.CanModifyActivities = false;
        }

        #endregion

        private SetStateActivity setChangeStateErrorToFinished;
        private CodeActivity LogErrorChangeState;
        private WellaNor.VMPS.ManagerWorkflowLibrary.SetVMPSMasterWorkflowStateActivity setMasterWorkflowToFinalState;
        private SetStateActivity setCompleteErrorToChangeState;
        private CodeActivity LogErrorComplete;
        private SetStateActivity setFailedErrorToChangeState;
        private CodeActivity LogErrorFailed;
        private SetStateActivity setTimeoutToFailed;
        private CodeActivity LogTimeoutError;
        private SetStateActivity setStateToFailed;
        private CodeActivity LogErrorInitialize;
        private FaultHandlerActivity faultHandlerChangeState;
        private IfElseBranchActivity OnExitChangeState;
        private FaultHandlerActivity faultHandlerComplete;
        private FaultHandlerActivity faultHandlerFailed;
        private FaultHandlerActivity faultHandlerTimeout;
        private FaultHandlerActivity faultHandlerInitialize;
        private FaultHandlersActivity faultHandlersChangeState;
        private SetStateActivity SetFinishedState;
        private IfElseActivity ExitChangeState;
        private CodeActivity SetFinalState;
        private FaultHandlersActivity faultHandlersComplete;
        private SetStateActivity setCompleteToChangeState;
        private CodeActivity OnSuccess;
        private FaultHandlersActivity faultHandlersFailed;
        private SetStateActivity setFailedToChangeState;
        private CodeActivity OnFailed;
        private FaultHandlersActivity faultHandlersTimeout;
        private CodeActivity ThrowTimeoutError;
        private DelayActivity workflowDelay;
        private FaultHandlersActivity faultHandlersInitialize;
        private CodeActivity LoadAndInsertWorkflow;
        private StateInitializationActivity OnChangeMasterWorkflow;
        private StateInitializationActivity OnCompleteUpdate;
        private StateInitializationActivity OnFailedUpdate;
        private EventDrivenActivity OnWorkflowTimeout;
        private StateInitializationActivity Initialise;
        private StateActivity Finished;
        private StateActivity ChangeMasterWorkflow;
        private StateActivity Complete;
        private StateActivity Failed;
        private StateActivity InitializeWorkflow;
    }
}
