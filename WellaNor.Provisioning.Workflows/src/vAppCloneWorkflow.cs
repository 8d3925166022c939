using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;

using WellaNor.Common.Enums;
using WellaNor.Common.WorkItems;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.Provisioning.Workflows
{
	public sealed class vAppCloneWorkflow : ProvisioningStateWorkflow
    {
        #region Constants
        public const string OwnerKey = "{Owner}";
        #endregion

        #region Designer generated code (seriously auto generated)

        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendInformationToUser;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity sendBuildComplete;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        private System.Workflow.Activities.SetStateActivity setStateToCloneMachine;
        private System.Workflow.Activities.IfElseBranchActivity IfParent;
        private System.Workflow.Activities.IfElseBranchActivity IfComponent;
        private System.Workflow.Activities.SetStateActivity setStateActivity3;
        private System.Workflow.Activities.DelayActivity delayActivity2;
        private System.Workflow.Activities.IfElseActivity ifElseActivity2;
        private System.Workflow.Activities.EventDrivenActivity OnWaitingForMasterTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnWaitingForMaster;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity WaitingForMaster;
        private System.Workflow.Activities.EventDrivenActivity OnMasterProvisioned;
        private WellaNor.VMPS.Workflow.Activities.NamedEventActivity MasterProvisioned;
        private System.Workflow.Activities.SetStateActivity SetStateToClone;
        private System.Workflow.Activities.SetStateActivity setStateActivity2;
        private WellaNor.VMPS.Workflow.Activities.NamedEventActivity FailProvisioning;
        private System.Workflow.Activities.EventDrivenActivity OnFailProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCloneVM;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private System.Workflow.Activities.SetStateActivity PowerOnFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity PowerOnFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeTimeoutFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeMachineFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity FinalizeFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity FinalizeTimeoutFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity FinalizeFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeOSFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeOSTimeoutFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeOSFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CustomizeOSBuildComplete;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCustomizeOS;
        private System.Workflow.Activities.SetStateActivity CloneFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CloneTimeoutFailureFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity CloneMachineFailedProvisioning;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnfailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOnTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerPowerOn;
        private System.Workflow.ComponentModel.FaultHandlerActivity FaultHandlerCustomizeFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCustomizeTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCustomizeMachine;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerFinalizeFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerFinalizeTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerFinalize;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCustomizeOSFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCustomizeOSTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCustomizeOS;
        private System.Workflow.Activities.IfElseBranchActivity BuildCompleteBranch;
        private System.Workflow.Activities.IfElseBranchActivity IsUseGuestAgent;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCloneFailure;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCloneTimeout;
        private System.Workflow.ComponentModel.FaultHandlerActivity faultHandlerCloneMachine;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFailedProvisioning;
        private System.Workflow.Activities.SetStateActivity FailedProvisioningFinished;
        private WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity setBuildStatusToFailure;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnfailure;
        private System.Workflow.Activities.SetStateActivity PowerOnCustomizeOS;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveInitialPowerOnComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOnTimeout;
        private System.Workflow.Activities.SetStateActivity PowerOnTimeoutFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendPowerOnTimeoutToUser;
        private System.Workflow.Activities.DelayActivity DelayInitialPowerOn;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersPowerOn;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendPowerOn;
        private System.Workflow.ComponentModel.FaultHandlersActivity FaultHandlersCustomizeFailure;
        private System.Workflow.Activities.SetStateActivity SetStateInitialPowerOn;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCustomizeMachineComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCustomizeTimeout;
        private System.Workflow.Activities.SetStateActivity SetStateCustomizeMachineTimeoutBuildComplete;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendCustomizeTimeoutToUser;
        private System.Workflow.Activities.DelayActivity DelayCustomizeMachine;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCustomizeMachine;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendCustomizeMachine;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFinalizeFailure;
        private System.Workflow.Activities.SetStateActivity FinalizeBuildComplete;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveFinalizeResponse;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFinalizeTimeout;
        private System.Workflow.Activities.SetStateActivity FinalizeTimeoutFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendFinalizeTimeoutToUser;
        private System.Workflow.Activities.DelayActivity DelayFinalize;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersFinalize;
        private WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity SendFinalize;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCustomizeOSFailure;
        private System.Workflow.Activities.SetStateActivity CustomizeOSPrepareInstallSoftware;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCustomizeOSComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCustomizeOSTimeout;
        private System.Workflow.Activities.SetStateActivity CustomizeOSTimeoutFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendCustomizeOSTimeoutToUser;
        private System.Workflow.Activities.DelayActivity DelayCustomizeGuestOS;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCustomizeOS;
        private System.Workflow.Activities.IfElseActivity CheckUseGuestAgent;
        private System.Workflow.Activities.DelayActivity WaitForCustomization;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersBuildComplete;
        private System.Workflow.Activities.SetStateActivity BuildCompleteFinished;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCloneFailure;
        private System.Workflow.Activities.SetStateActivity SetStateCustomizeMachine;
        private WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity ReceiveCloneVMComplete;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCloneTimeout;
        private System.Workflow.Activities.SetStateActivity CloneTimeoutFailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendCloneTimeoutToUser;
        private System.Workflow.Activities.DelayActivity DelayCloneVM;
        private System.Workflow.ComponentModel.FaultHandlersActivity faultHandlersCloneMachine;
        private System.Workflow.Activities.StateInitializationActivity OnFailedProvisioning;
        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnComplete;
        private System.Workflow.Activities.EventDrivenActivity OnInitialPowerOnTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnInitialPowerOn;
        private System.Workflow.Activities.EventDrivenActivity OnCustomizeMachineComplete;
        private System.Workflow.Activities.EventDrivenActivity OnCustomizeMachineTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnCustomizeMachine;
        private System.Workflow.Activities.EventDrivenActivity OnFinalizeComplete;
        private System.Workflow.Activities.EventDrivenActivity OnFinalizeTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnFinalize;
        private System.Workflow.Activities.EventDrivenActivity OnCustomizeOSComplete;
        private System.Workflow.Activities.EventDrivenActivity OnCustomizeOSTimeout;
        private System.Workflow.Activities.EventDrivenActivity OnCustomizeOS;
        private System.Workflow.Activities.StateInitializationActivity OnBuildComplete;
        private System.Workflow.Activities.EventDrivenActivity OnCloneMachineComplete;
        private System.Workflow.Activities.EventDrivenActivity OnCloneMachineTimeout;
        private System.Workflow.Activities.StateInitializationActivity OnCloneMachine;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FailedProvisioning;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity InitialPowerOn;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CustomizeMachine;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity FinalizeProvisioning;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CustomizeOS;
        private System.Workflow.Activities.StateActivity Finished;
        private System.Workflow.Activities.StateActivity BuildComplete;
        private WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity CloneMachine;

        [System.CodeDom.Compiler.GeneratedCode("", "")]
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind12 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind13 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.ComponentModel.ActivityBind activitybind14 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind15 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind16 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind17 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind18 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind19 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind20 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind22 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind23 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind24 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind25 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind26 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind27 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind28 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind29 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind30 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind31 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind32 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind33 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind34 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind35 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind36 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind37 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind38 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind39 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind40 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind41 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind42 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind43 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind44 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind45 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind46 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind47 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind48 = new System.Workflow.ComponentModel.ActivityBind();
            this.setStateToCloneMachine = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnTimeoutFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.PowerOnFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeTimeoutFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeMachineFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.FinalizeFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.FinalizeTimeoutFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.FinalizeFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeOSFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeOSTimeoutFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeOSFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CustomizeOSBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.SendCustomizeOS = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.sendBuildComplete = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.CloneFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CloneTimeoutFailureFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.CloneMachineFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.IfParent = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfComponent = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlerPowerOnfailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerPowerOn = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.FaultHandlerCustomizeFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCustomizeTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCustomizeMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerFinalizeFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerFinalizeTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerFinalize = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCustomizeOSFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCustomizeOSTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCustomizeOS = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.BuildCompleteBranch = new System.Workflow.Activities.IfElseBranchActivity();
            this.IsUseGuestAgent = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.faultHandlerCloneFailure = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCloneTimeout = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.faultHandlerCloneMachine = new System.Workflow.ComponentModel.FaultHandlerActivity();
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
            this.delayActivity2 = new System.Workflow.Activities.DelayActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.faultHandlersFailedProvisioning = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FailedProvisioningFinished = new System.Workflow.Activities.SetStateActivity();
            this.setBuildStatusToFailure = new WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity();
            this.faultHandlersPowerOnfailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.PowerOnCustomizeOS = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveInitialPowerOnComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersPowerOnTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.PowerOnTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendPowerOnTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayInitialPowerOn = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersPowerOn = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendPowerOn = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.FaultHandlersCustomizeFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateInitialPowerOn = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCustomizeMachineComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCustomizeTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateCustomizeMachineTimeoutBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.SendCustomizeTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayCustomizeMachine = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCustomizeMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendCustomizeMachine = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.faultHandlersFinalizeFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FinalizeBuildComplete = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveFinalizeResponse = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersFinalizeTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.FinalizeTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendFinalizeTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayFinalize = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersFinalize = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendFinalize = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.faultHandlersCustomizeOSFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CustomizeOSPrepareInstallSoftware = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCustomizeOSComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCustomizeOSTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CustomizeOSTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendCustomizeOSTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayCustomizeGuestOS = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCustomizeOS = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CheckUseGuestAgent = new System.Workflow.Activities.IfElseActivity();
            this.WaitForCustomization = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersBuildComplete = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.BuildCompleteFinished = new System.Workflow.Activities.SetStateActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.faultHandlersCloneFailure = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SetStateCustomizeMachine = new System.Workflow.Activities.SetStateActivity();
            this.ReceiveCloneVMComplete = new WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity();
            this.faultHandlersCloneTimeout = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.CloneTimeoutFailedProvisioning = new System.Workflow.Activities.SetStateActivity();
            this.SendCloneTimeoutToUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.DelayCloneVM = new System.Workflow.Activities.DelayActivity();
            this.faultHandlersCloneMachine = new System.Workflow.ComponentModel.FaultHandlersActivity();
            this.SendCloneVM = new WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity();
            this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity();
            this.FailProvisioning = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.SetStateToClone = new System.Workflow.Activities.SetStateActivity();
            this.MasterProvisioned = new WellaNor.VMPS.Workflow.Activities.NamedEventActivity();
            this.OnWaitingForMasterTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnWaitingForMaster = new System.Workflow.Activities.StateInitializationActivity();
            this.OnFailedProvisioning = new System.Workflow.Activities.StateInitializationActivity();
            this.OnInitialPowerOnComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOnTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnInitialPowerOn = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCustomizeMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCustomizeMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCustomizeMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.OnFinalizeComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnFinalizeTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnFinalize = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCustomizeOSComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCustomizeOSTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCustomizeOS = new System.Workflow.Activities.EventDrivenActivity();
            this.OnBuildComplete = new System.Workflow.Activities.StateInitializationActivity();
            this.OnCloneMachineComplete = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCloneMachineTimeout = new System.Workflow.Activities.EventDrivenActivity();
            this.OnCloneMachine = new System.Workflow.Activities.StateInitializationActivity();
            this.OnFailProvisioning = new System.Workflow.Activities.EventDrivenActivity();
            this.OnMasterProvisioned = new System.Workflow.Activities.EventDrivenActivity();
            this.WaitingForMaster = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.FailedProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.InitialPowerOn = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CustomizeMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.FinalizeProvisioning = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.CustomizeOS = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            this.Finished = new System.Workflow.Activities.StateActivity();
            this.BuildComplete = new System.Workflow.Activities.StateActivity();
            this.CloneMachine = new WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity();
            // 
            // setStateToCloneMachine
            // 
            this.setStateToCloneMachine.Name = "setStateToCloneMachine";
            this.setStateToCloneMachine.TargetStateName = "CloneMachine";
            // 
            // PowerOnFailureFailedProvisioning
            // 
            this.PowerOnFailureFailedProvisioning.Name = "PowerOnFailureFailedProvisioning";
            this.PowerOnFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // PowerOnTimeoutFailureFailedProvisioning
            // 
            this.PowerOnTimeoutFailureFailedProvisioning.Name = "PowerOnTimeoutFailureFailedProvisioning";
            this.PowerOnTimeoutFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // PowerOnFailedProvisioning
            // 
            this.PowerOnFailedProvisioning.Name = "PowerOnFailedProvisioning";
            this.PowerOnFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeFailureFailedProvisioning
            // 
            this.CustomizeFailureFailedProvisioning.Name = "CustomizeFailureFailedProvisioning";
            this.CustomizeFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeTimeoutFailureFailedProvisioning
            // 
            this.CustomizeTimeoutFailureFailedProvisioning.Name = "CustomizeTimeoutFailureFailedProvisioning";
            this.CustomizeTimeoutFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeMachineFailedProvisioning
            // 
            this.CustomizeMachineFailedProvisioning.Name = "CustomizeMachineFailedProvisioning";
            this.CustomizeMachineFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // FinalizeFailureFailedProvisioning
            // 
            this.FinalizeFailureFailedProvisioning.Name = "FinalizeFailureFailedProvisioning";
            this.FinalizeFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // FinalizeTimeoutFailureFailedProvisioning
            // 
            this.FinalizeTimeoutFailureFailedProvisioning.Name = "FinalizeTimeoutFailureFailedProvisioning";
            this.FinalizeTimeoutFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // FinalizeFailedProvisioning
            // 
            this.FinalizeFailedProvisioning.Name = "FinalizeFailedProvisioning";
            this.FinalizeFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeOSFailureFailedProvisioning
            // 
            this.CustomizeOSFailureFailedProvisioning.Name = "CustomizeOSFailureFailedProvisioning";
            this.CustomizeOSFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeOSTimeoutFailureFailedProvisioning
            // 
            this.CustomizeOSTimeoutFailureFailedProvisioning.Name = "CustomizeOSTimeoutFailureFailedProvisioning";
            this.CustomizeOSTimeoutFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeOSFailedProvisioning
            // 
            this.CustomizeOSFailedProvisioning.Name = "CustomizeOSFailedProvisioning";
            this.CustomizeOSFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CustomizeOSBuildComplete
            // 
            this.CustomizeOSBuildComplete.Name = "CustomizeOSBuildComplete";
            this.CustomizeOSBuildComplete.TargetStateName = "BuildComplete";
            // 
            // SendCustomizeOS
            // 
            this.SendCustomizeOS.Name = "SendCustomizeOS";
            this.SendCustomizeOS.TaskType = "CustomizeOS";
            this.SendCustomizeOS.UseProxyAgent = false;
            activitybind12.Name = "vAppCloneWorkflow";
            activitybind12.Path = "VirtualMachine";
            this.SendCustomizeOS.WorkflowName = null;
            this.SendCustomizeOS.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind12)));
            // 
            // sendBuildComplete
            // 
            this.sendBuildComplete.Name = "sendBuildComplete";
            this.sendBuildComplete.TaskType = "BuildComplete";
            this.sendBuildComplete.UseProxyAgent = true;
            activitybind13.Name = "vAppCloneWorkflow";
            activitybind13.Path = "VirtualMachine";
            this.sendBuildComplete.WorkflowName = "";
            this.sendBuildComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind13)));
            // 
            // CloneFailureFailedProvisioning
            // 
            this.CloneFailureFailedProvisioning.Name = "CloneFailureFailedProvisioning";
            this.CloneFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CloneTimeoutFailureFailedProvisioning
            // 
            this.CloneTimeoutFailureFailedProvisioning.Name = "CloneTimeoutFailureFailedProvisioning";
            this.CloneTimeoutFailureFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // CloneMachineFailedProvisioning
            // 
            this.CloneMachineFailedProvisioning.Name = "CloneMachineFailedProvisioning";
            this.CloneMachineFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // IfParent
            // 
            this.IfParent.Activities.Add(this.setStateToCloneMachine);
            ruleconditionreference1.ConditionName = "IsMasterVapp";
            this.IfParent.Condition = ruleconditionreference1;
            this.IfParent.Name = "IfParent";
            // 
            // IfComponent
            // 
            ruleconditionreference2.ConditionName = "IsComponent";
            this.IfComponent.Condition = ruleconditionreference2;
            this.IfComponent.Name = "IfComponent";
            // 
            // faultHandlerPowerOnfailure
            // 
            this.faultHandlerPowerOnfailure.Activities.Add(this.PowerOnFailureFailedProvisioning);
            this.faultHandlerPowerOnfailure.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOnfailure.Name = "faultHandlerPowerOnfailure";
            // 
            // faultHandlerPowerOnTimeout
            // 
            this.faultHandlerPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailureFailedProvisioning);
            this.faultHandlerPowerOnTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOnTimeout.Name = "faultHandlerPowerOnTimeout";
            // 
            // faultHandlerPowerOn
            // 
            this.faultHandlerPowerOn.Activities.Add(this.PowerOnFailedProvisioning);
            this.faultHandlerPowerOn.FaultType = typeof(System.Exception);
            this.faultHandlerPowerOn.Name = "faultHandlerPowerOn";
            // 
            // FaultHandlerCustomizeFailure
            // 
            this.FaultHandlerCustomizeFailure.Activities.Add(this.CustomizeFailureFailedProvisioning);
            this.FaultHandlerCustomizeFailure.FaultType = typeof(System.Exception);
            this.FaultHandlerCustomizeFailure.Name = "FaultHandlerCustomizeFailure";
            // 
            // faultHandlerCustomizeTimeout
            // 
            this.faultHandlerCustomizeTimeout.Activities.Add(this.CustomizeTimeoutFailureFailedProvisioning);
            this.faultHandlerCustomizeTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCustomizeTimeout.Name = "faultHandlerCustomizeTimeout";
            // 
            // faultHandlerCustomizeMachine
            // 
            this.faultHandlerCustomizeMachine.Activities.Add(this.CustomizeMachineFailedProvisioning);
            this.faultHandlerCustomizeMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCustomizeMachine.Name = "faultHandlerCustomizeMachine";
            // 
            // faultHandlerFinalizeFailure
            // 
            this.faultHandlerFinalizeFailure.Activities.Add(this.FinalizeFailureFailedProvisioning);
            this.faultHandlerFinalizeFailure.FaultType = typeof(System.Exception);
            this.faultHandlerFinalizeFailure.Name = "faultHandlerFinalizeFailure";
            // 
            // faultHandlerFinalizeTimeout
            // 
            this.faultHandlerFinalizeTimeout.Activities.Add(this.FinalizeTimeoutFailureFailedProvisioning);
            this.faultHandlerFinalizeTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerFinalizeTimeout.Name = "faultHandlerFinalizeTimeout";
            // 
            // faultHandlerFinalize
            // 
            this.faultHandlerFinalize.Activities.Add(this.FinalizeFailedProvisioning);
            this.faultHandlerFinalize.FaultType = typeof(System.Exception);
            this.faultHandlerFinalize.Name = "faultHandlerFinalize";
            // 
            // faultHandlerCustomizeOSFailure
            // 
            this.faultHandlerCustomizeOSFailure.Activities.Add(this.CustomizeOSFailureFailedProvisioning);
            this.faultHandlerCustomizeOSFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCustomizeOSFailure.Name = "faultHandlerCustomizeOSFailure";
            // 
            // faultHandlerCustomizeOSTimeout
            // 
            this.faultHandlerCustomizeOSTimeout.Activities.Add(this.CustomizeOSTimeoutFailureFailedProvisioning);
            this.faultHandlerCustomizeOSTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCustomizeOSTimeout.Name = "faultHandlerCustomizeOSTimeout";
            // 
            // faultHandlerCustomizeOS
            // 
            this.faultHandlerCustomizeOS.Activities.Add(this.CustomizeOSFailedProvisioning);
            this.faultHandlerCustomizeOS.FaultType = typeof(System.Exception);
            this.faultHandlerCustomizeOS.Name = "faultHandlerCustomizeOS";
            // 
            // BuildCompleteBranch
            // 
            this.BuildCompleteBranch.Activities.Add(this.CustomizeOSBuildComplete);
            this.BuildCompleteBranch.Description = "Go through this branch if Guest Agent is NOT to be used - skip al lthe way to th" +
    "e end of WF";
            this.BuildCompleteBranch.Name = "BuildCompleteBranch";
            // 
            // IsUseGuestAgent
            // 
            this.IsUseGuestAgent.Activities.Add(this.SendCustomizeOS);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.CheckIfUseGuestAgent);
            this.IsUseGuestAgent.Condition = codecondition1;
            this.IsUseGuestAgent.Description = "Go through this branch if Guest Agent is to be used";
            this.IsUseGuestAgent.Name = "IsUseGuestAgent";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.sendBuildComplete);
            ruleconditionreference3.ConditionName = "IsMasterVapp";
            this.ifElseBranchActivity1.Condition = ruleconditionreference3;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // faultHandlerCloneFailure
            // 
            this.faultHandlerCloneFailure.Activities.Add(this.CloneFailureFailedProvisioning);
            this.faultHandlerCloneFailure.FaultType = typeof(System.Exception);
            this.faultHandlerCloneFailure.Name = "faultHandlerCloneFailure";
            // 
            // faultHandlerCloneTimeout
            // 
            this.faultHandlerCloneTimeout.Activities.Add(this.CloneTimeoutFailureFailedProvisioning);
            this.faultHandlerCloneTimeout.FaultType = typeof(System.Exception);
            this.faultHandlerCloneTimeout.Name = "faultHandlerCloneTimeout";
            // 
            // faultHandlerCloneMachine
            // 
            this.faultHandlerCloneMachine.Activities.Add(this.CloneMachineFailedProvisioning);
            this.faultHandlerCloneMachine.FaultType = typeof(System.Exception);
            this.faultHandlerCloneMachine.Name = "faultHandlerCloneMachine";
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "FailedProvisioning";
            // 
            // delayActivity2
            // 
            this.delayActivity2.Name = "delayActivity2";
            this.delayActivity2.TimeoutDuration = System.TimeSpan.Parse("00:00:00");
            this.delayActivity2.InitializeTimeoutDuration += new System.EventHandler(this.DelayCloneMachineTimeout);
            // 
            // ifElseActivity2
            // 
            this.ifElseActivity2.Activities.Add(this.IfComponent);
            this.ifElseActivity2.Activities.Add(this.IfParent);
            this.ifElseActivity2.Name = "ifElseActivity2";
            // 
            // faultHandlersFailedProvisioning
            // 
            this.faultHandlersFailedProvisioning.Name = "faultHandlersFailedProvisioning";
            // 
            // FailedProvisioningFinished
            // 
            this.FailedProvisioningFinished.Name = "FailedProvisioningFinished";
            this.FailedProvisioningFinished.TargetStateName = "Finished";
            // 
            // setBuildStatusToFailure
            // 
            this.setBuildStatusToFailure.Name = "setBuildStatusToFailure";
            this.setBuildStatusToFailure.WorkflowBuildstatus = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Failure;
            activitybind16.Name = "vAppCloneWorkflow";
            activitybind16.Path = "BuildState";
            this.setBuildStatusToFailure.SetBinding(WellaNor.VMPS.Workflow.Activities.SetBuildStatusActivity.BuildStateProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind16)));
            // 
            // faultHandlersPowerOnfailure
            // 
            this.faultHandlersPowerOnfailure.Activities.Add(this.faultHandlerPowerOnfailure);
            this.faultHandlersPowerOnfailure.Name = "faultHandlersPowerOnfailure";
            // 
            // PowerOnCustomizeOS
            // 
            this.PowerOnCustomizeOS.Name = "PowerOnCustomizeOS";
            this.PowerOnCustomizeOS.TargetStateName = "CustomizeOS";
            // 
            // ReceiveInitialPowerOnComplete
            // 
            this.ReceiveInitialPowerOnComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveInitialPowerOnComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveInitialPowerOnComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveInitialPowerOnComplete.Name = "ReceiveInitialPowerOnComplete";
            activitybind17.Name = "vAppCloneWorkflow";
            activitybind17.Path = "VirtualMachine";
            this.ReceiveInitialPowerOnComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind17)));
            // 
            // faultHandlersPowerOnTimeout
            // 
            this.faultHandlersPowerOnTimeout.Activities.Add(this.faultHandlerPowerOnTimeout);
            this.faultHandlersPowerOnTimeout.Name = "faultHandlersPowerOnTimeout";
            // 
            // PowerOnTimeoutFailedProvisioning
            // 
            this.PowerOnTimeoutFailedProvisioning.Name = "PowerOnTimeoutFailedProvisioning";
            this.PowerOnTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendPowerOnTimeoutToUser
            // 
            this.SendPowerOnTimeoutToUser.Message = "Timeout initial power on machine";
            this.SendPowerOnTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendPowerOnTimeoutToUser.Name = "SendPowerOnTimeoutToUser";
            activitybind22.Name = "vAppCloneWorkflow";
            activitybind22.Path = "VirtualMachine.GroupID";
            activitybind23.Name = "vAppCloneWorkflow";
            activitybind23.Path = "VirtualMachine.Owner";
            activitybind24.Name = "vAppCloneWorkflow";
            activitybind24.Path = "VirtualMachine.Name";
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind22)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind24)));
            this.SendPowerOnTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind23)));
            // 
            // DelayInitialPowerOn
            // 
            this.DelayInitialPowerOn.Name = "DelayInitialPowerOn";
            this.DelayInitialPowerOn.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayInitialPowerOn.InitializeTimeoutDuration += new System.EventHandler(this.DelayInitialPowerOnTimeout);
            // 
            // faultHandlersPowerOn
            // 
            this.faultHandlersPowerOn.Activities.Add(this.faultHandlerPowerOn);
            this.faultHandlersPowerOn.Name = "faultHandlersPowerOn";
            // 
            // SendPowerOn
            // 
            this.SendPowerOn.Name = "SendPowerOn";
            this.SendPowerOn.TaskType = "PowerOn";
            this.SendPowerOn.UseProxyAgent = true;
            activitybind25.Name = "vAppCloneWorkflow";
            activitybind25.Path = "VirtualMachine";
            this.SendPowerOn.WorkflowName = "";
            this.SendPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind25)));
            // 
            // FaultHandlersCustomizeFailure
            // 
            this.FaultHandlersCustomizeFailure.Activities.Add(this.FaultHandlerCustomizeFailure);
            this.FaultHandlersCustomizeFailure.Name = "FaultHandlersCustomizeFailure";
            // 
            // SetStateInitialPowerOn
            // 
            this.SetStateInitialPowerOn.Name = "SetStateInitialPowerOn";
            this.SetStateInitialPowerOn.TargetStateName = "InitialPowerOn";
            // 
            // ReceiveCustomizeMachineComplete
            // 
            this.ReceiveCustomizeMachineComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCustomizeMachineComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCustomizeMachineComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCustomizeMachineComplete.Name = "ReceiveCustomizeMachineComplete";
            activitybind26.Name = "vAppCloneWorkflow";
            activitybind26.Path = "VirtualMachine";
            this.ReceiveCustomizeMachineComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind26)));
            // 
            // faultHandlersCustomizeTimeout
            // 
            this.faultHandlersCustomizeTimeout.Activities.Add(this.faultHandlerCustomizeTimeout);
            this.faultHandlersCustomizeTimeout.Name = "faultHandlersCustomizeTimeout";
            // 
            // SetStateCustomizeMachineTimeoutBuildComplete
            // 
            this.SetStateCustomizeMachineTimeoutBuildComplete.Name = "SetStateCustomizeMachineTimeoutBuildComplete";
            this.SetStateCustomizeMachineTimeoutBuildComplete.TargetStateName = "FailedProvisioning";
            // 
            // SendCustomizeTimeoutToUser
            // 
            this.SendCustomizeTimeoutToUser.Message = "Timeout customizing machine";
            this.SendCustomizeTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCustomizeTimeoutToUser.Name = "SendCustomizeTimeoutToUser";
            activitybind27.Name = "vAppCloneWorkflow";
            activitybind27.Path = "VirtualMachine.GroupID";
            activitybind28.Name = "vAppCloneWorkflow";
            activitybind28.Path = "VirtualMachine.Owner";
            activitybind29.Name = "vAppCloneWorkflow";
            activitybind29.Path = "VirtualMachine.Name";
            this.SendCustomizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind27)));
            this.SendCustomizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind29)));
            this.SendCustomizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind28)));
            // 
            // DelayCustomizeMachine
            // 
            this.DelayCustomizeMachine.Name = "DelayCustomizeMachine";
            this.DelayCustomizeMachine.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayCustomizeMachine.InitializeTimeoutDuration += new System.EventHandler(this.DelayCustomizeMachineTimeout);
            // 
            // faultHandlersCustomizeMachine
            // 
            this.faultHandlersCustomizeMachine.Activities.Add(this.faultHandlerCustomizeMachine);
            this.faultHandlersCustomizeMachine.Name = "faultHandlersCustomizeMachine";
            // 
            // SendCustomizeMachine
            // 
            this.SendCustomizeMachine.Name = "SendCustomizeMachine";
            this.SendCustomizeMachine.TaskType = "CustomizeVM";
            this.SendCustomizeMachine.UseProxyAgent = true;
            activitybind30.Name = "vAppCloneWorkflow";
            activitybind30.Path = "VirtualMachine";
            this.SendCustomizeMachine.WorkflowName = "";
            this.SendCustomizeMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind30)));
            // 
            // faultHandlersFinalizeFailure
            // 
            this.faultHandlersFinalizeFailure.Activities.Add(this.faultHandlerFinalizeFailure);
            this.faultHandlersFinalizeFailure.Name = "faultHandlersFinalizeFailure";
            // 
            // FinalizeBuildComplete
            // 
            this.FinalizeBuildComplete.Name = "FinalizeBuildComplete";
            this.FinalizeBuildComplete.TargetStateName = "BuildComplete";
            // 
            // ReceiveFinalizeResponse
            // 
            this.ReceiveFinalizeResponse.EventName = "ReceiveWorkItemResponse";
            this.ReceiveFinalizeResponse.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveFinalizeResponse.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveFinalizeResponse.Name = "ReceiveFinalizeResponse";
            activitybind31.Name = "vAppCloneWorkflow";
            activitybind31.Path = "VirtualMachine";
            this.ReceiveFinalizeResponse.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind31)));
            // 
            // faultHandlersFinalizeTimeout
            // 
            this.faultHandlersFinalizeTimeout.Activities.Add(this.faultHandlerFinalizeTimeout);
            this.faultHandlersFinalizeTimeout.Name = "faultHandlersFinalizeTimeout";
            // 
            // FinalizeTimeoutFailedProvisioning
            // 
            this.FinalizeTimeoutFailedProvisioning.Name = "FinalizeTimeoutFailedProvisioning";
            this.FinalizeTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendFinalizeTimeoutToUser
            // 
            this.SendFinalizeTimeoutToUser.Message = "Timeout Finalizing Guest OS Build";
            this.SendFinalizeTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendFinalizeTimeoutToUser.Name = "SendFinalizeTimeoutToUser";
            activitybind32.Name = "vAppCloneWorkflow";
            activitybind32.Path = "VirtualMachine.GroupID";
            activitybind33.Name = "vAppCloneWorkflow";
            activitybind33.Path = "VirtualMachine.Owner";
            activitybind34.Name = "vAppCloneWorkflow";
            activitybind34.Path = "VirtualMachine.Name";
            this.SendFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind32)));
            this.SendFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind34)));
            this.SendFinalizeTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind33)));
            // 
            // DelayFinalize
            // 
            this.DelayFinalize.Name = "DelayFinalize";
            this.DelayFinalize.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayFinalize.InitializeTimeoutDuration += new System.EventHandler(this.DelayFinalizeTimeout);
            // 
            // faultHandlersFinalize
            // 
            this.faultHandlersFinalize.Activities.Add(this.faultHandlerFinalize);
            this.faultHandlersFinalize.Name = "faultHandlersFinalize";
            // 
            // SendFinalize
            // 
            this.SendFinalize.Name = "SendFinalize";
            this.SendFinalize.TaskType = "Finalize";
            this.SendFinalize.UseProxyAgent = false;
            activitybind35.Name = "vAppCloneWorkflow";
            activitybind35.Path = "VirtualMachine";
            this.SendFinalize.WorkflowName = null;
            this.SendFinalize.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind35)));
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "FinalizeProvisioning";
            // 
            // faultHandlersCustomizeOSFailure
            // 
            this.faultHandlersCustomizeOSFailure.Activities.Add(this.faultHandlerCustomizeOSFailure);
            this.faultHandlersCustomizeOSFailure.Name = "faultHandlersCustomizeOSFailure";
            // 
            // CustomizeOSPrepareInstallSoftware
            // 
            this.CustomizeOSPrepareInstallSoftware.Enabled = false;
            this.CustomizeOSPrepareInstallSoftware.Name = "CustomizeOSPrepareInstallSoftware";
            this.CustomizeOSPrepareInstallSoftware.TargetStateName = "PrepareInstallSoftware";
            // 
            // ReceiveCustomizeOSComplete
            // 
            this.ReceiveCustomizeOSComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCustomizeOSComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCustomizeOSComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCustomizeOSComplete.Name = "ReceiveCustomizeOSComplete";
            activitybind36.Name = "vAppCloneWorkflow";
            activitybind36.Path = "VirtualMachine";
            this.ReceiveCustomizeOSComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind36)));
            // 
            // faultHandlersCustomizeOSTimeout
            // 
            this.faultHandlersCustomizeOSTimeout.Activities.Add(this.faultHandlerCustomizeOSTimeout);
            this.faultHandlersCustomizeOSTimeout.Name = "faultHandlersCustomizeOSTimeout";
            // 
            // CustomizeOSTimeoutFailedProvisioning
            // 
            this.CustomizeOSTimeoutFailedProvisioning.Name = "CustomizeOSTimeoutFailedProvisioning";
            this.CustomizeOSTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCustomizeOSTimeoutToUser
            // 
            this.SendCustomizeOSTimeoutToUser.Message = "Timeout Customizing Guest OS";
            this.SendCustomizeOSTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCustomizeOSTimeoutToUser.Name = "SendCustomizeOSTimeoutToUser";
            activitybind37.Name = "vAppCloneWorkflow";
            activitybind37.Path = "VirtualMachine.GroupID";
            activitybind38.Name = "vAppCloneWorkflow";
            activitybind38.Path = "VirtualMachine.Owner";
            activitybind39.Name = "vAppCloneWorkflow";
            activitybind39.Path = "VirtualMachine.Name";
            this.SendCustomizeOSTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind37)));
            this.SendCustomizeOSTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind39)));
            this.SendCustomizeOSTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind38)));
            // 
            // DelayCustomizeGuestOS
            // 
            this.DelayCustomizeGuestOS.Name = "DelayCustomizeGuestOS";
            this.DelayCustomizeGuestOS.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayCustomizeGuestOS.InitializeTimeoutDuration += new System.EventHandler(this.DelayCustomizeOSTimeout);
            // 
            // faultHandlersCustomizeOS
            // 
            this.faultHandlersCustomizeOS.Activities.Add(this.faultHandlerCustomizeOS);
            this.faultHandlersCustomizeOS.Name = "faultHandlersCustomizeOS";
            // 
            // CheckUseGuestAgent
            // 
            this.CheckUseGuestAgent.Activities.Add(this.IsUseGuestAgent);
            this.CheckUseGuestAgent.Activities.Add(this.BuildCompleteBranch);
            this.CheckUseGuestAgent.Name = "CheckUseGuestAgent";
            // 
            // WaitForCustomization
            // 
            this.WaitForCustomization.Name = "WaitForCustomization";
            this.WaitForCustomization.TimeoutDuration = System.TimeSpan.Parse("00:00:00");
            this.WaitForCustomization.InitializeTimeoutDuration += new System.EventHandler(this.WaitForCustomizationComplete);
            // 
            // faultHandlersBuildComplete
            // 
            this.faultHandlersBuildComplete.Name = "faultHandlersBuildComplete";
            // 
            // BuildCompleteFinished
            // 
            this.BuildCompleteFinished.Name = "BuildCompleteFinished";
            this.BuildCompleteFinished.TargetStateName = "Finished";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // faultHandlersCloneFailure
            // 
            this.faultHandlersCloneFailure.Activities.Add(this.faultHandlerCloneFailure);
            this.faultHandlersCloneFailure.Name = "faultHandlersCloneFailure";
            // 
            // SetStateCustomizeMachine
            // 
            this.SetStateCustomizeMachine.Name = "SetStateCustomizeMachine";
            this.SetStateCustomizeMachine.TargetStateName = "CustomizeMachine";
            // 
            // ReceiveCloneVMComplete
            // 
            this.ReceiveCloneVMComplete.EventName = "ReceiveWorkItemResponse";
            this.ReceiveCloneVMComplete.InterfaceType = typeof(WellaNor.VMPS.Service.IWorkItemService);
            this.ReceiveCloneVMComplete.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ReceiveCloneVMComplete.Name = "ReceiveCloneVMComplete";
            activitybind40.Name = "vAppCloneWorkflow";
            activitybind40.Path = "VirtualMachine";
            this.ReceiveCloneVMComplete.SetBinding(WellaNor.VMPS.Workflow.Activities.ReceiveWorkItemResponseActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind40)));
            // 
            // faultHandlersCloneTimeout
            // 
            this.faultHandlersCloneTimeout.Activities.Add(this.faultHandlerCloneTimeout);
            this.faultHandlersCloneTimeout.Name = "faultHandlersCloneTimeout";
            // 
            // CloneTimeoutFailedProvisioning
            // 
            this.CloneTimeoutFailedProvisioning.Name = "CloneTimeoutFailedProvisioning";
            this.CloneTimeoutFailedProvisioning.TargetStateName = "FailedProvisioning";
            // 
            // SendCloneTimeoutToUser
            // 
            this.SendCloneTimeoutToUser.Message = "Timeout cloning machine";
            this.SendCloneTimeoutToUser.MessageType = WellaNor.Common.Enums.UserLogType.Error;
            this.SendCloneTimeoutToUser.Name = "SendCloneTimeoutToUser";
            activitybind41.Name = "vAppCloneWorkflow";
            activitybind41.Path = "VirtualMachine.GroupID";
            activitybind42.Name = "vAppCloneWorkflow";
            activitybind42.Path = "VirtualMachine.Owner";
            activitybind43.Name = "vAppCloneWorkflow";
            activitybind43.Path = "VirtualMachine.Name";
            this.SendCloneTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind41)));
            this.SendCloneTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind43)));
            this.SendCloneTimeoutToUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind42)));
            // 
            // DelayCloneVM
            // 
            this.DelayCloneVM.Name = "DelayCloneVM";
            this.DelayCloneVM.TimeoutDuration = System.TimeSpan.Parse("00:00:01");
            this.DelayCloneVM.InitializeTimeoutDuration += new System.EventHandler(this.DelayCloneMachineTimeout);
            // 
            // faultHandlersCloneMachine
            // 
            this.faultHandlersCloneMachine.Activities.Add(this.faultHandlerCloneMachine);
            this.faultHandlersCloneMachine.Name = "faultHandlersCloneMachine";
            // 
            // SendCloneVM
            // 
            this.SendCloneVM.Name = "SendCloneVM";
            this.SendCloneVM.TaskType = "CloneVM";
            this.SendCloneVM.UseProxyAgent = true;
            activitybind14.Name = "vAppCloneWorkflow";
            activitybind14.Path = "VirtualMachine";
            this.SendCloneVM.WorkflowName = "";
            this.SendCloneVM.SetBinding(WellaNor.VMPS.Workflow.Activities.SendWorkItemActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind14)));
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "FailedProvisioning";
            // 
            // FailProvisioning
            // 
            this.FailProvisioning.Description = "VAppProvisioningFailure";
            this.FailProvisioning.EventData = null;
            this.FailProvisioning.EventName = "FailProvisioning";
            this.FailProvisioning.Name = "FailProvisioning";
            this.FailProvisioning.PreventSubsequentActivities = false;
            this.FailProvisioning.UserEvent = false;
            activitybind15.Name = "vAppCloneWorkflow";
            activitybind15.Path = "VirtualMachine";
            this.FailProvisioning.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind15)));
            // 
            // SetStateToClone
            // 
            this.SetStateToClone.Name = "SetStateToClone";
            this.SetStateToClone.TargetStateName = "BuildComplete";
            // 
            // MasterProvisioned
            // 
            this.MasterProvisioned.Description = "MasterMachineProvisioned";
            this.MasterProvisioned.EventData = null;
            this.MasterProvisioned.EventName = "MasterProvisioned";
            this.MasterProvisioned.Name = "MasterProvisioned";
            this.MasterProvisioned.PreventSubsequentActivities = false;
            this.MasterProvisioned.UserEvent = false;
            activitybind18.Name = "vAppCloneWorkflow";
            activitybind18.Path = "VirtualMachine";
            this.MasterProvisioned.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.CallExternalWorkflowActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind18)));
            // 
            // OnWaitingForMasterTimeout
            // 
            this.OnWaitingForMasterTimeout.Activities.Add(this.delayActivity2);
            this.OnWaitingForMasterTimeout.Activities.Add(this.setStateActivity3);
            this.OnWaitingForMasterTimeout.Name = "OnWaitingForMasterTimeout";
            // 
            // OnWaitingForMaster
            // 
            this.OnWaitingForMaster.Activities.Add(this.ifElseActivity2);
            this.OnWaitingForMaster.Name = "OnWaitingForMaster";
            // 
            // OnFailedProvisioning
            // 
            this.OnFailedProvisioning.Activities.Add(this.setBuildStatusToFailure);
            this.OnFailedProvisioning.Activities.Add(this.FailedProvisioningFinished);
            this.OnFailedProvisioning.Activities.Add(this.faultHandlersFailedProvisioning);
            this.OnFailedProvisioning.Name = "OnFailedProvisioning";
            // 
            // OnInitialPowerOnComplete
            // 
            this.OnInitialPowerOnComplete.Activities.Add(this.ReceiveInitialPowerOnComplete);
            this.OnInitialPowerOnComplete.Activities.Add(this.PowerOnCustomizeOS);
            this.OnInitialPowerOnComplete.Activities.Add(this.faultHandlersPowerOnfailure);
            this.OnInitialPowerOnComplete.Name = "OnInitialPowerOnComplete";
            // 
            // OnInitialPowerOnTimeout
            // 
            this.OnInitialPowerOnTimeout.Activities.Add(this.DelayInitialPowerOn);
            this.OnInitialPowerOnTimeout.Activities.Add(this.SendPowerOnTimeoutToUser);
            this.OnInitialPowerOnTimeout.Activities.Add(this.PowerOnTimeoutFailedProvisioning);
            this.OnInitialPowerOnTimeout.Activities.Add(this.faultHandlersPowerOnTimeout);
            this.OnInitialPowerOnTimeout.Name = "OnInitialPowerOnTimeout";
            // 
            // OnInitialPowerOn
            // 
            this.OnInitialPowerOn.Activities.Add(this.SendPowerOn);
            this.OnInitialPowerOn.Activities.Add(this.faultHandlersPowerOn);
            this.OnInitialPowerOn.Name = "OnInitialPowerOn";
            // 
            // OnCustomizeMachineComplete
            // 
            this.OnCustomizeMachineComplete.Activities.Add(this.ReceiveCustomizeMachineComplete);
            this.OnCustomizeMachineComplete.Activities.Add(this.SetStateInitialPowerOn);
            this.OnCustomizeMachineComplete.Activities.Add(this.FaultHandlersCustomizeFailure);
            this.OnCustomizeMachineComplete.Name = "OnCustomizeMachineComplete";
            // 
            // OnCustomizeMachineTimeout
            // 
            this.OnCustomizeMachineTimeout.Activities.Add(this.DelayCustomizeMachine);
            this.OnCustomizeMachineTimeout.Activities.Add(this.SendCustomizeTimeoutToUser);
            this.OnCustomizeMachineTimeout.Activities.Add(this.SetStateCustomizeMachineTimeoutBuildComplete);
            this.OnCustomizeMachineTimeout.Activities.Add(this.faultHandlersCustomizeTimeout);
            this.OnCustomizeMachineTimeout.Name = "OnCustomizeMachineTimeout";
            // 
            // OnCustomizeMachine
            // 
            this.OnCustomizeMachine.Activities.Add(this.SendCustomizeMachine);
            this.OnCustomizeMachine.Activities.Add(this.faultHandlersCustomizeMachine);
            this.OnCustomizeMachine.Name = "OnCustomizeMachine";
            // 
            // OnFinalizeComplete
            // 
            this.OnFinalizeComplete.Activities.Add(this.ReceiveFinalizeResponse);
            this.OnFinalizeComplete.Activities.Add(this.FinalizeBuildComplete);
            this.OnFinalizeComplete.Activities.Add(this.faultHandlersFinalizeFailure);
            this.OnFinalizeComplete.Name = "OnFinalizeComplete";
            // 
            // OnFinalizeTimeout
            // 
            this.OnFinalizeTimeout.Activities.Add(this.DelayFinalize);
            this.OnFinalizeTimeout.Activities.Add(this.SendFinalizeTimeoutToUser);
            this.OnFinalizeTimeout.Activities.Add(this.FinalizeTimeoutFailedProvisioning);
            this.OnFinalizeTimeout.Activities.Add(this.faultHandlersFinalizeTimeout);
            this.OnFinalizeTimeout.Name = "OnFinalizeTimeout";
            // 
            // OnFinalize
            // 
            this.OnFinalize.Activities.Add(this.SendFinalize);
            this.OnFinalize.Activities.Add(this.faultHandlersFinalize);
            this.OnFinalize.Name = "OnFinalize";
            // 
            // OnCustomizeOSComplete
            // 
            this.OnCustomizeOSComplete.Activities.Add(this.ReceiveCustomizeOSComplete);
            this.OnCustomizeOSComplete.Activities.Add(this.CustomizeOSPrepareInstallSoftware);
            this.OnCustomizeOSComplete.Activities.Add(this.faultHandlersCustomizeOSFailure);
            this.OnCustomizeOSComplete.Activities.Add(this.setStateActivity1);
            this.OnCustomizeOSComplete.Name = "OnCustomizeOSComplete";
            // 
            // OnCustomizeOSTimeout
            // 
            this.OnCustomizeOSTimeout.Activities.Add(this.DelayCustomizeGuestOS);
            this.OnCustomizeOSTimeout.Activities.Add(this.SendCustomizeOSTimeoutToUser);
            this.OnCustomizeOSTimeout.Activities.Add(this.CustomizeOSTimeoutFailedProvisioning);
            this.OnCustomizeOSTimeout.Activities.Add(this.faultHandlersCustomizeOSTimeout);
            this.OnCustomizeOSTimeout.Name = "OnCustomizeOSTimeout";
            // 
            // OnCustomizeOS
            // 
            this.OnCustomizeOS.Activities.Add(this.WaitForCustomization);
            this.OnCustomizeOS.Activities.Add(this.CheckUseGuestAgent);
            this.OnCustomizeOS.Activities.Add(this.faultHandlersCustomizeOS);
            this.OnCustomizeOS.Name = "OnCustomizeOS";
            // 
            // OnBuildComplete
            // 
            this.OnBuildComplete.Activities.Add(this.ifElseActivity1);
            this.OnBuildComplete.Activities.Add(this.BuildCompleteFinished);
            this.OnBuildComplete.Activities.Add(this.faultHandlersBuildComplete);
            this.OnBuildComplete.Name = "OnBuildComplete";
            // 
            // OnCloneMachineComplete
            // 
            this.OnCloneMachineComplete.Activities.Add(this.ReceiveCloneVMComplete);
            this.OnCloneMachineComplete.Activities.Add(this.SetStateCustomizeMachine);
            this.OnCloneMachineComplete.Activities.Add(this.faultHandlersCloneFailure);
            this.OnCloneMachineComplete.Name = "OnCloneMachineComplete";
            // 
            // OnCloneMachineTimeout
            // 
            this.OnCloneMachineTimeout.Activities.Add(this.DelayCloneVM);
            this.OnCloneMachineTimeout.Activities.Add(this.SendCloneTimeoutToUser);
            this.OnCloneMachineTimeout.Activities.Add(this.CloneTimeoutFailedProvisioning);
            this.OnCloneMachineTimeout.Activities.Add(this.faultHandlersCloneTimeout);
            this.OnCloneMachineTimeout.Name = "OnCloneMachineTimeout";
            // 
            // OnCloneMachine
            // 
            this.OnCloneMachine.Activities.Add(this.SendCloneVM);
            this.OnCloneMachine.Activities.Add(this.faultHandlersCloneMachine);
            this.OnCloneMachine.Name = "OnCloneMachine";
            // 
            // OnFailProvisioning
            // 
            this.OnFailProvisioning.Activities.Add(this.FailProvisioning);
            this.OnFailProvisioning.Activities.Add(this.setStateActivity2);
            this.OnFailProvisioning.Name = "OnFailProvisioning";
            // 
            // OnMasterProvisioned
            // 
            this.OnMasterProvisioned.Activities.Add(this.MasterProvisioned);
            this.OnMasterProvisioned.Activities.Add(this.SetStateToClone);
            this.OnMasterProvisioned.Name = "OnMasterProvisioned";
            // 
            // WaitingForMaster
            // 
            this.WaitingForMaster.Activities.Add(this.OnWaitingForMaster);
            this.WaitingForMaster.Activities.Add(this.OnWaitingForMasterTimeout);
            this.WaitingForMaster.Name = "WaitingForMaster";
            activitybind19.Name = "vAppCloneWorkflow";
            activitybind19.Path = "VirtualMachine";
            this.WaitingForMaster.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind19)));
            // 
            // FailedProvisioning
            // 
            this.FailedProvisioning.Activities.Add(this.OnFailedProvisioning);
            this.FailedProvisioning.Name = "FailedProvisioning";
            activitybind20.Name = "vAppCloneWorkflow";
            activitybind20.Path = "VirtualMachine";
            this.FailedProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind20)));
            // 
            // InitialPowerOn
            // 
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOn);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnTimeout);
            this.InitialPowerOn.Activities.Add(this.OnInitialPowerOnComplete);
            this.InitialPowerOn.Name = "InitialPowerOn";
            activitybind44.Name = "vAppCloneWorkflow";
            activitybind44.Path = "VirtualMachine";
            this.InitialPowerOn.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind44)));
            // 
            // CustomizeMachine
            // 
            this.CustomizeMachine.Activities.Add(this.OnCustomizeMachine);
            this.CustomizeMachine.Activities.Add(this.OnCustomizeMachineTimeout);
            this.CustomizeMachine.Activities.Add(this.OnCustomizeMachineComplete);
            this.CustomizeMachine.Name = "CustomizeMachine";
            activitybind45.Name = "vAppCloneWorkflow";
            activitybind45.Path = "VirtualMachine";
            this.CustomizeMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind45)));
            // 
            // FinalizeProvisioning
            // 
            this.FinalizeProvisioning.Activities.Add(this.OnFinalize);
            this.FinalizeProvisioning.Activities.Add(this.OnFinalizeTimeout);
            this.FinalizeProvisioning.Activities.Add(this.OnFinalizeComplete);
            this.FinalizeProvisioning.Name = "FinalizeProvisioning";
            activitybind46.Name = "vAppCloneWorkflow";
            activitybind46.Path = "VirtualMachine";
            this.FinalizeProvisioning.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind46)));
            // 
            // CustomizeOS
            // 
            this.CustomizeOS.Activities.Add(this.OnCustomizeOS);
            this.CustomizeOS.Activities.Add(this.OnCustomizeOSTimeout);
            this.CustomizeOS.Activities.Add(this.OnCustomizeOSComplete);
            this.CustomizeOS.Name = "CustomizeOS";
            activitybind47.Name = "vAppCloneWorkflow";
            activitybind47.Path = "VirtualMachine";
            this.CustomizeOS.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind47)));
            // 
            // Finished
            // 
            this.Finished.Name = "Finished";
            // 
            // BuildComplete
            // 
            this.BuildComplete.Activities.Add(this.OnBuildComplete);
            this.BuildComplete.Name = "BuildComplete";
            // 
            // CloneMachine
            // 
            this.CloneMachine.Activities.Add(this.OnCloneMachine);
            this.CloneMachine.Activities.Add(this.OnCloneMachineTimeout);
            this.CloneMachine.Activities.Add(this.OnCloneMachineComplete);
            this.CloneMachine.Name = "CloneMachine";
            activitybind48.Name = "vAppCloneWorkflow";
            activitybind48.Path = "VirtualMachine";
            this.CloneMachine.SetBinding(WellaNor.VMPS.Workflow.Activities.VirtualMachineStateActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind48)));
            // 
            // vAppCloneWorkflow
            // 
            this.Activities.Add(this.CloneMachine);
            this.Activities.Add(this.BuildComplete);
            this.Activities.Add(this.Finished);
            this.Activities.Add(this.CustomizeOS);
            this.Activities.Add(this.FinalizeProvisioning);
            this.Activities.Add(this.CustomizeMachine);
            this.Activities.Add(this.InitialPowerOn);
            this.Activities.Add(this.FailedProvisioning);
            this.Activities.Add(this.WaitingForMaster);
            this.Activities.Add(this.OnMasterProvisioned);
            this.Activities.Add(this.OnFailProvisioning);
            this.BuildState = WellaNor.VMPS.Service.Workflow.WorkflowBuildStatus.Running;
            this.CompletedStateName = "Finished";
            this.Description = "Workflow to clone a vApp.";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "WaitingForMaster";
            this.MasterWorkflowID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.Name = "vAppCloneWorkflow";
            this.TagBuildType = WellaNor.VMPS.Common.Workflow.VMPSBuildTypeTag.Clone;
            this.TagMachineType = WellaNor.VMPS.Common.Workflow.VMPSMachineTypeTag.Virtual;
            this.TagPlatformType = WellaNor.VMPS.Common.Workflow.VMPSPlatformTag.EvteTo;
            this.VirtualMachine = null;
            this.CanModifyActivities = false;

		}

        #endregion

        public vAppCloneWorkflow()
        {
			this.InitializeComponent();
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		bool PropertiesSearched { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<SoftwarePackage> SoftwarePackages { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        String OriginalIsoLocation { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        String OriginalIsoName { get; set; }

        int CurrentSoftwarePackageIndex { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        bool DoMountCD { get; set; }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string InstalledSoftwareUserMessage { get; set; }

		private void DelayCloneMachineTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.CloneTimeout;
		}

		private void DelayCustomizeMachineTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
		}

		private void DelayInitialPowerOnTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InitialPowerOnTimeout;
		}

        private void DelayCustomizeOSTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
		}

		private void DelayMountCDTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.EjectCDTimeout;
		}

        private void DelayInstallSoftwareTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
		}

		private void DelayEjectCDTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.EjectCDTimeout;
		}

		private void DelayFinalizeTimeout(object sender, EventArgs e)
		{
			(sender as DelayActivity).TimeoutDuration = CommonSettings.Timeouts.InstallOSTimeout;
		}

        private void WaitForCustomizationComplete(object sender, EventArgs e)
        {
            const string KEY = "VirtualMachine.Admin.CustomizeGuestOSDelay";
            string settingDelay = VirtualMachine.Properties[KEY];
            TimeSpan delay;
            if ( string.IsNullOrEmpty( settingDelay ) ||
                 !TimeSpan.TryParse( settingDelay, out delay ) )
            {
                ( sender as DelayActivity ).TimeoutDuration = TimeSpan.FromSeconds( 1 );
                Logs.WriteDebug( string.Format( "{0}: {1} not set or invalid, not delaying before sending CustomizeGuestOS", VirtualMachine.Name, KEY ) );
            }
            else
            {
                ( sender as DelayActivity ).TimeoutDuration = delay;
                Logs.WriteDebug( string.Format( "{0}: Delaying {1} before sending CustomizeGuestOS ...", VirtualMachine.Name, delay ) );
            }
        }

        private void CheckIfUseGuestAgent(object sender, ConditionalEventArgs e)
        {
            bool useGuestAgent;
            string useGuestAgentString = VirtualMachine.Properties["VirtualMachine.Admin.UseGuestAgent"];
            if (!bool.TryParse(useGuestAgentString, out useGuestAgent))
                useGuestAgent = false;
            e.Result = useGuestAgent || VirtualMachine.Properties.Where(p => p.Name == "Linux.ExternalScript.Name").Any();
        }

        private void CheckIfMoreSoftwareToInstall(object sender, ConditionalEventArgs e)
        {
            if (!this.PropertiesSearched)
            {
                SearchPropertiesForSoftwarePackages();
                this.PropertiesSearched = true;
            }
            e.Result = CurrentSoftwarePackageIndex < SoftwarePackages.Count;
        }

        private void SearchPropertiesForSoftwarePackages()
        {
            this.SoftwarePackages = new List<SoftwarePackage>();
            foreach (NameValue property in VirtualMachine.Properties)
            {
                string scriptName;
                if (property.Name.StartsWith(PropertyBagKeys.SoftwareProfileItemKeyStart(), StringComparison.InvariantCultureIgnoreCase) &&
                    property.Name.EndsWith("ScriptPath", StringComparison.InvariantCultureIgnoreCase) &&
                    !String.IsNullOrEmpty(property.Value))
                {
                    scriptName = property.Value.Replace(OwnerKey, VirtualMachine.Owner);
                    Action<NameValue> s = (prop) =>
                    {
                        string propValue = prop.Value != null ? prop.Value.Trim() : string.Empty;
                        if (propValue.Contains(" ") || propValue == string.Empty)
                        {
                            propValue = string.Format("\"{0}\"", propValue);
                        }
                        string key = string.Format("{0}{1}{2}", "{", prop.Name, "}");
                        scriptName = scriptName.Replace(key, propValue);
                    };
                    this.VirtualMachine.Properties.ForEach(s);
                    this.VirtualMachine.HiddenProperties.ForEach(s);
                    string isoLocation = this.VirtualMachine.Properties[property.Name.Replace("ScriptPath", "ISOLocation")];
                    string isoName = VirtualMachine.Properties[property.Name.Replace("ScriptPath", "ISOName")];
                    string name = VirtualMachine.Properties[property.Name.Replace("ScriptPath", "Name")];

                    this.SoftwarePackages.Add(new SoftwarePackage( name,
                                                                    scriptName,
                                                                    isoLocation,
                                                                    isoName));

                    Logs.WriteDebug(string.Format("{0}: Will install software package Name = \"{1}\", ISO Location = {2}, ISO Name = {3}, Script = {4}",
                        VirtualMachine.Name,
                        name ?? "[none]",
                        isoLocation ?? "[none]",
                        isoName ?? "[none]",
                        scriptName));
                }
            }

            this.OriginalIsoLocation = VirtualMachine.Properties["Image.ISO.Location"];
            this.OriginalIsoName = VirtualMachine.Properties["Image.ISO.Name"];
        }

        private void ExecutePrepareCurrentSoftwarePackage(object sender, EventArgs e)
        {
            SoftwarePackage package = SoftwarePackages[CurrentSoftwarePackageIndex];

            InstalledSoftwareUserMessage = String.Format("Installed '{0}' ", package.Name ?? package.Script);

            SetMachineProperty("Vrm.Software.Command", package.Script);
            DoMountCD = !String.IsNullOrEmpty(package.IsoName);
            if (DoMountCD)
            {
                SetMachineProperty("Image.ISO.Name", package.IsoName);
                SetMachineProperty("Image.ISO.Location", package.IsoLocation);
            }
            CurrentSoftwarePackageIndex++;
        }

        private void CheckIfMountCD(object sender, ConditionalEventArgs e)
        {
            e.Result = DoMountCD;
        }

        private void ExecuteDoneSoftwareInstall(object sender, EventArgs e)
        {
            SetMachineProperty("Image.ISO.Location", OriginalIsoLocation);
            SetMachineProperty("Image.ISO.Name", OriginalIsoName);
        }

        private void SetMachineProperty(string name, string value)
        {
            if (value == null)
                VirtualMachine.Properties.Remove(name);
            else
                VirtualMachine.Properties[name] = value;
        }

        [Serializable]
        class SoftwarePackage
        {
            public SoftwarePackage(string name, string script, string isoLocation, string isoName)
            {
                this.Name = name;
                this.Script = script;
                this.IsoLocation = isoLocation ?? String.Empty;
                this.IsoName = isoName;
            }

            public string Name { get; set; }

            public string Script { get; set; }

            public string IsoLocation { get; set; }

            public string IsoName { get; set; }
        }
    }
}
