/*
 * Gathers a log type, a message text, a user name, a group ID and a machine name through bindable
 * dependency properties. When it runs, it turns these into a single line of the form "Machine
 * {name}: {message}" and stores that line in the user's log through
 * DataAccessLayer.CreateUserLogWithRetry. Every value is read through a getter that returns a
 * default if the read throws, so missing values lead to empty text or Guid.Empty rather than a
 * fault in the workflow. The nested designer and the theme class affect only how the activity
 * looks in the workflow designer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using WellaNor.VMPS.Service;
using System.Workflow.Activities.Rules;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Service.Workflow.Activities;
using WellaNor.VMPS.Service.Properties;
using WellaNor.VMPS.DataAccess;
using WellaNor.Common.Enums;

namespace WellaNor.VMPS.Workflow.Activities
{
    /// <summary>
    /// Writes a message to a named user's activity log without needing a bound virtual machine
    /// object. The user, group and machine name are supplied one by one.
    /// </summary>
    [Designer(typeof(SendInformationToUser.SendInformationToUserDesigner))]
    public class SendInformationToUser : Activity
    {
        #region Public Methods

        /// <summary>
        /// The value bound here is passed to CreateUserLogWithRetry as the type of the log entry;
        /// it has no effect on the formatting of the message text.
        /// </summary>
        public static DependencyProperty MessageTypeProperty = DependencyProperty.Register("MessageType", typeof(UserLogType), typeof(SendInformationToUser));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public UserLogType MessageType
        {
            // Every getter in this class catches any exception and returns a default instead:
            // Information for the type, null for strings and Guid.Empty for the group. A failed
            // read therefore never faults the workflow, and the activity quietly does less.
            get
            {
                try
                {
                    return ((UserLogType)(base.GetValue(SendInformationToUser.MessageTypeProperty)));
                }
                catch (Exception)
                {
                    return UserLogType.Information;
                }
            }
            set
            {
                base.SetValue(SendInformationToUser.MessageTypeProperty, value);
            }
        }

        /// <summary>
        /// Supplies the text that follows the colon in the stored entry.
        /// </summary>
        public static DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof(System.String), typeof(SendInformationToUser));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public System.String Message
        {
            get
            {
                try
                {
                    return ((System.String)(base.GetValue(SendInformationToUser.MessageProperty)));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            set
            {
                base.SetValue(SendInformationToUser.MessageProperty, value);
            }
        }

        /// <summary>
        /// This property alone decides whether anything is written at all, because Execute skips
        /// the log call when it is null. An empty string is not null, so it still reaches
        /// CreateUserLogWithRetry.
        /// </summary>
        public static DependencyProperty UserProperty = DependencyProperty.Register("User", typeof(System.String), typeof(SendInformationToUser));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string User
        {
            get
            {
                try
                {
                    return ((System.String)(base.GetValue(SendInformationToUser.UserProperty)));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            set
            {
                base.SetValue(SendInformationToUser.UserProperty, value);
            }
        }

        /// <summary>
        /// If this property is not bound, the entry is written under Guid.Empty rather than a real
        /// group.
        /// </summary>
        public static DependencyProperty GroupIDProperty = DependencyProperty.Register("GroupID", typeof(System.Guid), typeof(SendInformationToUser));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Guid GroupID
        {
            get
            {
                try
                {
                    return ((Guid)(base.GetValue(SendInformationToUser.GroupIDProperty)));
                }
                catch (Exception)
                {
                    return Guid.Empty;
                }
            }
            set
            {
                base.SetValue(SendInformationToUser.GroupIDProperty, value);
            }
        }


        /// <summary>
        /// Supplies the {0} slot of the message: a machine name "srv01" and a message "Disk full"
        /// are stored as "Machine srv01: Disk full".
        /// </summary>
        public static DependencyProperty VirtualMachineNameProperty = DependencyProperty.Register("VirtualMachineName", typeof(System.String), typeof(SendInformationToUser));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public System.String VirtualMachineName
        {
            get
            {
                try
                {
                    return ((System.String)(base.GetValue(SendInformationToUser.VirtualMachineNameProperty)));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            set
            {
                base.SetValue(SendInformationToUser.VirtualMachineNameProperty, value);
            }
        }        
        #endregion

        
        #region Designer generated code

        /// <summary>
        /// InitializeComponent is called only from the constructor, and all it does is set the
        /// default Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "SendInformationtoUser";
        }
        #endregion

        #region Constructor

        public SendInformationToUser()
		: base()
		{
            this.InitializeComponent();
		}

        #endregion

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
            // Without a user there is no log to write to, so the activity just completes. A null
            // machine name or message is still formatted, as empty text, e.g. "Machine : text".
            if(User != null)
            {
                // Each getter is read here; one that throws still yields its default, so the call
                // below goes ahead even when a binding failed.
                string NewMessage = string.Format("Machine {0}: {1}", this.VirtualMachineName, this.Message);
                // The arguments go in the order user, text, group, type. An exception raised
                // inside this call is not caught here, because the try blocks cover only the
                // getters, so it propagates out of Execute.
                DataAccessLayer.CreateUserLogWithRetry(User, NewMessage, GroupID, MessageType);
            }
            // The base Activity.Execute returns Closed, so the activity finishes straight away.
            return base.Execute( executionContext );
		}

        /// <summary>
        /// This attribute links the designer to SendInformationToUserDesignerTheme, so the theme's
        /// colours apply to this activity's shape.
        /// </summary>
        [ActivityDesignerThemeAttribute(typeof(SendInformationToUserDesignerTheme))]
        public class SendInformationToUserDesigner : System.Workflow.ComponentModel.Design.ActivityDesigner
        {
            /// <summary>
            /// Initialize only forwards to the base ActivityDesigner and adds no setup of its own.
            /// </summary>
            protected override void Initialize(Activity activity)
            {
                base.Initialize(activity);
                
            }
            /// <summary>
            /// Keeps the shape at least 150 by 50 pixels, whatever its content.
            /// </summary>
            public override Size MinimumSize
            {
                get { return new Size(150, 50); }
            }
        }
    }
    public class SendInformationToUserDesignerTheme : ActivityDesignerTheme
    {
        /// <summary>
        /// The base constructor receives the workflow theme first, and the settings that follow
        /// then override its defaults for this activity.
        /// </summary>
        public SendInformationToUserDesignerTheme(WorkflowTheme theme)
            :
            base(theme)
        {
            this.ForeColor = Color.Black;
            this.BorderColor = Color.Black;
            this.BorderStyle = DashStyle.Solid;
            // The fill runs diagonally, from Bisque at the upper left to BurlyWood at the lower
            // right, inside a solid black border with black text.
            this.BackColorStart = Color.Bisque;
            this.BackColorEnd = Color.BurlyWood;
            this.BackgroundStyle = LinearGradientMode.ForwardDiagonal;
        }
    }
}
