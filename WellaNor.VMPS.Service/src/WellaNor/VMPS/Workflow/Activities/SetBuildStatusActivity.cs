/*
 * Workflow step that publishes a build status: Execute copies the value held in the plain
 * WorkflowBuildstatus field into the BuildState dependency property and then completes. The nested
 * designer gives the activity a minimum drawn size and attaches the custom theme.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using WellaNor.VMPS.Service.Workflow;

namespace WellaNor.VMPS.Workflow.Activities
{
    [Designer(typeof(SetBuildStatusActivity.SetBuildStatusActivityDesigner))]
    public class SetBuildStatusActivity : Activity
    {
        /// <summary>
        /// Plain field, not a dependency property, so it cannot be bound; it must be set in code
        /// before Execute.
        /// </summary>
        WorkflowBuildStatus _workflowBuildStatus;
        public static DependencyProperty BuildStateProperty = DependencyProperty.Register("BuildState", typeof(WorkflowBuildStatus), typeof(SetBuildStatusActivity));

        public SetBuildStatusActivity()
        {
            this.InitializeComponent();
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Copying into the dependency property makes the value reachable through bindings on
            // BuildState.
            BuildState = WorkflowBuildstatus;
            // The base Activity implementation returns Closed, so the step completes at once.
            return base.Execute(executionContext);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public WorkflowBuildStatus BuildState
        {
            get
            {
                return ((WorkflowBuildStatus)(base.GetValue(SetBuildStatusActivity.BuildStateProperty)));
            }
            set
            {
                base.SetValue(SetBuildStatusActivity.BuildStateProperty, value);
            }
        }

        public WorkflowBuildStatus WorkflowBuildstatus
        {
            get { return _workflowBuildStatus; }
            set { _workflowBuildStatus = value; }
        }


        #region Designer JUNK
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "SetBuildStatusActivity";
        }
        

        /// <summary>
        /// Provides design-time themeing for the SetBuildStatusActivity activity.
        /// </summary>
        [ActivityDesignerTheme(typeof(SetBuildStatusActivityDesignerTheme))]
        public class SetBuildStatusActivityDesigner : ActivityDesigner
        {
            /// <summary>
            /// Adds nothing beyond the base initialization.
            /// </summary>
            protected override void Initialize(Activity activity)
            {
                base.Initialize(activity);
            }

            // Provides a default design-time size to draw the activity
            public override System.Drawing.Size MinimumSize
            {
                get
                {
                    // Sets a 150 by 50 drawing size.
                    return new Size(150, 50);
                }
            }
        }
        #endregion
    }

}
