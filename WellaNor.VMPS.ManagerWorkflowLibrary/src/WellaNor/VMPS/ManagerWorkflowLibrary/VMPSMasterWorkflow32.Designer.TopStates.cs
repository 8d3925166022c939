/*
 * Assembles the top level of a per-virtual-machine state machine: it fills each state and event
 * handler with its child activities, binds states to the workflow's VirtualMachine, and sets the
 * start, completion and dynamic-update rule.
 */
using System.Diagnostics;
using System.Workflow.ComponentModel;
using System.Workflow.Activities.Rules;
using System.Workflow.Activities;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Extensibility;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Service.Workflow.Activities;

namespace WellaNor.VMPS.ManagerWorkflowLibrary {
    public sealed partial class VMPSMasterWorkflow32 : VirtualMachineStateWorkflow, IPrimaryWorkflow {
        /// <summary>
        /// Ends by setting CanModifyActivities to false, which locks the activity tree against
        /// further edits.
        /// </summary>
        [DebuggerNonUserCode()]
        private void InitializeComponentPart5() {
            System.Workflow.ComponentModel.ActivityBind activitybind195 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind196 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind197 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind198 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind199 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind200 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind201 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind202 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind203 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind204 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind205 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference13 = new System.Workflow.Activities.Rules.RuleConditionReference();
            // 
            // FinalizeMachine
            // 
            this.FinalizeMachine.PreventSubsequentActivities = false;
            this.FinalizeMachine.UserEvent = true;
            activitybind195.Name = "VMPSMasterWorkflow32";
            activitybind195.Path = "VirtualMachine";
            this.FinalizeMachine.SetBinding(CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind195)));
            // 
            // RegisterMachine
            // 
            this.RegisterMachine.Activities.Add(this.StartRegisteringMachine);
            this.RegisterMachine.Activities.Add(this.onRegisterComplete);
            this.RegisterMachine.Activities.Add(this.RegisterTimeout);
            this.RegisterMachine.Activities.Add(this.postRegisterMachine);
            this.RegisterMachine.Name = "RegisterMachine";
            activitybind196.Name = "VMPSMasterWorkflow32";
            activitybind196.Path = "VirtualMachine";
            this.RegisterMachine.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind196)));
            // 
            // BuildingMachine
            // 
            this.BuildingMachine.Activities.Add(this.StartCreatingMachine);
            this.BuildingMachine.Activities.Add(this.postBuildingMachine);
            this.BuildingMachine.Name = "BuildingMachine";
            activitybind197.Name = "VMPSMasterWorkflow32";
            activitybind197.Path = "VirtualMachine";
            this.BuildingMachine.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind197)));
            // 
            // WaitingToBuild
            // 
            this.WaitingToBuild.Activities.Add(this.preWaitingToBuild);
            this.WaitingToBuild.Activities.Add(this.postWaitingToBuild);
            this.WaitingToBuild.Name = "WaitingToBuild";
            activitybind198.Name = "VMPSMasterWorkflow32";
            activitybind198.Path = "VirtualMachine";
            this.WaitingToBuild.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind198)));
            // 
            // OnVmCustomEvent
            // 
            this.OnVmCustomEvent.Activities.Add(this.VmCustomEvent);
            this.OnVmCustomEvent.Name = "OnVmCustomEvent";
            // 
            // approvalOrRejectionDone
            // 
            this.approvalOrRejectionDone.Activities.Add(this.OnApprovalDone);
            this.approvalOrRejectionDone.Activities.Add(this.logAwaitingApprovalCodeActivity);
            this.approvalOrRejectionDone.Activities.Add(this.CheckApprovalStatus);
            this.approvalOrRejectionDone.Name = "approvalOrRejectionDone";
            // 
            // OnUpdateMissingFlag
            // 
            this.OnUpdateMissingFlag.Activities.Add(this.UpdateMissingFlag);
            this.OnUpdateMissingFlag.Name = "OnUpdateMissingFlag";
            // 
            // __jumpingActivity
            // 
            this.__jumpingActivity.Activities.Add(this.__handleExtEvent);
            this.__jumpingActivity.Activities.Add(this.faultHandlersActivity13);
            this.__jumpingActivity.Description = "The event driven activity that allows the switching of states in the parent state" +
                " machine workflow";
            this.__jumpingActivity.Name = "__jumpingActivity";
            // 
            // AwaitingApproval
            // 
            this.AwaitingApproval.Activities.Add(this.preAwaitingApproval);
            this.AwaitingApproval.Activities.Add(this.postAwaitingApproval);
            this.AwaitingApproval.Name = "AwaitingApproval";
            activitybind199.Name = "VMPSMasterWorkflow32";
            activitybind199.Path = "VirtualMachine";
            this.AwaitingApproval.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind199)));
            // 
            // DeactivateMachine
            // 
            this.DeactivateMachine.Activities.Add(this.OnDeactivateMachine);
            this.DeactivateMachine.Activities.Add(this.postDeactivateMachine);
            this.DeactivateMachine.Description = "Fork to appropriate state when machine is being deactivated";
            this.DeactivateMachine.Name = "DeactivateMachine";
            activitybind200.Name = "VMPSMasterWorkflow32";
            activitybind200.Path = "VirtualMachine";
            this.DeactivateMachine.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind200)));
            // 
            // UnprovisionMachine
            // 
            this.UnprovisionMachine.Activities.Add(this.OnUnprovisionMachine);
            this.UnprovisionMachine.Activities.Add(this.postUnprovisionMachine);
            this.UnprovisionMachine.Description = "Fork to ether explicitly unprovision machine or dispose machine right away.";
            this.UnprovisionMachine.Name = "UnprovisionMachine";
            activitybind201.Name = "VMPSMasterWorkflow32";
            activitybind201.Path = "VirtualMachine";
            this.UnprovisionMachine.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind201)));
            // 
            // OnWorkflowUpgradeComplete
            // 
            this.OnWorkflowUpgradeComplete.Activities.Add(this.WorkflowUpgradeComplete);
            this.OnWorkflowUpgradeComplete.Activities.Add(this.ResetWorkflowUpgradeFlag);
            this.OnWorkflowUpgradeComplete.Name = "OnWorkflowUpgradeComplete";
            // 
            // MachineActivated
            // 
            this.MachineActivated.Activities.Add(this.OnMachineActivated);
            this.MachineActivated.Activities.Add(this.postMachineActivated);
            this.MachineActivated.Name = "MachineActivated";
            activitybind202.Name = "VMPSMasterWorkflow32";
            activitybind202.Path = "VirtualMachine";
            this.MachineActivated.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind202)));
            // 
            // onBuildFailure
            // 
            this.onBuildFailure.Activities.Add(this.BuildFailureEvent);
            this.onBuildFailure.Activities.Add(this.RemoveWorkflowMapping2);
            this.onBuildFailure.Activities.Add(this.EmailFailedToProvision);
            this.onBuildFailure.Activities.Add(this.setStateActivityDisposingOnBuildFailure);
            this.onBuildFailure.Activities.Add(this.faultHandlersActivity7);
            this.onBuildFailure.Name = "onBuildFailure";
            // 
            // OnBuildSuccess
            // 
            this.OnBuildSuccess.Activities.Add(this.BuildSuccess);
            this.OnBuildSuccess.Activities.Add(this.RemoveWorkflowMapping);
            this.OnBuildSuccess.Activities.Add(this.ifElseActivityEnsureBuildSuccessStateTransitionOnceOnly);
            this.OnBuildSuccess.Activities.Add(this.faultHandlersActivity4);
            this.OnBuildSuccess.Name = "OnBuildSuccess";
            // 
            // MachineProvisioned
            // 
            this.MachineProvisioned.Activities.Add(this.onProvisioned);
            this.MachineProvisioned.Activities.Add(this.postMachineProvisioned);
            this.MachineProvisioned.Name = "MachineProvisioned";
            activitybind203.Name = "VMPSMasterWorkflow32";
            activitybind203.Path = "VirtualMachine";
            this.MachineProvisioned.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind203)));
            // 
            // Leased
            // 
            this.Leased.Activities.Add(this.OnChangeLease);
            this.Leased.Activities.Add(this.Active);
            this.Leased.Activities.Add(this.OnVdiUnregisterUserEvent);
            this.Leased.Activities.Add(this.OnVdiRegisterUserEvent);
            this.Leased.Activities.Add(this.OnUpdateDescription);
            this.Leased.Activities.Add(this.OnUpdateOwner);
            this.Leased.Name = "Leased";
            // 
            // Finalized
            // 
            this.Finalized.Name = "Finalized";
            this.Finalized.VirtualMachine = null;
            // 
            // Requested
            // 
            this.Requested.Activities.Add(this.OnProvisionMachine);
            this.Requested.Activities.Add(this.preRequested);
            this.Requested.Activities.Add(this.postRequested);
            this.Requested.Name = "Requested";
            activitybind204.Name = "VMPSMasterWorkflow32";
            activitybind204.Path = "VirtualMachine";
            this.Requested.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind204)));
            // 
            // Disposing
            // 
            this.Disposing.Activities.Add(this.StartDisposing);
            this.Disposing.Activities.Add(this.OnDisposeComplete);
            this.Disposing.Activities.Add(this.OnDisposeTimeout);
            this.Disposing.Activities.Add(this.postDisposing);
            this.Disposing.Name = "Disposing";
            activitybind205.Name = "VMPSMasterWorkflow32";
            activitybind205.Path = "VirtualMachine";
            this.Disposing.SetBinding(VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind205)));
            // 
            // OnFinalizeMachine
            // 
            this.OnFinalizeMachine.Activities.Add(this.FinalizeMachine);
            this.OnFinalizeMachine.Activities.Add(this.RemoveMappingOnFinalize);
            this.OnFinalizeMachine.Activities.Add(this.changeInitatorFlagInVM);
            this.OnFinalizeMachine.Activities.Add(this.SetDeactivateMachineStateOnFinalize);
            this.OnFinalizeMachine.Name = "OnFinalizeMachine";
            // 
            // Provisioning
            // 
            this.Provisioning.Activities.Add(this.BuildingMachine);
            this.Provisioning.Activities.Add(this.RegisterMachine);
            this.Provisioning.Name = "Provisioning";
            // 
            // VMPSMasterWorkflow32
            // 
            this.Activities.Add(this.Provisioning);
            this.Activities.Add(this.OnFinalizeMachine);
            this.Activities.Add(this.Disposing);
            this.Activities.Add(this.Requested);
            this.Activities.Add(this.Finalized);
            this.Activities.Add(this.Leased);
            this.Activities.Add(this.MachineProvisioned);
            this.Activities.Add(this.OnBuildSuccess);
            this.Activities.Add(this.onBuildFailure);
            this.Activities.Add(this.MachineActivated);
            this.Activities.Add(this.OnWorkflowUpgradeComplete);
            this.Activities.Add(this.UnprovisionMachine);
            this.Activities.Add(this.DeactivateMachine);
            this.Activities.Add(this.AwaitingApproval);
            this.Activities.Add(this.__jumpingActivity);
            this.Activities.Add(this.OnUpdateMissingFlag);
            this.Activities.Add(this.approvalOrRejectionDone);
            this.Activities.Add(this.OnVmCustomEvent);
            this.Activities.Add(this.WaitingToBuild);
            this.CompletedStateName = "Finalized";
            this.Description = "The state machine workflow for a single virtual machine";
            ruleconditionreference13.ConditionName = "CanBeUpdatedDynamically";
            this.DynamicUpdateCondition = ruleconditionreference13;
            this.InitialStateName = "Requested";
            this.IsOwnerGroupManager = false;
            this.Name = "VMPSMasterWorkflow32";
            this.VirtualMachine = null;
            this.SetValue(System.Workflow.ComponentModel.WorkflowChanges.ConditionProperty, ruleconditionreference13);
            this.CanModifyActivities = false;

        }
    }
}
