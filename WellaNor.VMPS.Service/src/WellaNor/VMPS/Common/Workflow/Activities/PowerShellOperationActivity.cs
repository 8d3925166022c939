/*
 * Runs one PowerShell integration task for a virtual machine as a Windows Workflow sequence, and
 * only when the integration is enabled and properly configured. A single IfElse picks the first
 * branch whose condition holds. A misconfigured setup logs an error and throws
 * InvalidOperationException. An enabled setup sends an email, logs an info message, then runs the
 * work-item task. Otherwise the activity either logs a "not enabled" error or does nothing. A
 * fault handler around the sequence logs any exception and rethrows it, and a validator checks the
 * required bindings at workflow compile time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using WellaNor.Common.Enums;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Workflow.Activities;

namespace WellaNor.VMPS.Common.Workflow.Activities
{
	[ActivityValidator(typeof (PowerShellOperationActivityValidator))]
	public class PowerShellOperationActivity : SequenceActivity
	{
		/// <summary>
		/// Dependency properties back the public properties so the parent workflow can bind them
		/// through ActivityBind; the computed read-only properties below read them at run time.
		/// </summary>
		public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(PowerShellOperationActivity));
		public static DependencyProperty EnabledPropertyKeyNameProperty = DependencyProperty.Register("EnabledPropertyKeyName", typeof(string), typeof(PowerShellOperationActivity));
		public static DependencyProperty ServerPropertyKeyNameProperty = DependencyProperty.Register("ServerPropertyKeyName", typeof(string), typeof(PowerShellOperationActivity));
		public static DependencyProperty PowerShellTypeProperty = DependencyProperty.Register("PowerShellType", typeof(string), typeof(PowerShellOperationActivity));
		public static DependencyProperty TaskTypeProperty = DependencyProperty.Register("TaskType", typeof(string), typeof(PowerShellOperationActivity));
		public static DependencyProperty FromUserProperty = DependencyProperty.Register("FromUser", typeof(string), typeof(PowerShellOperationActivity));
		public static DependencyProperty ToUserProperty = DependencyProperty.Register("ToUser", typeof(string), typeof(PowerShellOperationActivity));
		/// <summary>
		/// Nullable flag: a null value counts as false in IsLogPowerShellNotEnabledMessageEnabled,
		/// so logging the not-enabled message is off unless the flag is explicitly set to true.
		/// </summary>
		public static DependencyProperty EnableLogPowerShellNotEnabledMessageProperty = DependencyProperty.Register("EnableLogPowerShellNotEnabledMessage", typeof(bool?), typeof(PowerShellOperationActivity));

		/// <summary>
		/// Child activities of the designer-built tree; InitializeComponent creates and wires all
		/// of them, so they must not be replaced after construction.
		/// </summary>
		private FaultHandlersActivity FaultHandlers;
		private CodeActivity LogFailure;
		private FaultHandlerActivity HandleAllFaults;
		private ThrowActivity ReThrow;
		private EmailActivity SendEmailPowerShellOperation;
		private LogMessageActivity LogPowerShellOperation;
		private IfElseBranchActivity IfMisconfigured;
		private ThrowActivity ThrowInvalidOperationExceptionPowerShellMisconfigured;
		private LogMessageActivity EventLogPowerShellMisconfiguredMessage;
		private IfElseBranchActivity ElseDoNothing;
		private ExecutePowerShellIntegrationVirtualMachineWorkItemEventHandlerActivity PowerShellOperationTaskSendAndReceiveComplete;
		private IfElseBranchActivity ElseIfDoLogging;
		private IfElseBranchActivity ElseIfEnabled;
		private LogMessageActivity LogPowerShellNotEnabledMessage;
		private IfElseActivity IfElsePowerShellEnabled;
	
		public PowerShellOperationActivity()
		{
			InitializeComponent();		
		}	
	
		#region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Bind to base workflow VM property.")]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                return (VirtualMachineEx)base.GetValue(VirtualMachineProperty);
            }
            set
            {
                base.SetValue(VirtualMachineProperty, value);
            }
        }
        [Description(
            "VM property key name (i.e. PowerShell.Server.Name) to use to determine either this activity is enabled or not. If set and VM does not have this property, operation is disabled. Or leave empty to unconditionally enable this activity (or bind to corresponding base workflow property).")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string EnabledPropertyKeyName
        {
            get
            {
                return (string)base.GetValue(EnabledPropertyKeyNameProperty);
            }
            set
            {
                base.SetValue(EnabledPropertyKeyNameProperty, value);
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description(
            "VM property key name (i.e. PowerShell.Server.Name) to use to get server name to use for this activity. If set and VM property is empty, operation is misconfigured. Or leave empty to disable use of server in this activity (or bind to corresponding base workflow property).")]
        public string ServerPropertyKeyName
        {
            get
            {
                return (string)base.GetValue(ServerPropertyKeyNameProperty);
            }
            set
            {
                base.SetValue(ServerPropertyKeyNameProperty, value);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description("VM ServerPropertyKeyName property getter.")]
        public string ServerName
        {
            // Bound to the task's PowerShellServer property; yields null in design mode or when no
            // server key is named, so a server is only passed when ServerPropertyKeyName is set.
            get
            {
                if (!DesignMode && !String.IsNullOrEmpty(ServerPropertyKeyName))
                {
                    return VirtualMachine.Properties[ServerPropertyKeyName];
                }
                return null;
            }
        }
        [Description("PowerShell integration type for activity, or leave empty if none (or bind to corresponding base workflow property).")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PowerShellType
        {
            get
            {
                return (string)base.GetValue(PowerShellTypeProperty);
            }
            set
            {
                base.SetValue(PowerShellTypeProperty, value);
            }
        }
        [Description("PowerShell operation task string of this activity.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TaskType
        {
            get
            {
                return (string)base.GetValue(TaskTypeProperty);
            }
            set
            {
                base.SetValue(TaskTypeProperty, value);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Description(
            "The amount of time to spend executing task before timing out (readonly). By default uses value of DefaultTimeout attribute in config file workflowTimeoutConfigurationSection. To customize set attribute with TaskType name (ex. \"CreateVM\") in workflowTimeoutConfigurationSection.")
        ]
        public TimeSpan? ExecutionTimeout
        {
            // Read through a binding by the work-item task; looks up the timeout keyed by
            // TaskType, e.g. TaskType "CreateVM" reads Timeouts["CreateVM"]. In the designer it
            // returns null, so no configuration is touched there.
            get
            {
                if (DesignMode) return null;
                return CommonSettings.Timeouts[TaskType];
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("From username (or bind to base workflow FromUser property)")]
        public string FromUser
        {
            get { return GetValue(FromUserProperty) as string; }
            set { SetValue(FromUserProperty, value); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("To username (or bind to base workflow VirtualMachine.Owner property)")]
        [Browsable(true)]
        public string ToUser
        {
            get { return GetValue(ToUserProperty) as string; }
            set { SetValue(ToUserProperty, value); }
        }
        [Description("Set to true to enable PowerShell not enabled log message (or bind to corresponding base workflow property)")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool? EnableLogPowerShellNotEnabledMessage
        {
            get { return GetValue(EnableLogPowerShellNotEnabledMessageProperty) as bool?; }
            set { SetValue(EnableLogPowerShellNotEnabledMessageProperty, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Message saying PowerShell is not enabled.")]
        public string PowerShellNotEnabledMessage
        {
            // With TaskType "Backup" and a null PowerShellType, this yields "Backup failed,
            // PowerShell  integration is not enabled for this Virtual Machine".
            get
            {
                return string.Format("{0} failed, PowerShell {1} integration is not enabled for this Virtual Machine", TaskType, PowerShellType ?? "");
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Message saying PowerShell is misconfigured.")]
        public string PowerShellMisconfiguredMessage
        {
            // Chooses the reason in the same order the checks are made: an empty type wins over a
            // server problem. The second message assumes the server value was found empty, because
            // the misconfigured branch only runs in that case. If neither applies, the result is
            // an empty string.
            get
            {
                if (string.IsNullOrEmpty(PowerShellType))
                {
                    return string.Format("{0}: PowerShell integration type is empty, or missing", TaskType);
                }
                if (!string.IsNullOrEmpty(ServerPropertyKeyName))
                {
                    return string.Format("{0}: Optional property {1} is provided, but empty", TaskType, ServerPropertyKeyName);
                }
                return string.Empty;
            }
        }
        [Description("Message saying which PowerShell event/operation started.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PowerShellEventMessage
        {
            get
            {
                return TaskType;
            }
        }
        [Description("Exception thrown when operation is misconfigured.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InvalidOperationException PowerShellMiscofiguredException
        {
            // A new exception is built on every read; the misconfigured ThrowActivity reads it
            // through a binding, so its message reflects the properties at the moment of the
            // throw.
            get
            {
                return new InvalidOperationException(PowerShellMisconfiguredMessage);
            }
        }

		#endregion	

        #region Helper methods

        /// <summary>
        /// Enabled needs a non-empty PowerShellType, plus either no EnabledPropertyKeyName, design
        /// mode, or a non-empty VM value under that key. Example: key "PowerShell.Server.Name" with
        /// VM value "" gives false, while an empty key gives true no matter what the VM holds.
        /// </summary>
        private bool IsEnabled()
        {
            return !String.IsNullOrEmpty(PowerShellType) &&
                   (String.IsNullOrEmpty(EnabledPropertyKeyName) || DesignMode ||
                    !String.IsNullOrEmpty(VirtualMachine.Properties[EnabledPropertyKeyName]));
        }

        /// <summary>
        /// Condition of the first IfElse branch, so it is evaluated before the enabled check. It is
        /// true only when the activity is enabled, a server key is named, and the VM value under it
        /// is non-null yet empty. For example, a value of "" is treated as misconfigured, but a
        /// null value is not, and execution falls through to ElseIfEnabled.
        /// </summary>
        private void IsPowerShellIntegrationMisconfigured(object sender, ConditionalEventArgs e)
        {
            e.Result = IsEnabled() && (string.IsNullOrEmpty(PowerShellType) || (
                    !string.IsNullOrEmpty(ServerPropertyKeyName) &&
                      VirtualMachine.Properties[ServerPropertyKeyName] != null &&
                      VirtualMachine.Properties[ServerPropertyKeyName] == String.Empty));
        }

        /// <summary>
        /// Condition of the second branch; it only runs when the misconfigured check was false, so
        /// a true result here means the task can execute.
        /// </summary>
        private void IsPowerShellIntegrationEnabled(object sender, ConditionalEventArgs e)
        {
            e.Result = IsEnabled();
        }

        private void IsLogPowerShellNotEnabledMessageEnabled(object sender, ConditionalEventArgs e)
        {
            e.Result = EnableLogPowerShellNotEnabledMessage.HasValue && EnableLogPowerShellNotEnabledMessage.Value;
        }

        /// <summary>
        /// Runs as the first child of HandleAllFaults, so its parent is that FaultHandlerActivity
        /// and the caught exception is read from its Fault. Any exception raised while logging is
        /// swallowed so that ReThrow, which follows it, still runs.
        /// </summary>
        private void LogError(object sender, EventArgs e)
        {
            try
            {
                Logs.WriteError(String.Format("Virtual Machine {0}: {1} failed", VirtualMachine.Name, TaskType), (((sender as CodeActivity).Parent) as FaultHandlerActivity).Fault);
            }
            catch
            {
            }
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// CanModifyActivities must be true while children are added and is set back to false at
        /// the end; bindings named "PowerShellOperationActivity" resolve to this activity, whose
        /// Name is assigned at the end.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            CanModifyActivities = true;
            ActivityBind faultBind = new ActivityBind();
            ActivityBind faultTypeBind = new ActivityBind();
            ActivityBind notEnabledMessageBind = new ActivityBind();
            ActivityBind notEnabledVirtualMachineBind = new ActivityBind();
            ActivityBind executionTimeoutBind = new ActivityBind();
            ActivityBind serverNameBind = new ActivityBind();
            ActivityBind powerShellTypeBind = new ActivityBind();
            ActivityBind taskTypeBind = new ActivityBind();
            ActivityBind taskVirtualMachineBind = new ActivityBind();
            ActivityBind eventMessageBind = new ActivityBind();
            ActivityBind eventVirtualMachineBind = new ActivityBind();
            ActivityBind emailConfigurationNameBind = new ActivityBind();
            ActivityBind emailFromUserBind = new ActivityBind();
            ActivityBind emailTemplateBind = new ActivityBind();
            ActivityBind emailToUserBind = new ActivityBind();
            ActivityBind emailVirtualMachineBind = new ActivityBind();
            ActivityBind misconfiguredExceptionBind = new ActivityBind();
            ActivityBind misconfiguredMessageBind = new ActivityBind();
            ActivityBind misconfiguredVirtualMachineBind = new ActivityBind();
            CodeCondition logNotEnabledCondition = new CodeCondition();
            CodeCondition enabledCondition = new CodeCondition();
            CodeCondition misconfiguredCondition = new CodeCondition();
            ReThrow = new ThrowActivity();
            LogFailure = new CodeActivity();
            LogPowerShellNotEnabledMessage = new LogMessageActivity();
            PowerShellOperationTaskSendAndReceiveComplete = new ExecutePowerShellIntegrationVirtualMachineWorkItemEventHandlerActivity();
            LogPowerShellOperation = new LogMessageActivity();
            SendEmailPowerShellOperation = new EmailActivity();
            ThrowInvalidOperationExceptionPowerShellMisconfigured = new ThrowActivity();
            EventLogPowerShellMisconfiguredMessage = new LogMessageActivity();
            HandleAllFaults = new FaultHandlerActivity();
            ElseDoNothing = new IfElseBranchActivity();
            ElseIfDoLogging = new IfElseBranchActivity();
            ElseIfEnabled = new IfElseBranchActivity();
            IfMisconfigured = new IfElseBranchActivity();
            FaultHandlers = new FaultHandlersActivity();
            IfElsePowerShellEnabled = new IfElseActivity();
            //
            // ReThrow
            //
            faultBind.Name = "HandleAllFaults";
            faultBind.Path = "Fault";
            faultTypeBind.Name = "HandleAllFaults";
            faultTypeBind.Path = "FaultType";
            ReThrow.Name = "ReThrow";
            ReThrow.SetBinding(ThrowActivity.FaultProperty, faultBind);
            ReThrow.SetBinding(ThrowActivity.FaultTypeProperty, faultTypeBind);
            //
            // LogFailure
            //
            LogFailure.Name = "LogFailure";
            LogFailure.ExecuteCode += new EventHandler(LogError);
            //
            // LogPowerShellNotEnabledMessage
            //
            notEnabledMessageBind.Name = "PowerShellOperationActivity";
            notEnabledMessageBind.Path = "PowerShellNotEnabledMessage";
            notEnabledVirtualMachineBind.Name = "PowerShellOperationActivity";
            notEnabledVirtualMachineBind.Path = "VirtualMachine";
            LogPowerShellNotEnabledMessage.Name = "LogPowerShellNotEnabledMessage";
            LogPowerShellNotEnabledMessage.type = UserLogType.Error;
            LogPowerShellNotEnabledMessage.SetBinding(LogMessageActivity.MessageProperty, notEnabledMessageBind);
            LogPowerShellNotEnabledMessage.SetBinding(LogMessageActivity.VirtualMachineProperty, notEnabledVirtualMachineBind);
            //
            // PowerShellOperationTaskSendAndReceiveComplete
            //
            executionTimeoutBind.Name = "PowerShellOperationActivity";
            executionTimeoutBind.Path = "ExecutionTimeout";
            serverNameBind.Name = "PowerShellOperationActivity";
            serverNameBind.Path = "ServerName";
            powerShellTypeBind.Name = "PowerShellOperationActivity";
            powerShellTypeBind.Path = "PowerShellType";
            taskTypeBind.Name = "PowerShellOperationActivity";
            taskTypeBind.Path = "TaskType";
            taskVirtualMachineBind.Name = "PowerShellOperationActivity";
            taskVirtualMachineBind.Path = "VirtualMachine";
            PowerShellOperationTaskSendAndReceiveComplete.AgentNotAvailableTimeout = null;
            PowerShellOperationTaskSendAndReceiveComplete.Exception = null;
            PowerShellOperationTaskSendAndReceiveComplete.Name = "PowerShellOperationTaskSendAndReceiveComplete";
            PowerShellOperationTaskSendAndReceiveComplete.RequestedResources = null;
            PowerShellOperationTaskSendAndReceiveComplete.Task = null;
            PowerShellOperationTaskSendAndReceiveComplete.WorkItem = null;
            PowerShellOperationTaskSendAndReceiveComplete.WorkItemResponse = null;
            PowerShellOperationTaskSendAndReceiveComplete.SetBinding(ExecuteVirtualMachineWorkItemActivity.TaskTypeProperty, taskTypeBind);
            PowerShellOperationTaskSendAndReceiveComplete.SetBinding(ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, taskVirtualMachineBind);
            PowerShellOperationTaskSendAndReceiveComplete.SetBinding(ExecuteWorkItemTaskActivity.ExecutionTimeoutProperty, executionTimeoutBind);
            PowerShellOperationTaskSendAndReceiveComplete.SetBinding(ExecutePowerShellIntegrationVirtualMachineWorkItemActivity.PowerShellTypeProperty, powerShellTypeBind);
            PowerShellOperationTaskSendAndReceiveComplete.SetBinding(ExecutePowerShellIntegrationVirtualMachineWorkItemActivity.PowerShellServerProperty, serverNameBind);
            //
            // LogPowerShellOperation
            //
            eventMessageBind.Name = "PowerShellOperationActivity";
            eventMessageBind.Path = "PowerShellEventMessage";
            eventVirtualMachineBind.Name = "PowerShellOperationActivity";
            eventVirtualMachineBind.Path = "VirtualMachine";
            LogPowerShellOperation.Description = "Log in to user log we are doing PowerShell operation";
            LogPowerShellOperation.Name = "LogPowerShellOperation";
            LogPowerShellOperation.type = UserLogType.Info;
            LogPowerShellOperation.SetBinding(LogMessageActivity.MessageProperty, eventMessageBind);
            LogPowerShellOperation.SetBinding(LogMessageActivity.VirtualMachineProperty, eventVirtualMachineBind);
            //
            // SendEmailPowerShellOperation
            //
            emailConfigurationNameBind.Name = "PowerShellOperationActivity";
            emailConfigurationNameBind.Path = "TaskType";
            emailFromUserBind.Name = "PowerShellOperationActivity";
            emailFromUserBind.Path = "FromUser";
            emailTemplateBind.Name = "PowerShellOperationActivity";
            emailTemplateBind.Path = "TaskType";
            emailToUserBind.Name = "PowerShellOperationActivity";
            emailToUserBind.Path = "ToUser";
            emailVirtualMachineBind.Name = "PowerShellOperationActivity";
            emailVirtualMachineBind.Path = "VirtualMachine";
            SendEmailPowerShellOperation.AttachLinks = false;
            SendEmailPowerShellOperation.CustomMessage = null;
            SendEmailPowerShellOperation.Name = "SendEmailPowerShellOperation";
            SendEmailPowerShellOperation.Parameters = null;
            SendEmailPowerShellOperation.SubjectCore = null;
            SendEmailPowerShellOperation.SetBinding(EmailActivity.ConfigurationNameProperty, emailConfigurationNameBind);
            SendEmailPowerShellOperation.SetBinding(EmailActivity.FromUserProperty, emailFromUserBind);
            SendEmailPowerShellOperation.SetBinding(EmailActivity.ToUserProperty, emailToUserBind);
            SendEmailPowerShellOperation.SetBinding(EmailActivity.VirtualMachineProperty, emailVirtualMachineBind);
            SendEmailPowerShellOperation.SetBinding(EmailActivity.TemplateProperty, emailTemplateBind);
            //
            // ThrowInvalidOperationExceptionPowerShellMisconfigured
            //
            misconfiguredExceptionBind.Name = "PowerShellOperationActivity";
            misconfiguredExceptionBind.Path = "PowerShellMiscofiguredException";
            ThrowInvalidOperationExceptionPowerShellMisconfigured.FaultType = typeof(InvalidOperationException);
            ThrowInvalidOperationExceptionPowerShellMisconfigured.Name = "ThrowInvalidOperationExceptionPowerShellMisconfigured";
            ThrowInvalidOperationExceptionPowerShellMisconfigured.SetBinding(ThrowActivity.FaultProperty, misconfiguredExceptionBind);
            //
            // EventLogPowerShellMisconfiguredMessage
            //
            misconfiguredMessageBind.Name = "PowerShellOperationActivity";
            misconfiguredMessageBind.Path = "PowerShellMisconfiguredMessage";
            misconfiguredVirtualMachineBind.Name = "PowerShellOperationActivity";
            misconfiguredVirtualMachineBind.Path = "VirtualMachine";
            EventLogPowerShellMisconfiguredMessage.Name = "EventLogPowerShellMisconfiguredMessage";
            EventLogPowerShellMisconfiguredMessage.type = UserLogType.Error;
            EventLogPowerShellMisconfiguredMessage.SetBinding(LogMessageActivity.MessageProperty, misconfiguredMessageBind);
            EventLogPowerShellMisconfiguredMessage.SetBinding(LogMessageActivity.VirtualMachineProperty, misconfiguredVirtualMachineBind);
            //
            // HandleAllFaults
            //
            HandleAllFaults.Activities.Add(LogFailure);
            HandleAllFaults.Activities.Add(ReThrow);
            HandleAllFaults.FaultType = typeof(Exception);
            HandleAllFaults.Name = "HandleAllFaults";
            //
            // ElseDoNothing
            //
            ElseDoNothing.Description = "Execute this branch when nether PowerShell integration nor logging are enabled";
            ElseDoNothing.Name = "ElseDoNothing";
            //
            // ElseIfDoLogging
            //
            ElseIfDoLogging.Activities.Add(LogPowerShellNotEnabledMessage);
            logNotEnabledCondition.Condition += new EventHandler<ConditionalEventArgs>(IsLogPowerShellNotEnabledMessageEnabled);
            ElseIfDoLogging.Condition = logNotEnabledCondition;
            ElseIfDoLogging.Description = "Execute this branch when PowerShell integration is not enabled and logging PowerShellNotEnabled message is enabled";
            ElseIfDoLogging.Name = "ElseIfDoLogging";
            //
            // ElseIfEnabled
            //
            ElseIfEnabled.Activities.Add(SendEmailPowerShellOperation);
            ElseIfEnabled.Activities.Add(LogPowerShellOperation);
            ElseIfEnabled.Activities.Add(PowerShellOperationTaskSendAndReceiveComplete);
            enabledCondition.Condition += new EventHandler<ConditionalEventArgs>(IsPowerShellIntegrationEnabled);
            ElseIfEnabled.Condition = enabledCondition;
            ElseIfEnabled.Description = "Check if PowerShell integration is enabled";
            ElseIfEnabled.Name = "ElseIfEnabled";
            //
            // IfMisconfigured
            //
            IfMisconfigured.Activities.Add(EventLogPowerShellMisconfiguredMessage);
            IfMisconfigured.Activities.Add(ThrowInvalidOperationExceptionPowerShellMisconfigured);
            misconfiguredCondition.Condition += new EventHandler<ConditionalEventArgs>(IsPowerShellIntegrationMisconfigured);
            IfMisconfigured.Condition = misconfiguredCondition;
            IfMisconfigured.Description = "Check if PowerShell configuration is incorrect";
            IfMisconfigured.Name = "IfMisconfigured";
            //
            // FaultHandlers
            //
            FaultHandlers.Activities.Add(HandleAllFaults);
            FaultHandlers.Name = "FaultHandlers";
            //
            // IfElsePowerShellEnabled
            //
            IfElsePowerShellEnabled.Activities.Add(IfMisconfigured);
            IfElsePowerShellEnabled.Activities.Add(ElseIfEnabled);
            IfElsePowerShellEnabled.Activities.Add(ElseIfDoLogging);
            IfElsePowerShellEnabled.Activities.Add(ElseDoNothing);
            IfElsePowerShellEnabled.Name = "IfElsePowerShellEnabled";
            //
            // PowerShellOperationActivity
            //
            Activities.Add(IfElsePowerShellEnabled);
            Activities.Add(FaultHandlers);
            Description = "Check configuration, send email and perform a specific PowerShell integration task";
            Name = "PowerShellOperationActivity";
            CanModifyActivities = false;
        }

        #endregion
    }

    /// <summary>
    /// Adds compile-time checks for activities placed inside a workflow; a standalone activity with
    /// no parent skips them and gets only base validation.
    /// </summary>
    public class PowerShellOperationActivityValidator : ActivityValidator
    {
        /// <summary>
        /// A property passes if it has a non-empty value or a binding. For example, an unset
        /// TaskType with no binding adds "TaskType must be set, or bound". VirtualMachine has no
        /// value alternative, so it must be bound. If any error is found, those errors are returned
        /// without running base validation.
        /// </summary>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = new ValidationErrorCollection();
            PowerShellOperationActivity activity = obj as PowerShellOperationActivity;
            if (activity != null && activity.Parent != null)
            {
                if (activity.GetBinding(PowerShellOperationActivity.VirtualMachineProperty) == null)
                {
                    ValidationError error = new ValidationError("VirtualMachine must be bound to base workflow VirtualMachine object", 1);
                    errors.Add(error);
                }
                if (String.IsNullOrEmpty(activity.PowerShellType) && activity.GetBinding(PowerShellOperationActivity.PowerShellTypeProperty) == null)
                {
                    ValidationError error = new ValidationError("PowerShellType must be set, or bound", 1);
                    errors.Add(error);
                }
                if (String.IsNullOrEmpty(activity.TaskType) && activity.GetBinding(PowerShellOperationActivity.TaskTypeProperty) == null)
                {
                    ValidationError error = new ValidationError("TaskType must be set, or bound", 1);
                    errors.Add(error);
                }
                if (String.IsNullOrEmpty(activity.ToUser) && activity.GetBinding(PowerShellOperationActivity.ToUserProperty) == null)
                {
                    ValidationError error = new ValidationError("ToUser must be set, or bound", 1);
                    errors.Add(error);
                }
                if (String.IsNullOrEmpty(activity.FromUser) && activity.GetBinding(PowerShellOperationActivity.FromUserProperty) == null)
                {
                    ValidationError error = new ValidationError("FromUser must be set, or bound", 1);
                    errors.Add(error);
                }
                if (errors.Count > 0) return errors;
            }
            return base.Validate(manager, obj);
        }
    }
}
