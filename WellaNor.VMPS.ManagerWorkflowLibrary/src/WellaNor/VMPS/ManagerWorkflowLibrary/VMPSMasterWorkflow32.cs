/*
 * Declares the activity tree of a Windows Workflow Foundation state machine as private fields of a
 * sealed workflow class that derives from VirtualMachineStateWorkflow and implements
 * IPrimaryWorkflow. The fields cover the states (mostly VirtualMachineStateActivity, plus three
 * plain StateActivity fields), each state's StateInitializationActivity and
 * StateFinalizationActivity blocks, and the EventDrivenActivity handlers that wait on named
 * events, work-item responses or delays. They also cover the SetStateActivity, IfElseActivity,
 * CodeActivity, DelayActivity and fault-handler pieces those blocks run. No field has an
 * initializer, so each one is null until assigned. Fields are grouped per state, and most
 * VirtualMachineStateActivity states have CallExternalWorkflowActivity fields whose names pair Pre
 * or Post with the state's name.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

using WellaNor.VMPS.Service;
using WellaNor.VMPS.Service.Extensibility;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Workflow.Activities;


namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
	public sealed partial class VMPSMasterWorkflow32 : VirtualMachineStateWorkflow, IPrimaryWorkflow
	{
		#region Instance variables

		#region Activities

		/// <summary>
		/// A StateInitializationActivity runs its children in order every time its owning state
		/// becomes current, and it finishes before any of that state's EventDrivenActivity handlers
		/// start listening; WF allows at most one per state.
		/// </summary>
		private StateInitializationActivity preAwaitingApproval;

		private VirtualMachineStateActivity AwaitingApproval;

		/// <summary>
		/// A CodeActivity runs its ExecuteCode handler synchronously on the workflow thread, and WF
		/// runs one thread per instance at a time, so handlers in one instance never overlap; an
		/// exception thrown there faults the enclosing activity and is routed to the nearest
		/// FaultHandlersActivity above it.
		/// </summary>
		private System.Workflow.Activities.CodeActivity logAwaitingApprovalCodeActivity;

		private NamedEventActivity OnApprovalDone;

		/// <summary>
		/// An EventDrivenActivity must begin with a child that implements IEventActivity; the
		/// remaining children run only after that event arrives. All of a state's handlers
		/// subscribe at once, but the state machine runs only one handler at a time, and events
		/// that arrive meanwhile wait in their queues until it finishes.
		/// </summary>
		private EventDrivenActivity approvalOrRejectionDone;

		private IfElseBranchActivity RequestFailed;

		private IfElseBranchActivity RequestApproved;

		/// <summary>
		/// IfElseActivity evaluates its branches' conditions from top to bottom and runs only the
		/// first branch whose condition is true; a last branch without a condition acts as the
		/// else, and if nothing matches and every branch has a condition, no branch runs.
		/// </summary>
		private IfElseActivity CheckApprovalStatus;

		/// <summary>
		/// A SetStateActivity only records its TargetStateName; the transition happens after the
		/// enclosing EventDrivenActivity or StateInitializationActivity completes, so activities
		/// placed after it in the same sequence still run first.
		/// </summary>
		private SetStateActivity setStateActivity1;

		private IfElseBranchActivity Build;

		private IfElseBranchActivity ApproveVirtualMachine;

		/// <summary>
		/// Because the first true condition wins, branch order is part of the logic: if two
		/// branches both evaluate true on one pass, only the earlier one runs and the later one's
		/// activities are skipped for that pass.
		/// </summary>
		private IfElseActivity ShouldApproveOrBuild;

		private SetStateActivity SetOnState;

		private IfElseBranchActivity ElseCreationComplete;

		private IfElseBranchActivity IfRegistrationCompleteAndVmIsOn;

		private IfElseActivity IfElseRegistrationComplete;

		private SetStateActivity SetOffState;

		private IfElseBranchActivity IfRegistrationCompleteAndVmIsOff;

		private SetStateActivity SetOffFromOn;

		private NamedEventActivity ForceOff;

		private SetStateActivity SetOnFromOff;

		private NamedEventActivity ForceOn;

		private VirtualMachineStateActivity DeactivateMachine;

		private StateInitializationActivity OnDeactivateMachine;

		private VirtualMachineStateActivity UnprovisionMachine;

		private StateInitializationActivity OnUnprovisionMachine;

		private EventDrivenActivity OnForceOff;

		private EventDrivenActivity OnForceOn;

		private IfElseBranchActivity SendDestroyNotifications;

		private IfElseActivity ReprovisionCheckForDestroyEmailSend;

		private System.Workflow.Activities.CodeActivity UpdateSentEmailProperty;

		private EmailActivity SendEmailMachineDisposed;

		private System.Workflow.Activities.CodeActivity RemoveMappingOnFinalize;

		private EventDrivenActivity OnWorkflowUpgradeComplete;

		private System.Workflow.Activities.CodeActivity LogMachineProvisioned;

		private System.Workflow.Activities.CodeActivity ResetWorkflowUpgradeFlag;

		private NamedEventActivity WorkflowUpgradeComplete;

		private IfElseBranchActivity IfWorkflowUpgrade;

		private System.Workflow.Activities.CodeActivity DebugLogWorkflowUpgradeInProgress;

		private SetStateActivity setStateActivity15;

		private SetStateActivity setStateActivity10;

		private SetStateActivity setStateActivity9;

		private NamedEventActivity onTurnOnFromExpired;

		private SetStateActivity SetExpiredToTurningOn;

		private NamedEventActivity ActivateExpiredMachine;

		private EventDrivenActivity TurnOffFromExpired;

		private EventDrivenActivity OnActiveExpiredMachine;

		/// <summary>
		/// A FaultHandlerActivity catches one FaultType, matching that exception type or any type
		/// derived from it. Inside a FaultHandlersActivity the first matching handler runs, so a
		/// handler for a base exception type placed earlier hides later, more specific handlers.
		/// </summary>
		private FaultHandlerActivity faultHandlerActivity6;

		/// <summary>
		/// A FaultHandlersActivity belongs to one composite activity; when a child throws, the
		/// composite's remaining children are cancelled and control passes here. If no contained
		/// handler matches the exception type, the fault propagates to the parent activity.
		/// </summary>
		private FaultHandlersActivity faultHandlersActivity8;

		private IfElseBranchActivity OffState;

		private IfElseBranchActivity OnState;

		private IfElseActivity checkPowerState;

		private VirtualMachineStateActivity Expired;

		private EmailActivity SendEmailMachineActivated;

		private SetStateActivity TurnOnState;

		private System.Workflow.Activities.CodeActivity DelayPowerOnEventAfterBuild;

		private System.Workflow.Activities.CodeActivity UpdateInitiatorFlag;

		private SetStateActivity setStateFromLease_Off;

		private SetStateActivity setStateFromLease_On;

		private System.Workflow.Activities.CodeActivity RebuildVMFromTemplate;

		private FaultHandlersActivity faultHandlersActivity7;

		private StateInitializationActivity OnMachineActivated;

		private VirtualMachineStateActivity MachineActivated;

		private EmailActivity SendEmailPowerOn;

		private EmailActivity SendEmailReboot;

		private EmailActivity SendEmailMachineRequested;

		private EmailActivity SendEmailMachineReprovisionRequest;

		private EmailActivity SendEmailMachineRegisterRequest;

		private SetStateActivity setStateActivityDisposingOnBuildFailure;

		private System.Workflow.Activities.CodeActivity RemoveWorkflowMapping2;

		private NamedEventActivity BuildFailureEvent;

		private EventDrivenActivity onBuildFailure;

		private FaultHandlersActivity faultHandlersActivity6;

		private FaultHandlersActivity faultHandlersActivity5;

		private System.Workflow.Activities.CodeActivity RemoveWorkflowMapping;

		private FaultHandlersActivity faultHandlersActivity4;

		private NamedEventActivity BuildSuccess;

		private EventDrivenActivity OnBuildSuccess;

		private EmailActivity SendEmailLeaseModified;

		private System.Workflow.Activities.CodeActivity SaveVirtualmachine;

		private ChangeLeaseEventActivity ChangeLease;

		private EventDrivenActivity OnChangeLease;

		private System.Workflow.Activities.CodeActivity ExpireVMDate;

		private NamedEventActivity ExpireMachineLease;

		private SetStateActivity SetDeactivateMachineStateOnReprovision;

		private System.Workflow.Activities.CodeActivity SetInitiatorFlag_reprovision;

		private NamedEventActivity Reprovision;

		private EventDrivenActivity OnExpireLease;

		private EventDrivenActivity onReprovision;

		private SetStateActivity setStateActivity7;

		private SetStateActivity setStateActivity6;

		private SetStateActivity setStateActivity3;

		private FaultHandlerActivity faultHandlerActivity1;

		private SetStateActivity setStateActivity4;

		private LogMessageActivity LogTimeOutRegister;

		/// <summary>
		/// DelayActivity implements IEventActivity, so it can head an EventDrivenActivity and act
		/// as a timeout competing with the state's other handlers; if the state is left before the
		/// delay fires, its timer subscription is dropped with the state's other subscriptions.
		/// </summary>
		private System.Workflow.Activities.DelayActivity RegisterDelayTimeout;

		private FaultHandlersActivity faultHandlersActivity2;

		private SetStateActivity SetturningonState;

		private ReceiveWorkItemResponseActivity receiveWorkItemResponseActivity1;

		private SendWorkItemActivity sendRegisterVM;

		private EventDrivenActivity RegisterTimeout;

		private EventDrivenActivity onRegisterComplete;

		private StateInitializationActivity StartRegisteringMachine;

		private VirtualMachineStateActivity RegisterMachine;

		private StateInitializationActivity StartCreatingMachine;

		private VirtualMachineStateActivity BuildingMachine;

		/// <summary>
		/// Declared as the base StateActivity, not VirtualMachineStateActivity. If it holds nested
		/// states, WF does not allow it to be the target of a SetStateActivity, and event handlers
		/// placed directly on it keep listening while any of its nested states is current.
		/// </summary>
		private StateActivity Leased;

		/// <summary>
		/// Also a plain StateActivity, so the same rules for nested states and handler scope apply
		/// as for Leased.
		/// </summary>
		private StateActivity Active;

		private StateInitializationActivity onProvisioned;

		private VirtualMachineStateActivity MachineProvisioned;

		private SetStateActivity SetTurnOffTurningOff;

		private NamedEventActivity DoResetOff;

		private System.Workflow.Activities.CodeActivity SetVMRunningOff;

		private SetStateActivity SetTurningOn;

		private NamedEventActivity TurnOn;

		private EventDrivenActivity OnResetOff;

		private StateInitializationActivity StartOff;

		private EventDrivenActivity OnTurnOn;

		private VirtualMachineStateActivity Off;

		private SetStateActivity setStateActivity21;

		private NamedEventActivity InstallToolsEvent;

		private SetStateActivity SetTurnOnTurningOn;

		private NamedEventActivity DoTurnOnAgain;

		private System.Workflow.Activities.CodeActivity SetVMRunningOn;

		private SetStateActivity SetTurningOff;

		private NamedEventActivity TurnOff;

		private EventDrivenActivity onInstallTools;

		private EventDrivenActivity OnResetOn;

		private StateInitializationActivity StartOn;

		private EventDrivenActivity OnTurnOff;

		private VirtualMachineStateActivity On;

		private SetStateActivity setStateActivity19;

		private FaultHandlerActivity faultHandlerActivity5;

		private FaultHandlerActivity faultHandlerActivity4;

		private SetStateActivity setStateActivity17;

		private LogMessageActivity logMessageActivity1;

		private System.Workflow.Activities.DelayActivity InstallToolsDelay;

		private FaultHandlersActivity faultHandlersActivity1;

		private SetStateActivity setStateOnFromInstallTools;

		private ReceiveWorkItemResponseActivity receiveWorkItemResponseActivity3;

		private SendWorkItemActivity sendWorkItemInstallTools;

		private EventDrivenActivity TimeoutInstallTools;

		private EventDrivenActivity InstallToolsComplete;

		private StateInitializationActivity StartInstallingTools;

		private VirtualMachineStateActivity InstallTools;

		private SetStateActivity SetStateOnAfterRebootFailure;

		private FaultHandlerActivity RebootCompleteFault;

		private FaultHandlersActivity RebootCompleteFaults;

		private NamedEventActivity Shutdown;

		private SetStateActivity SetShuttingDown;

		private SetStateActivity SetStateOnAfterReboot;

		private ReceiveWorkItemResponseActivity ReceiveRebootWorkItemResponse;

		private SetStateActivity SetOnFromTimeoutReboot;

		private LogMessageActivity LogTimeoutReboot;

		/// <summary>
		/// Delay durations are TimeSpan values. A DelayActivity heading an EventDrivenActivity
		/// subscribes anew each time its state becomes current, so leaving and re-entering the
		/// state starts a fresh timeout rather than resuming the earlier one.
		/// </summary>
		private System.Workflow.Activities.DelayActivity DelayWorkItemReboot;

		private SendWorkItemActivity SendReboot;

		private SetStateActivity SetResetting;

		private NamedEventActivity Reset;

		private SetStateActivity SetRebooting;

		private NamedEventActivity Reboot;

		private SetStateActivity SetSuspending;

		private NamedEventActivity Suspend;

		private EventDrivenActivity OnRebootComplete;

		private EventDrivenActivity TimoutFromReboot;

		private EventDrivenActivity OnReset;

		private EventDrivenActivity OnReboot;

		private EventDrivenActivity OnSuspend;

		private StateInitializationActivity StartRebooting;

		private VirtualMachineStateActivity Rebooting;

		private SetStateActivity checkPowerStateTurnOff;

        private SetStateActivity setStateActivity8;

		private SendWorkItemActivity SendTurnOn;

		private FaultHandlerActivity OnTurningOnFault;

		private IfElseBranchActivity ifElseBranchActivity4;

		private IfElseBranchActivity ifElseBranchActivity3;

		private SetStateActivity setStateActivity2;

		private LogMessageActivity TimeOutMessagePowerOn;

		private System.Workflow.Activities.DelayActivity delayPowerOn;

		private FaultHandlersActivity OnTurningOnFaults;

		private SetStateActivity SetTurnedOn;

		private ReceiveWorkItemResponseActivity ReceiveTurningOnComplete;

		private IfElseActivity checkPowerOnStatus;

		private System.Workflow.Activities.CodeActivity checkPowerOnInfo;

		private EventDrivenActivity TimeoutPowerOn;

		private EventDrivenActivity OnTurningOnComplete;

		private StateInitializationActivity StartTurningOn;

		private VirtualMachineStateActivity TurningOn;

		private System.Workflow.Activities.CodeActivity SpawnProvisioningWorkflow;

		private SetStateActivity SetDisposeFaultToFinalise;

		private FaultHandlerActivity OnSuspendCompleteFault;

		private SetStateActivity SetFinalized;

		private SetStateActivity StartCreateVM;

		private SendWorkItemActivity sendDispose;

		private FaultHandlerActivity DisposeFault;

		private SetStateActivity SetStateOnAfterSuspendFailure;

		private SetStateActivity SetStateOffAfterSuspend;

		private ReceiveWorkItemResponseActivity ReceiveSuspendWorkItemResponse;

		private SetStateActivity SetOffFromTimeoutSuspend;

		private LogMessageActivity LogTimeoutSuspend;

		private System.Workflow.Activities.DelayActivity DelayWorkItemSuspend;

		private EmailActivity SendEmailSuspend;

		private SendWorkItemActivity sendSuspend;

		private IfElseBranchActivity doFinalize;

		private IfElseBranchActivity doReprovision;

		private SetStateActivity SetDisposeTimeoutToDisposing;

		/// <summary>
		/// When the instance is unloaded to persistence while a delay is pending, the runtime can
		/// fire the delay only if its persistence service reloads instances with expired timers;
		/// otherwise the timeout waits until the instance is loaded again.
		/// </summary>
		private System.Workflow.Activities.DelayActivity WaitForDispose;

		private FaultHandlersActivity DisposeFaults;

		private IfElseActivity ReprovisionOrFinalize;

		private ReceiveWorkItemResponseActivity ReceiveDisposeComplete;

		private EventDrivenActivity OnDisposeTimeout;

		private EventDrivenActivity OnDisposeComplete;

		private StateInitializationActivity StartDisposing;

		private VirtualMachineStateActivity Disposing;

		private NamedEventActivity Provision;

		private EventDrivenActivity OnProvisionMachine;

		private VirtualMachineStateActivity WaitingToBuild;

		private VirtualMachineStateActivity Requested;

		private VirtualMachineStateActivity Finalized;

		private StateInitializationActivity preWaitingToBuild;

		private SetStateActivity SetCreatingMachine;

		private SetStateActivity SetRegisterState;

		private IfElseBranchActivity ElseCreateStartSubWorkflow;

		private IfElseBranchActivity ElseIfRegister;

		private IfElseActivity WorkflowUpgradeOrRegisterOrCreate;

		private FaultHandlersActivity faultHandlersActivity11;

		private SetStateActivity SetDeactivateMachineStateOnFinalize;

		private System.Workflow.Activities.CodeActivity LogStartCreatingMachineCodeActivity;

		private System.Workflow.Activities.CodeActivity changeInitatorFlagInVM;

		/// <summary>
		/// The only field declared with the standard HandleExternalEventActivity type; it waits for
		/// an event raised by a local service registered with ExternalDataExchangeService, matched
		/// by interface type and event name, and the event's arguments must be serializable.
		/// </summary>
		private HandleExternalEventActivity __handleExtEvent;

		private NamedEventActivity FinalizeMachine;

		private EventDrivenActivity OnFinalizeMachine;

		private EventDrivenActivity __jumpingActivity;

		private FaultHandlersActivity faultHandlersActivity12;

		private FaultHandlersActivity faultHandlersActivity13;

		private FaultHandlersActivity faultHandlersActivity15;

		private EmailActivity EmailFailedToProvision;

		private EventDrivenActivity OnVdiRegisterUserEvent;

		private EventDrivenActivity OnVdiUnregisterUserEvent;

		private NamedEventActivity VdiRegisterUserEvent;

		private NamedEventActivity VdiUnregisterUserEvent;

		private IfElseBranchActivity ifElseBranchActivity8;

		private IfElseBranchActivity ifElseBranchActivity7;

		private IfElseActivity ifElseActivity14;

		private IfElseActivity ifElseActivity13;

        private SetStateActivity OnTurningOnFaultSetOff;

		private IfElseBranchActivity ifElseBranchActivity5;

		private IfElseActivity ifElseActivityEnsureBuildSuccessStateTransitionOnceOnly;

		private System.Workflow.Activities.CodeActivity codeActivityRecordBuildSuccessOccurrence;

		private System.Workflow.Activities.CodeActivity codeActivityRecordBuildSuccess_NoStateTransition;

		private IfElseBranchActivity ifElseBranchActivity6;

		private UpdateMissingFlagEventActivity UpdateMissingFlag;

		private EventDrivenActivity OnUpdateMissingFlag;

		/// <summary>
		/// A StateFinalizationActivity runs when its state is left through a transition: after the
		/// handler that set the new target has completed, and before the target state's
		/// StateInitializationActivity starts.
		/// </summary>
		private StateFinalizationActivity postRequested;

		private StateInitializationActivity preRequested;  

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostRequested;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreRequested;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostBuildingMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreBuildingMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostRegisterMachine;

		private StateFinalizationActivity postBuildingMachine;

		private StateFinalizationActivity postRegisterMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityRegisterMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostDeactivateMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreDeactivateMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreUnprovisionMachine;

		private StateFinalizationActivity postDeactivateMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostUnprovisionMachine;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostDisposing;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreDisposing;

		private StateFinalizationActivity postUnprovisionMachine;

		private StateFinalizationActivity postDisposing;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostAwaitingApproval;

		private StateFinalizationActivity postAwaitingApproval;

		private StateFinalizationActivity postMachineProvisioned;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostMachineActivated;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreMachineActivated;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostMachineProvisioned;

		private CallExternalWorkflowActivity callExternalorkflowActivityPreAwaitingApproval;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreMachineProvisioned;

		private StateFinalizationActivity postMachineActivated;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostExpired;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreExpired;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostTurningOn;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreTurningOn;

		private StateFinalizationActivity postExpired;

		private StateInitializationActivity preExpired;

		private StateFinalizationActivity postTurningOn;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreOn;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostInstallTools;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreInstallTools;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostRebooting;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreRebooting;

		private StateFinalizationActivity postInstallTools;

		private StateFinalizationActivity postRebooting;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostOn;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostOff;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreOff;

		/// <summary>
		/// Finalization runs on every transition out of its state, including transitions chosen
		/// inside fault handlers, so anything placed here has to cope with a state that was left
		/// after a failure.
		/// </summary>
		private StateFinalizationActivity postOn;

		private StateFinalizationActivity postOff;

		/// <summary>
		/// When a SetStateActivity runs inside a FaultHandlerActivity, the target it records still
		/// takes effect once the handled fault lets the enclosing handler close, which moves the
		/// machine to another state instead of faulting the workflow.
		/// </summary>
		private SetStateActivity OnTurnOffFaultSetOn;

		private FaultHandlerActivity OnTurnOffFault;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostTurningOff;

		private FaultHandlersActivity OnTurnOffFaults;

		private SetStateActivity SetTurnedOff;

		private ReceiveWorkItemResponseActivity ReceiveTurnOnComplete;

		private FaultHandlersActivity faultHandlersActivity9;

		private SetStateActivity setOffFromTimeout;

		private LogMessageActivity LogTimeoutPowerOff;

		private System.Workflow.Activities.DelayActivity delayWorkItemPowerOff;

		private EmailActivity SendEmailPowerOff;

		private SendWorkItemActivity SendPowerOff;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreTurningOff;

		private StateFinalizationActivity postTurningOff;

		private EventDrivenActivity OnTurningOffComplete;

		private EventDrivenActivity TimoutFromPowerOff;

		private StateInitializationActivity StartTurningOff;

		private VirtualMachineStateActivity TurningOff;

		private EventDrivenActivity OnShutdown;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostSuspending;

		private FaultHandlersActivity OnSuspendCompleteFaults;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreSuspending;

		private StateFinalizationActivity postSuspending;

		private EventDrivenActivity OnSuspendComplete;

		private EventDrivenActivity TimoutFromSuspend;

		private StateInitializationActivity StartSuspending;

		private VirtualMachineStateActivity Suspending;

		private SetStateActivity SetStateOnAfterShutdownFailure;

		private FaultHandlerActivity OnShutdownCompleteFault;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostShuttingDown;

		private FaultHandlersActivity OnShutdownCompleteFaults;

		private SetStateActivity SetStateOffAfterShutdown;

		private ReceiveWorkItemResponseActivity ReceiveShutdownWorkItemResponse;

		private SetStateActivity SetOffFromTimeoutShutdown;

		private LogMessageActivity LogTimeoutShutdown;

		/// <summary>
		/// Declared together with SendShutdown, ReceiveShutdownWorkItemResponse, LogTimeoutShutdown
		/// and SetOffFromTimeoutShutdown. A similar group of send, delay, receive, log and
		/// set-state fields recurs for reboot, reset, suspend, power off, register, install tools
		/// and power on.
		/// </summary>
		private System.Workflow.Activities.DelayActivity DelayWorkItemShutdown;

		private EmailActivity SendEmailShutdown;

		private SendWorkItemActivity SendShutdown;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreShuttingDown;

		private StateFinalizationActivity postShuttingDown;

		private EventDrivenActivity OnShutdownComplete;

		private EventDrivenActivity TimoutFromShutdown;

		private StateInitializationActivity StartShuttingDown;

		private VirtualMachineStateActivity ShuttingDown;

		private SetStateActivity SetStateOnAfterResetFailure;

		private FaultHandlerActivity ResetCompleteFault;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostResetting;

		private FaultHandlersActivity ResetCompleteFaults;

		private SetStateActivity SetStateOnAfterReset;

		private ReceiveWorkItemResponseActivity ReceiveResetWorkItemResponse;

		private SetStateActivity SetOnFromTimeoutReset;

		private LogMessageActivity LogTimeoutReset;

		private System.Workflow.Activities.DelayActivity DelayWorkItemReset;

		private EmailActivity SendEmailReset;

		private SendWorkItemActivity SendReset;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreResetting;

		private StateFinalizationActivity postResetting;

		private EventDrivenActivity OnResetComplete;

		private EventDrivenActivity TimoutFromReset;

		private StateInitializationActivity StartResetting;

		private VirtualMachineStateActivity Resetting;

		private SendWorkItemActivity SendUpdateDescriptionWorkItem;

		private NamedEventActivity UpdateDescriptionEvent;

		private EventDrivenActivity OnUpdateDescription;

		private SendInformationToUser sendInformationToUserBeforeFinalize;

		private SendInformationToUser sendInformationToUserDisposalStarted;

		/// <summary>
		/// An IfElseBranchActivity must sit directly inside an IfElseActivity, and WF validation
		/// requires a Condition, either code or a declarative rule, on every branch except the
		/// last.
		/// </summary>
		private IfElseBranchActivity ifElseBranchActivity1;

		private IfElseActivity ifElseActivity1;

		private IfElseBranchActivity ifElseBranchActivity2;

		private IfElseActivity ifElseActivity2;

		private IfElseActivity ifElseActivity3;

		private IfElseActivity ifElseActivity4;

		private IfElseBranchActivity ifElseBranchActivity10;

		private IfElseActivity ifElseActivity6;

		private IfElseBranchActivity ifElseBranchActivity11;

		private IfElseActivity ifElseActivity7;

		private IfElseBranchActivity ifElseBranchActivity12;

		private IfElseActivity ifElseActivity8;

		private IfElseBranchActivity ifElseBranchActivity13;

		private IfElseActivity ifElseActivity9;

		private IfElseBranchActivity ifElseBranchActivity14;

		private IfElseActivity ifElseActivity10;

		private IfElseBranchActivity ifElseBranchActivity15;

		private IfElseActivity ifElseActivity11;

		private IfElseBranchActivity ifElseBranchActivity16;

		private IfElseActivity ifElseActivity12;

		private IfElseBranchActivity ifElseBranchActivity17;

		private IfElseBranchActivity ifElseBranchActivity18;

		private IfElseBranchActivity ifElseBranchActivity19;

		private IfElseActivity ifElseActivity15;

		private IfElseBranchActivity ifElseBranchActivity20;

		private IfElseActivity ifElseActivity16;

		private IfElseBranchActivity ifElseBranchActivity21;

		private IfElseActivity ifElseActivity17;

		private IfElseBranchActivity ifElseBranchActivity22;

		private IfElseActivity ifElseActivity18;

		private IfElseBranchActivity ifElseBranchActivity23;

		private IfElseActivity ifElseActivity19;

		private SetStateActivity SetDisposingStateFromUnprovisionMachine;

		private SendWorkItemActivity SendUnregisterSccm;

		private IfElseBranchActivity ifElseBranchActivity31;

		private IfElseBranchActivity ifElseBranchActivity29;

		private IfElseActivity ifElseActivity25;

		private System.Workflow.Activities.CodeActivity SetStaticIPsstateToAllocatedActivity;

		private NamedEventActivity VmCustomEvent;

		/// <summary>
		/// A handler that finishes without running a SetStateActivity leaves the machine in the
		/// same state, and that state's handlers go back to listening; state initialization and
		/// finalization are not rerun.
		/// </summary>
		private EventDrivenActivity OnVmCustomEvent;

        private SetStateActivity SetUnprovisionMachineState;

		private SetStateActivity SetExpire;

		private EmailActivity SendMachineExpiredEmail;

		private NamedEventActivity ForceExpire;

		private EventDrivenActivity OnForceExpire;

		private SetStateActivity setStateActivity5;

		private FaultHandlersActivity faultHandlersActivity3;

		private FaultHandlersActivity faultHandlersActivity14;

		private FaultHandlersActivity faultHandlersActivity10;

		private SetStateActivity OnTurnOffFaultSetExpired;

		private IfElseBranchActivity VirtualMachineNotExpired;

		private IfElseBranchActivity VirtualMachineExpired;

		/// <summary>
		/// With two branches, the first branch's condition decides. When it is false, the second
		/// branch runs only if it has no condition or its own condition evaluates true.
		/// </summary>
		private IfElseActivity IfVirtualMachineExpired;

		private EventDrivenActivity OnUpdateOwner;

		private NamedEventActivity UpdateOwnerEvent;

		private SendWorkItemActivity SendUpdateOwnerWorkItem;

		private IfElseBranchActivity ifElseBranchActivity9;

		private IfElseActivity ifElseActivity5;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPreWaitingToBuild;

		private IfElseBranchActivity ifElseBranchActivity25;

		private IfElseBranchActivity ifElseBranchActivity24;

		private IfElseActivity ifElseActivity20;

		private CallExternalWorkflowActivity callExternalWorkflowActivityPostWaitingToBuild;

		private StateFinalizationActivity postWaitingToBuild;

		private SendWorkItemActivity AppServiceWaitComponents;

		private SendWorkItemActivity AppServiceWaitForComponents;

		private IfElseBranchActivity ifElseBranchActivity26;

		private IfElseActivity ifElseActivity21;

		private IfElseBranchActivity ifElseBranchActivity27;

		private SendWorkItemActivity ChangeLeaseOfComponents;

		private IfElseBranchActivity ifElseBranchActivity28;

		private IfElseActivity ifElseActivity22;

		private NamedEventActivity ResetBuildSuccessEvent;

		private EventDrivenActivity onResetBuildSuccess;

		private System.Workflow.Activities.CodeActivity ResetMachineBuildSuccess;

		/// <summary>
		/// TargetStateName is a plain string checked by workflow validation, so renaming a state
		/// without updating every SetStateActivity that names it makes the workflow fail
		/// validation.
		/// </summary>
		private SetStateActivity setState_Provisioned;

		private SendWorkItemActivity VCNSAssignNetworkSettings;

		private IfElseBranchActivity ifElseBranchActivity32;

		private IfElseBranchActivity ifElseBranchActivity30;

		private IfElseActivity ifElseActivity23;

		private SetStateActivity SetMachineActivatedState;

		/// <summary>
		/// The third field declared as the plain StateActivity base, alongside Leased and Active,
		/// so the nested-state targeting and handler-scope rules noted for Leased apply here as
		/// well.
		/// </summary>
		private StateActivity Provisioning;

		#endregion
		#endregion
	}
}
