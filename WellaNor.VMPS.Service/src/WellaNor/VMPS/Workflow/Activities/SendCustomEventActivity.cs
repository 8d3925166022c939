/*
 * An activity that hands its bound Response object, together with the MasterWorkflowID it is
 * addressed to, to the ICustomWorkflowService found in the execution context, and then reports
 * itself as closed. Both values are dependency properties, so they can be bound to workflow fields
 * in the designer and read at run time inside Execute. The nested designer class and the theme
 * class below it only change how the activity is drawn on the design surface: they set a minimum
 * shape size and a black-bordered diagonal gradient fill.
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

namespace WellaNor.VMPS.Workflow.Activities
{
    /// <summary>
    /// Passes a response object to the workflow service, addressed to the master workflow instance,
    /// and closes without waiting for a reply.
    /// </summary>
    [Designer(typeof(SendCustomEventActivity.SendCustomEventDesigner))]
    public class SendCustomEventActivity : Activity
    {
        #region Public Methods

        /// <summary>
        /// Names the workflow instance that should receive the response. If it is left unset, it
        /// holds Guid.Empty.
        /// </summary>
        public static DependencyProperty MasterWorkflowIDProperty = DependencyProperty.Register("MasterWorkflowID", typeof(System.Guid), typeof(SendCustomEventActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Guid MasterWorkflowID
        {
            get
            {
                return ((Guid)(base.GetValue(SendCustomEventActivity.MasterWorkflowIDProperty)));
            }
            set
            {
                base.SetValue(SendCustomEventActivity.MasterWorkflowIDProperty, value);
            }
        }


        /// <summary>
        /// Typed as object, so any value can be bound here; Execute hands it on without checking
        /// it, so a null response is passed on as null.
        /// </summary>
        public static DependencyProperty ResponseProperty = DependencyProperty.Register("Response", typeof(object), typeof(SendCustomEventActivity));
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Response
        {
            get
            {
                return base.GetValue(SendCustomEventActivity.ResponseProperty);
            }
            set
            {
                base.SetValue(SendCustomEventActivity.ResponseProperty, value);
            }
        }       
        #endregion

        
        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "SendCustomEventActivity";
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The constructor only runs InitializeComponent, which gives a new instance its default
        /// Name.
        /// </summary>
        public SendCustomEventActivity()
		: base()
		{
            this.InitializeComponent();
		}

        #endregion

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
            // Throws if no ICustomWorkflowService is registered with the runtime, because
            // GetService then returns null.
            executionContext.GetService<ICustomWorkflowService>().OnReceiveCustomResponse(this.MasterWorkflowID, this.Response);
            // Returning Closed directly from Execute ends the activity within this one call, so
            // the runtime schedules no further work for it.
            return ActivityExecutionStatus.Closed;
		}

        /// <summary>
        /// This attribute ties the designer to SendCustomEventDesignerTheme, so the colours and
        /// styles set in that theme's constructor are used for every shape this designer draws.
        /// </summary>
        [ActivityDesignerThemeAttribute(typeof(SendCustomEventDesignerTheme))]
        public class SendCustomEventDesigner : System.Workflow.ComponentModel.Design.ActivityDesigner
        {
            /// <summary>
            /// Initialize only forwards to the base ActivityDesigner and adds no setup of its own.
            /// </summary>
            protected override void Initialize(Activity activity)
            {
                base.Initialize(activity);
                
            }
            /// <summary>
            /// Keeps the designer shape at least 150 by 50 pixels, whatever its content.
            /// </summary>
            public override Size MinimumSize
            {
                get { return new Size(150, 50); }
            }
        }
    }
    /// <summary>
    /// The base constructor receives the workflow theme first, and the property settings that
    /// follow then replace its defaults for this activity's shape.
    /// </summary>
    public class SendCustomEventDesignerTheme : ActivityDesignerTheme
    {
        public SendCustomEventDesignerTheme(WorkflowTheme theme)
            :
            base(theme)
        {
            this.ForeColor = Color.Black;
            this.BorderColor = Color.Black;
            this.BorderStyle = DashStyle.Solid;
            // With LinearGradientMode.ForwardDiagonal, the fill blends from Bisque at the upper
            // left to BurlyWood at the lower right.
            this.BackColorStart = Color.Bisque;
            this.BackColorEnd = Color.BurlyWood;
            this.BackgroundStyle = LinearGradientMode.ForwardDiagonal;
        }
    }
}
