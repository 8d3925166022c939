/*
 * Runs a check on the bound virtual machine: if its "VirtualMachine.VDI.Type" property is
 * non-empty it sends an email, otherwise it logs a warning and throws InvalidOperationException.
 * The child activities are wired by ActivityBind objects that name this activity and one of its
 * properties as Path, so they read VirtualMachine, TaskType, FromUser and ToUser from here when
 * they execute. TaskType does double duty as both the email configuration name and the email
 * template. The message and the exception are rebuilt from TaskType on every read, so they always
 * reflect the current TaskType.
 */
namespace WellaNor.VMPS.Common.Workflow.Activities
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using WellaNor.VMPS.Model;
    using WellaNor.VMPS.Service.Workflow.Activities;
    using WellaNor.VMPS.Workflow.Activities;

    public class VirtualMachineVdiOperationInitializerActivity : SequenceActivity
    {
        /// <summary>
        /// Child activities of the if/else tree; all are created and linked in InitializeComponent,
        /// and none are touched elsewhere.
        /// </summary>
        private System.Workflow.ComponentModel.ThrowActivity ThrowInvalidOperationExceptionVdiNotEnabled;
        private System.Workflow.Activities.IfElseBranchActivity ElseVdiIsNotEnabled;
        private System.Workflow.Activities.IfElseBranchActivity IfVdiEnabled;
        private WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity LogVdiNotEnabledMessage;
        private WellaNor.VMPS.Workflow.Activities.EmailActivity SendEmailVdiEvent;
        private System.Workflow.Activities.IfElseActivity IfElseVdiEnabled;

        /// <summary>
        /// Backing store for the bindable properties below; bindings on the child activities
        /// resolve to these by property name.
        /// </summary>
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(VirtualMachineVdiOperationInitializerActivity));

        public static DependencyProperty TaskTypeProperty = DependencyProperty.Register("TaskType", typeof(string), typeof(VirtualMachineVdiOperationInitializerActivity));

        public static DependencyProperty FromUserProperty = DependencyProperty.Register("FromUser", typeof(string), typeof(VirtualMachineVdiOperationInitializerActivity));

        public static DependencyProperty ToUserProperty = DependencyProperty.Register("ToUser", typeof(string), typeof(VirtualMachineVdiOperationInitializerActivity));

        public VirtualMachineVdiOperationInitializerActivity()
        {
            // Builds the child activity tree once per instance; the tree is frozen before the
            // constructor returns.
            InitializeComponent();
        }

        /// <summary>
        ///      Gets or sets the VirtualMachine
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            get { return (VirtualMachineEx)GetValue(VirtualMachineProperty); }
            set { SetValue(VirtualMachineProperty, value); }
        }

        /// <summary>
        /// Gets or sets the type of the task.
        /// </summary>
        public string TaskType
        {
            get { return (string)GetValue(TaskTypeProperty); }
            set { SetValue(TaskTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the user mail should be sent from
        /// </summary>
        /// <value>
        /// The From User.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("From username")]
        public string FromUser
        {
            get { return GetValue(FromUserProperty) as string; }
            set { SetValue(FromUserProperty, value); }
        }

        /// <summary>
        /// Gets or sets the user who should receive the mail.
        /// </summary>
        /// <value>
        /// The To User.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("To username")]
        public string ToUser
        {
            get { return GetValue(ToUserProperty) as string; }
            set { SetValue(ToUserProperty, value); }
        }

        /// <summary>
        /// Gets the vdi not enabled message.
        /// </summary>
        /// <value>The VDI not enabled message.</value>
        public string VdiNotEnabledMessage
        {
            get
            {
                // TaskType "DisposeVM" gives "DisposeVM : Failed, VDI integration is not enabled
                // for this Virtual Machine."; a null TaskType formats as an empty string, so the
                // text starts with " : Failed".
                return string.Format("{0} : Failed, VDI integration is not enabled for this Virtual Machine.", this.TaskType);
            }
        }

        void IsVdiIntegrationEnabled(object sender, ConditionalEventArgs e)
        {
            // Condition handler for the IfVdiEnabled branch; true selects the email branch, while
            // a null or empty property value selects the else branch. VirtualMachine must be set
            // before the activity runs.
            e.Result = !string.IsNullOrEmpty(this.VirtualMachine.Properties["VirtualMachine.VDI.Type"]);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public InvalidOperationException VdiNotEnabledException
        {
            get
            {
                // A new exception is created on each read; the throw activity's Fault is bound to
                // this property, so it throws an instance carrying the current
                // VdiNotEnabledMessage.
                return new InvalidOperationException(this.VdiNotEnabledMessage);
            }
        }

        #region Designer generated code

        /// <summary>
        /// IfElseVdiEnabled holds two branches: IfVdiEnabled, whose CodeCondition calls
        /// IsVdiIntegrationEnabled, and ElseVdiIsNotEnabled, which has no condition and so runs
        /// when the first is false. In the else branch the log is added before the throw, so the
        /// warning is written before the fault ends execution. CanModifyActivities is set true to
        /// allow child insertion and reset to false at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;

            ActivityBind throwExceptionBind = new ActivityBind();
            ActivityBind vdiNotEnabledMessageBinding = new ActivityBind();
            ActivityBind virtualMachineBind = new ActivityBind();
            ActivityBind taskTypeBind = new ActivityBind();
            ActivityBind fromUserBind = new ActivityBind();
            ActivityBind templateBind = new ActivityBind();
            ActivityBind toUserBind = new ActivityBind();
            ActivityBind emailVirtualMachineBind = new ActivityBind();

            System.Workflow.Activities.CodeCondition checkVdiConfiguration = new System.Workflow.Activities.CodeCondition();
            this.ThrowInvalidOperationExceptionVdiNotEnabled = new System.Workflow.ComponentModel.ThrowActivity();
            this.LogVdiNotEnabledMessage = new WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity();
            this.SendEmailVdiEvent = new WellaNor.VMPS.Workflow.Activities.EmailActivity();
            this.ElseVdiIsNotEnabled = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfVdiEnabled = new System.Workflow.Activities.IfElseBranchActivity();
            this.IfElseVdiEnabled = new System.Workflow.Activities.IfElseActivity();
            // 
            // throwExceptionBind
            // 
            throwExceptionBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            throwExceptionBind.Path = "VdiNotEnabledException";
            // 
            // ThrowInvalidOperationExceptionVdiNotEnabled
            // 
            this.ThrowInvalidOperationExceptionVdiNotEnabled.FaultType = typeof(System.InvalidOperationException);
            this.ThrowInvalidOperationExceptionVdiNotEnabled.Name = "ThrowInvalidOperationExceptionVdiNotEnabled";
            this.ThrowInvalidOperationExceptionVdiNotEnabled.SetBinding(System.Workflow.ComponentModel.ThrowActivity.FaultProperty, ((System.Workflow.ComponentModel.ActivityBind)(throwExceptionBind)));
            // 
            // vdiNotEnabledMessageBinding
            // 
            vdiNotEnabledMessageBinding.Name = "VirtualMachineVdiOperationInitializerActivity";
            vdiNotEnabledMessageBinding.Path = "VdiNotEnabledMessage";
            // 
            // LogVdiNotEnabledMessage
            // 
            this.LogVdiNotEnabledMessage.Name = "LogVdiNotEnabledMessage";
            this.LogVdiNotEnabledMessage.type = WellaNor.Common.Enums.UserLogType.warn;
            // 
            // virtualMachineBind
            // 
            virtualMachineBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            virtualMachineBind.Path = "VirtualMachine";
            this.LogVdiNotEnabledMessage.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.MessageProperty, ((System.Workflow.ComponentModel.ActivityBind)(vdiNotEnabledMessageBinding)));
            this.LogVdiNotEnabledMessage.SetBinding(WellaNor.VMPS.Service.Workflow.Activities.LogMessageActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(virtualMachineBind)));
            // 
            // SendEmailVdiEvent
            // 
            this.SendEmailVdiEvent.AttachLinks = false;
            // 
            // taskTypeBind
            // 
            taskTypeBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            taskTypeBind.Path = "TaskType";
            this.SendEmailVdiEvent.CustomMessage = null;
            // 
            // fromUserBind
            // 
            fromUserBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            fromUserBind.Path = "FromUser";
            this.SendEmailVdiEvent.Name = "SendEmailVdiEvent";
            this.SendEmailVdiEvent.Parameters = null;
            this.SendEmailVdiEvent.SubjectCore = null;
            // 
            // templateBind
            // 
            templateBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            templateBind.Path = "TaskType";
            // 
            // toUserBind
            // 
            toUserBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            toUserBind.Path = "ToUser";
            // 
            // emailVirtualMachineBind
            // 
            emailVirtualMachineBind.Name = "VirtualMachineVdiOperationInitializerActivity";
            emailVirtualMachineBind.Path = "VirtualMachine";
            this.SendEmailVdiEvent.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.FromUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(fromUserBind)));
            this.SendEmailVdiEvent.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ToUserProperty, ((System.Workflow.ComponentModel.ActivityBind)(toUserBind)));
            this.SendEmailVdiEvent.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.ConfigurationNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(taskTypeBind)));
            this.SendEmailVdiEvent.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.TemplateProperty, ((System.Workflow.ComponentModel.ActivityBind)(templateBind)));
            this.SendEmailVdiEvent.SetBinding(WellaNor.VMPS.Workflow.Activities.EmailActivity.VirtualMachineProperty, ((System.Workflow.ComponentModel.ActivityBind)(emailVirtualMachineBind)));
            // 
            // ElseVdiIsNotEnabled
            // 
            this.ElseVdiIsNotEnabled.Activities.Add(this.LogVdiNotEnabledMessage);
            this.ElseVdiIsNotEnabled.Activities.Add(this.ThrowInvalidOperationExceptionVdiNotEnabled);
            this.ElseVdiIsNotEnabled.Description = "Execute this branch when VDI integration is not enabled";
            this.ElseVdiIsNotEnabled.Name = "ElseVdiIsNotEnabled";
            // 
            // IfVdiEnabled
            // 
            this.IfVdiEnabled.Activities.Add(this.SendEmailVdiEvent);
            checkVdiConfiguration.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.IsVdiIntegrationEnabled);
            this.IfVdiEnabled.Condition = checkVdiConfiguration;
            this.IfVdiEnabled.Description = "Check if VDI integration is enabled";
            this.IfVdiEnabled.Name = "IfVdiEnabled";
            // 
            // IfElseVdiEnabled
            // 
            this.IfElseVdiEnabled.Activities.Add(this.IfVdiEnabled);
            this.IfElseVdiEnabled.Activities.Add(this.ElseVdiIsNotEnabled);
            this.IfElseVdiEnabled.Name = "IfElseVdiEnabled";
            // 
            // VirtualMachineVdiOperationInitializerActivity
            // 
            this.Activities.Add(this.IfElseVdiEnabled);
            this.Description = "Initialize VDI activity specified in TaskType";
            this.Name = "VirtualMachineVdiOperationInitializerActivity";
            this.CanModifyActivities = false;

        }

        #endregion
    }
}
