/*
 * Performs a VDI register or unregister step for one virtual machine inside a Windows Workflow
 * sequence. The constructor builds a fixed child tree, and each child reads this activity's
 * dependency properties through ActivityBind paths at run time. Changing VirtualMachine, FromUser,
 * ToUser or VdiTaskTypeChoice therefore changes what the logs, the e-mail and the work item see.
 * The branch conditions read the machine's VDI property strings. Just before the work item is
 * submitted, its BeforeTaskSubmitted event lets this class choose the timeout for the selected
 * task type.
 */
using System;
using System.ComponentModel;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Model;
using WellaNor.Common.Enums;
using WellaNor.Common.Tasks;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

namespace WellaNor.VMPS.Common.Workflow.Activities
{
#pragma warning disable 1591
    /// <summary>
    /// Runs one IfElse whose branches are tried in order: misconfigured (log and throw), enabled
    /// (email, log, run task), logging of the not-enabled message, then an empty fallback.
    /// </summary>
    public class VirtualMachineVdiOperationActivity : SequenceActivity
    {
        public VirtualMachineVdiOperationActivity()
        {
            // The children and bindings exist only after this call, so the activity cannot be used
            // before the constructor finishes.
            this.InitializeComponent();
        }

        /// <summary>
        /// The TaskType property and the timeout switch both read this value, so it selects both
        /// the names that are sent and the timeout that is used.
        /// </summary>
        public static DependencyProperty VdiTaskTypeChoiceProperty = DependencyProperty.Register("VdiTaskTypeChoice", typeof(VdiTaskType), typeof(VirtualMachineVdiOperationActivity));
        [Description("Choose one of VDI task types of this activity.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VdiTaskType VdiTaskTypeChoice
        {
            get
            {
                return ((VdiTaskType)(base.GetValue(VdiTaskTypeChoiceProperty)));
            }
            set
            {
                base.SetValue(VdiTaskTypeChoiceProperty, value);
            }
        }

        /// <summary>
        /// This value is bound into the three log activities, the e-mail activity and the work
        /// item, and the branch conditions also read its Properties.
        /// </summary>
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(VirtualMachineVdiOperationActivity));
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                return ((VirtualMachineEx)(base.GetValue(VirtualMachineProperty)));
            }
            set
            {
                base.SetValue(VirtualMachineProperty, value);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("VDI operation task string of this activity.")]
        public string TaskType
        {
            get
            {
                // The enum member name is bound as the task type, e-mail configuration name and
                // e-mail template, so renaming a VdiTaskType member changes all three.
                return VdiTaskTypeChoice.ToString();
            }
        }

        /// <summary>
        /// FromUser and ToUser are used only by the e-mail activity, through its FromUserProperty
        /// and ToUserProperty bindings.
        /// </summary>
        public static DependencyProperty FromUserProperty = System.Workflow.ComponentModel.DependencyProperty.Register("FromUser", typeof(string), typeof(VirtualMachineVdiOperationActivity));
        [Browsable(true)]
        [Description("From username")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FromUser
        {
            get
            {
                return ((string)(this.GetValue(FromUserProperty)));
            }
            set
            {
                this.SetValue(FromUserProperty, value);
            }
        }

        public static DependencyProperty ToUserProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ToUser", typeof(string), typeof(VirtualMachineVdiOperationActivity));
        [Browsable(true)]
        [Description("To username")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ToUser
        {
            get
            {
                return ((string)(this.GetValue(ToUserProperty)));
            }
            set
            {
                this.SetValue(ToUserProperty, value);
            }
        }

        /// <summary>
        /// Nullable so the property can stay unbound; null is treated the same as false.
        /// </summary>
        public static DependencyProperty EnableLogVdiNotEnabledMessageProperty = System.Workflow.ComponentModel.DependencyProperty.Register("EnableLogVdiNotEnabledMessage", typeof(bool?), typeof(VirtualMachineVdiOperationActivity));
        [Browsable(true)]
        [Description("Set to true to enable VDI not enabled log message (or bind to corresponding base workflow property)")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool? EnableLogVdiNotEnabledMessage
        {
            get
            {
                // The "as bool?" cast gives null both when nothing has been set and when the
                // stored object is not a bool.
                return this.GetValue(EnableLogVdiNotEnabledMessageProperty) as bool?;
            }
            set
            {
                this.SetValue(EnableLogVdiNotEnabledMessageProperty, value);
            }
        }

        /// <summary>
        /// Only the member names (through TaskType) and the cases in the timeout handler depend on
        /// these members. Their numeric values are never used.
        /// </summary>
        public enum VdiTaskType
        {
#pragma warning disable 1591
            VdiRegister,
            VdiUnregister,
#pragma warning restore 1591

        }

        /// <summary>
        /// For example "VdiRegister failed, VDI integration is not enabled for this Virtual
        /// Machine".
        /// </summary>
        public string VdiNotEnabledMessage
        {
            get
            {
                return string.Format("{0} failed, VDI integration is not enabled for this Virtual Machine", this.TaskType);
            }
        }
        public string VdiMisconfiguredMessage
        {
            get
            {
                // For VdiRegister this gives "VdiRegister : Required property VDI.Server.Name is
                // empty or missing". The literal matches the key that
                // IsVdiIntegrationMisconfigured checks.
                return string.Format("{0} : Required property {1} is empty or missing", this.TaskType, "VDI.Server.Name");
            }
        }
        /// <summary>
        /// LogVdiOperation logs this at Info level after the e-mail is sent and before the work
        /// item runs.
        /// </summary>
        public string VdiEventMessage
        {
            get
            {
                // For example "VdiUnregister GroupA"; the group part is empty when no machine is
                // set.
                return string.Format("{0} {1}", this.TaskType, (VirtualMachine == null) ? "" : VirtualMachine.Properties["VDI.Server.Group"]);
            }
        }
        /// <summary>
        /// A new exception is built on every read, so it carries the message for the current
        /// TaskType.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InvalidOperationException VdiMiscofiguredException
        {
            get
            {
                return new InvalidOperationException(this.VdiMisconfiguredMessage);
            }
        }

        /// <summary>
        /// True when a VDI type is set but the server name is empty. This branch is checked before
        /// IfVdiEnabled, so the task never runs without a server name. A null VirtualMachine throws
        /// here.
        /// </summary>
        private void IsVdiIntegrationMisconfigured(object sender, ConditionalEventArgs e)
        {
            // For example, type "X" with server name "" gives true, so the error is logged and the
            // exception is thrown. An empty type gives false whatever the server name is.
            e.Result = (!(string.IsNullOrEmpty(VirtualMachine.Properties["VirtualMachine.VDI.Type"]))
                && (string.IsNullOrEmpty(VirtualMachine.Properties["VDI.Server.Name"])));
        }
        /// <summary>
        /// Only the VDI type decides this; the server name was already checked by the earlier
        /// branch.
        /// </summary>
        private void IsVdiIntegrationEnabled(object sender, ConditionalEventArgs e)
        {
            // This branch is reached only when the misconfigured check returned false, so a true
            // result here means the type and the server name are both non-empty.
            e.Result = !(string.IsNullOrEmpty(VirtualMachine.Properties["VirtualMachine.VDI.Type"]));
        }
        /// <summary>
        /// This is reached only when the VDI type is empty, because both earlier conditions return
        /// true for any non-empty type.
        /// </summary>
        private void IsLogVdiNotEnabledMessageEnabled(object sender, ConditionalEventArgs e)
        {
            // Requires an explicit true; null or false skips the not-enabled log.
            e.Result = ((this.EnableLogVdiNotEnabledMessage.HasValue == true) && (this.EnableLogVdiNotEnabledMessage.Value == true));
        }
        /// <summary>
        /// Runs just before the task is submitted and picks the timeout by task type. Any other
        /// value leaves ExecutionTimeout at the null set during initialization.
        /// </summary>
        private void VdiOperationTaskSendAndReceiveComplete_BeforeTaskSubmited(object sender, EventArgs e)
        {
            // The handler is attached only to VdiOperationTaskSendAndReceiveComplete, so sender is
            // that child, cast to the base type that exposes ExecutionTimeout.
            switch (this.VdiTaskTypeChoice)
            {
                case VdiTaskType.VdiRegister:
                    ((ExecuteVirtualMachineWorkItemActivity)sender).ExecutionTimeout = CommonSettings.Timeouts.VdiRegisterTimeout;
               break;

                case VdiTaskType.VdiUnregister:
                    ((ExecuteVirtualMachineWorkItemActivity)sender).ExecutionTimeout = CommonSettings.Timeouts.VdiUnregisterTimeout;
               break;

            }
        }

        /// <summary>
        /// Branches are evaluated in the order they are added to IfElseVdiEnabled. Moving
        /// IfVdiMisconfigured after IfVdiEnabled would let a machine with a type but no server name
        /// reach the work item. CanModifyActivities is true only while the tree is being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind activitybind1 = new ActivityBind();
            ActivityBind activitybind2 = new ActivityBind();
            ActivityBind activitybind3 = new ActivityBind();
            ActivityBind activitybind4 = new ActivityBind();
            ActivityBind activitybind5 = new ActivityBind();
            ActivityBind activitybind6 = new ActivityBind();
            ActivityBind activitybind7 = new ActivityBind();
            ActivityBind activitybind8 = new ActivityBind();
            ActivityBind activitybind9 = new ActivityBind();
            ActivityBind activitybind10 = new ActivityBind();
            ActivityBind activitybind11 = new ActivityBind();
            ActivityBind activitybind12 = new ActivityBind();
            ActivityBind activitybind13 = new ActivityBind();
            ActivityBind activitybind14 = new ActivityBind();
            CodeCondition codecondition1 = new CodeCondition();
            CodeCondition codecondition2 = new CodeCondition();
            CodeCondition codecondition3 = new CodeCondition();
            this.LogVdiNotEnabledMessage = new LogMessageActivity();
            this.VdiOperationTaskSendAndReceiveComplete = new ExecuteVdiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.LogVdiOperation = new LogMessageActivity();
            this.SendEmailVdiOperation = new EmailActivity();
            this.ThrowInvalidOperationExceptionVdiMisconfigured = new ThrowActivity();
            this.LogVdiMisconfiguredMessage = new LogMessageActivity();
            this.ElseVdiAndLoggingIsNotEnabled = new IfElseBranchActivity();
            this.ElseIfLoggingEnabledEnabled = new IfElseBranchActivity();
            this.IfVdiEnabled = new IfElseBranchActivity();
            this.IfVdiMisconfigured = new IfElseBranchActivity();
            this.IfElseVdiEnabled = new IfElseActivity();
            // 
            // LogVdiNotEnabledMessage
            // 
            activitybind1.Name = "VirtualMachineVdiOperationActivity";
            activitybind1.Path = "VdiNotEnabledMessage";
            this.LogVdiNotEnabledMessage.Name = "LogVdiNotEnabledMessage";
            this.LogVdiNotEnabledMessage.type = UserLogType.Error;
            activitybind2.Name = "VirtualMachineVdiOperationActivity";
            activitybind2.Path = "VirtualMachine";
            this.LogVdiNotEnabledMessage.SetBinding(LogMessageActivity.MessageProperty, activitybind1);
            this.LogVdiNotEnabledMessage.SetBinding(LogMessageActivity.VirtualMachineProperty, activitybind2);
            // 
            // VdiOperationTaskSendAndReceiveComplete
            // 
            this.VdiOperationTaskSendAndReceiveComplete.AgentNotAvailableTimeout = null;
            this.VdiOperationTaskSendAndReceiveComplete.Exception = null;
            this.VdiOperationTaskSendAndReceiveComplete.ExecutionTimeout = null;
            this.VdiOperationTaskSendAndReceiveComplete.Name = "VdiOperationTaskSendAndReceiveComplete";
            this.VdiOperationTaskSendAndReceiveComplete.RequestedResources = null;
            this.VdiOperationTaskSendAndReceiveComplete.Task = null;
            activitybind3.Name = "VirtualMachineVdiOperationActivity";
            activitybind3.Path = "TaskType";
            activitybind4.Name = "VirtualMachineVdiOperationActivity";
            activitybind4.Path = "VirtualMachine";
            this.VdiOperationTaskSendAndReceiveComplete.WorkItem = null;
            this.VdiOperationTaskSendAndReceiveComplete.WorkItemResponse = null;
            this.VdiOperationTaskSendAndReceiveComplete.BeforeTaskSubmitted += new EventHandler(this.VdiOperationTaskSendAndReceiveComplete_BeforeTaskSubmited);
            this.VdiOperationTaskSendAndReceiveComplete.SetBinding(ExecuteVirtualMachineWorkItemActivity.TaskTypeProperty, activitybind3);
            this.VdiOperationTaskSendAndReceiveComplete.SetBinding(ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, activitybind4);
            // 
            // LogVdiOperation
            // 
            this.LogVdiOperation.Description = "Log in to user log we are doing VDI operation";
            activitybind5.Name = "VirtualMachineVdiOperationActivity";
            activitybind5.Path = "VdiEventMessage";
            this.LogVdiOperation.Name = "LogVdiOperation";
            this.LogVdiOperation.type = UserLogType.Info;
            activitybind6.Name = "VirtualMachineVdiOperationActivity";
            activitybind6.Path = "VirtualMachine";
            this.LogVdiOperation.SetBinding(LogMessageActivity.MessageProperty, activitybind5);
            this.LogVdiOperation.SetBinding(LogMessageActivity.VirtualMachineProperty, activitybind6);
            // 
            // SendEmailVdiOperation
            // 
            this.SendEmailVdiOperation.AttachLinks = false;
            activitybind7.Name = "VirtualMachineVdiOperationActivity";
            activitybind7.Path = "TaskType";
            this.SendEmailVdiOperation.CustomMessage = null;
            activitybind8.Name = "VirtualMachineVdiOperationActivity";
            activitybind8.Path = "FromUser";
            this.SendEmailVdiOperation.Name = "SendEmailVdiOperation";
            this.SendEmailVdiOperation.Parameters = null;
            this.SendEmailVdiOperation.SubjectCore = null;
            activitybind9.Name = "VirtualMachineVdiOperationActivity";
            activitybind9.Path = "TaskType";
            activitybind10.Name = "VirtualMachineVdiOperationActivity";
            activitybind10.Path = "ToUser";
            activitybind11.Name = "VirtualMachineVdiOperationActivity";
            activitybind11.Path = "VirtualMachine";
            this.SendEmailVdiOperation.SetBinding(EmailActivity.ConfigurationNameProperty, activitybind7);
            this.SendEmailVdiOperation.SetBinding(EmailActivity.FromUserProperty, activitybind8);
            this.SendEmailVdiOperation.SetBinding(EmailActivity.ToUserProperty, activitybind10);
            this.SendEmailVdiOperation.SetBinding(EmailActivity.VirtualMachineProperty, activitybind11);
            this.SendEmailVdiOperation.SetBinding(EmailActivity.TemplateProperty, activitybind9);
            // 
            // ThrowInvalidOperationExceptionVdiMisconfigured
            // 
            activitybind12.Name = "VirtualMachineVdiOperationActivity";
            activitybind12.Path = "VdiMiscofiguredException";
            this.ThrowInvalidOperationExceptionVdiMisconfigured.FaultType = typeof(InvalidOperationException);
            this.ThrowInvalidOperationExceptionVdiMisconfigured.Name = "ThrowInvalidOperationExceptionVdiMisconfigured";
            this.ThrowInvalidOperationExceptionVdiMisconfigured.SetBinding(ThrowActivity.FaultProperty, activitybind12);
            // 
            // LogVdiMisconfiguredMessage
            // 
            activitybind13.Name = "VirtualMachineVdiOperationActivity";
            activitybind13.Path = "VdiMisconfiguredMessage";
            this.LogVdiMisconfiguredMessage.Name = "LogVdiMisconfiguredMessage";
            this.LogVdiMisconfiguredMessage.type = UserLogType.Error;
            activitybind14.Name = "VirtualMachineVdiOperationActivity";
            activitybind14.Path = "VirtualMachine";
            this.LogVdiMisconfiguredMessage.SetBinding(LogMessageActivity.MessageProperty, activitybind13);
            this.LogVdiMisconfiguredMessage.SetBinding(LogMessageActivity.VirtualMachineProperty, activitybind14);
            // 
            // ElseVdiAndLoggingIsNotEnabled
            // 
            this.ElseVdiAndLoggingIsNotEnabled.Description = "Execute this branch when nether VDI integration nor logging are enabled";
            this.ElseVdiAndLoggingIsNotEnabled.Name = "ElseVdiAndLoggingIsNotEnabled";
            // 
            // ElseIfLoggingEnabledEnabled
            // 
            this.ElseIfLoggingEnabledEnabled.Activities.Add(this.LogVdiNotEnabledMessage);
            codecondition1.Condition += new EventHandler<ConditionalEventArgs>(this.IsLogVdiNotEnabledMessageEnabled);
            this.ElseIfLoggingEnabledEnabled.Condition = codecondition1;
            this.ElseIfLoggingEnabledEnabled.Description = "Execute this branch when VDI integration is not enabled and logging VdiNotEnabled message is enabled";
            this.ElseIfLoggingEnabledEnabled.Name = "ElseIfLoggingEnabledEnabled";
            // 
            // IfVdiEnabled
            // 
            this.IfVdiEnabled.Activities.Add(this.SendEmailVdiOperation);
            this.IfVdiEnabled.Activities.Add(this.LogVdiOperation);
            this.IfVdiEnabled.Activities.Add(this.VdiOperationTaskSendAndReceiveComplete);
            codecondition2.Condition += new EventHandler<ConditionalEventArgs>(this.IsVdiIntegrationEnabled);
            this.IfVdiEnabled.Condition = codecondition2;
            this.IfVdiEnabled.Description = "Check if VDI integration is enabled";
            this.IfVdiEnabled.Name = "IfVdiEnabled";
            // 
            // IfVdiMisconfigured
            // 
            this.IfVdiMisconfigured.Activities.Add(this.LogVdiMisconfiguredMessage);
            this.IfVdiMisconfigured.Activities.Add(this.ThrowInvalidOperationExceptionVdiMisconfigured);
            codecondition3.Condition += new EventHandler<ConditionalEventArgs>(this.IsVdiIntegrationMisconfigured);
            this.IfVdiMisconfigured.Condition = codecondition3;
            this.IfVdiMisconfigured.Description = "Check if VDI configuration is incorrect";
            this.IfVdiMisconfigured.Name = "IfVdiMisconfigured";
            // 
            // IfElseVdiEnabled
            // 
            this.IfElseVdiEnabled.Activities.Add(this.IfVdiMisconfigured);
            this.IfElseVdiEnabled.Activities.Add(this.IfVdiEnabled);
            this.IfElseVdiEnabled.Activities.Add(this.ElseIfLoggingEnabledEnabled);
            this.IfElseVdiEnabled.Activities.Add(this.ElseVdiAndLoggingIsNotEnabled);
            this.IfElseVdiEnabled.Name = "IfElseVdiEnabled";
            // 
            // VirtualMachineVdiOperationActivity
            // 
            this.Activities.Add(this.IfElseVdiEnabled);
            this.Description = "Perform VDI activity specified in VdiTaskTypeChoice";
            this.Name = "VirtualMachineVdiOperationActivity";
            this.CanModifyActivities = false;
        }

        /// <summary>
        /// All of these children are created once in InitializeComponent and are never replaced
        /// afterwards.
        /// </summary>
        private EmailActivity SendEmailVdiOperation;
        private LogMessageActivity LogVdiOperation;
        private IfElseBranchActivity IfVdiMisconfigured;
        /// <summary>
        /// Its FaultType is InvalidOperationException, matching the exception returned by the bound
        /// VdiMiscofiguredException property.
        /// </summary>
        private ThrowActivity ThrowInvalidOperationExceptionVdiMisconfigured;
        private LogMessageActivity LogVdiMisconfiguredMessage;
        /// <summary>
        /// This branch has no condition and no children, so when every earlier condition is false
        /// the activity completes without doing anything.
        /// </summary>
        private IfElseBranchActivity ElseVdiAndLoggingIsNotEnabled;
        /// <summary>
        /// This work item runs the task named by TaskType against VirtualMachine. Its
        /// ExecutionTimeout stays null until the BeforeTaskSubmitted handler sets it.
        /// </summary>
        private ExecuteVdiIntegrationVirtualMachineWorkItemEventHandlerActivity VdiOperationTaskSendAndReceiveComplete;
        private IfElseBranchActivity ElseIfLoggingEnabledEnabled;
        /// <summary>
        /// Its children run in order: the e-mail, the Info log, then the work item. The task is
        /// therefore sent only after the e-mail and the log have run.
        /// </summary>
        private IfElseBranchActivity IfVdiEnabled;
        private LogMessageActivity LogVdiNotEnabledMessage;
        /// <summary>
        /// This is the sole child of this sequence, and its four branches are the only decision the
        /// activity makes.
        /// </summary>
        private IfElseActivity IfElseVdiEnabled;
    }
#pragma warning restore 1591
}
