/*
 * Writes a user log entry about a virtual machine when a workflow reaches this activity, and
 * defines how the activity looks in the designer. Message, VirtualMachine and the log type are
 * dependency properties, so a workflow binds or sets them before execution. Execute then reads
 * them, puts the machine name in front of the message and hands the text to the data access layer
 * under the machine's owner and group. The activity finishes in one step. The designer classes
 * only change how it is drawn on the workflow design surface.
 */
using System;
using System.Workflow.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Service.Properties;
using System.Workflow.Activities;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Workflow.ComponentModel.Design;
using WellaNor.Common.WorkItems;
using WellaNor.Common.Enums;

namespace WellaNor.VMPS.Service.Workflow.Activities
{
    /// <summary>
    /// The toolbox icon comes from an embedded resource. The Designer attribute links this activity
    /// to LogMessageDesigner, which in turn picks the theme further down.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(LogMessageActivity), "Resources.info.png")]
    [System.ComponentModel.Designer(typeof(LogMessageDesigner))]
    public class LogMessageActivity : System.Workflow.ComponentModel.Activity
    {
        #region DependencyProperty

        /// <summary>
        /// Registering the property lets workflow markup bind the message to other workflow
        /// members. The getter and setter go through GetValue and SetValue, not through a field.
        /// </summary>
        public static DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof(System.String), typeof(LogMessageActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public System.String Message
        {
            get
            {
                return ((System.String)(base.GetValue(LogMessageActivity.MessageProperty)));
            }
            set
            {
                base.SetValue(LogMessageActivity.MessageProperty, value);
            }
        }

        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(WellaNor.VMPS.Model.VirtualMachineEx), typeof(LogMessageActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public WellaNor.VMPS.Model.VirtualMachineEx VirtualMachine
        {
            get
            {
                return ((WellaNor.VMPS.Model.VirtualMachineEx)(base.GetValue(LogMessageActivity.VirtualMachineProperty)));
            }
            set
            {
                base.SetValue(LogMessageActivity.VirtualMachineProperty, value);
            }
        }

        /// <summary>
        /// The CLR property is called type but keeps its value in this property, registered as
        /// UserLogType. Execute passes it on as the category of the log entry.
        /// </summary>
        public static DependencyProperty UserLogTypeProperty = DependencyProperty.Register("UserLogType", typeof(UserLogType), typeof(LogMessageActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public UserLogType type
        {
            get
            {
                return ((UserLogType)(base.GetValue(LogMessageActivity.UserLogTypeProperty)));
            }
            set
            {
                base.SetValue(LogMessageActivity.UserLogTypeProperty, value);
            }
        }

        #endregion

        public LogMessageActivity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Closed at once, so the runtime treats the activity as done without waiting on
        /// any event. If no VirtualMachine is bound, nothing is written, but the activity still
        /// closes. For a machine named vm01 and a Message of "Started", the logged text is "Machine
        /// vm01: Started".
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (VirtualMachine != null)
            {
                DataAccessLayer.CreateUserLogWithRetry(VirtualMachine.Owner, "Machine " + VirtualMachine.Name + ": " + Message, VirtualMachine.Group.GroupID, type);
            }
            return ActivityExecutionStatus.Closed;
        }

        #region Designer generated code
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "LogMessageActivity";
        }
        #endregion
    }

    #region Designer Section

    [ActivityDesignerThemeAttribute(typeof(LogMessageActivityDesignerTheme))]
    public class LogMessageDesigner : System.Workflow.ComponentModel.Design.ActivityDesigner
    {
        protected override void Initialize(Activity activity)
        {
            base.Initialize(activity);
            // Shows the same embedded info image on the activity's shape in the designer.
            this.Image = WellaNor.VMPS.Service.Properties.Resources.info;
        }
    }

    public class LogMessageActivityDesignerTheme : ActivityDesignerTheme
    {
        public LogMessageActivityDesignerTheme(WorkflowTheme theme)
            :
            base(theme)
        {
            // All colours have alpha 255, so they are fully opaque. Text and border are black, and
            // the background fades vertically from the start colour to white.
            this.ForeColor = Color.FromArgb(255, 0, 0, 0);
            this.BorderColor = Color.FromArgb(255, 0, 0, 0);
            this.BorderStyle = DashStyle.Solid;
            this.BackColorStart = Color.FromArgb(255, 255, 222, 173);
            this.BackColorEnd = Color.FromArgb(255, 255, 255, 255);
            this.BackgroundStyle = LinearGradientMode.Vertical;
        }
    }
    #endregion
}
