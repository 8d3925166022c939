using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using WellaNor.Repository.Tracking;
using WorkflowExtensions;

namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
    /// <summary>
    /// Used in an external workflow: asks the master workflow that called it to go to the given state. The state
    /// travels back in the external workflow's Data; the master's action handler forces the transition once the
    /// external workflow has completed.
    /// </summary>
    public class SetVMPSMasterWorkflowStateActivity : Activity
    {
        public static DependencyProperty VMPSMasterWorkflowStateProperty = DependencyProperty.Register("VMPSMasterWorkflowState", typeof(string), typeof(SetVMPSMasterWorkflowStateActivity));

        [Description("The master workflow state to go to")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string VMPSMasterWorkflowState
        {
            get { return (string)base.GetValue(VMPSMasterWorkflowStateProperty); }
            set { base.SetValue(VMPSMasterWorkflowStateProperty, value); }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SetMasterWorkflowState(this, VMPSMasterWorkflowState);
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// The root of the activity is the external workflow; its Data came from the master workflow.
        /// </summary>
        internal static void SetMasterWorkflowState(Activity activity, string stateName)
        {
            Activity root = activity;
            while (root.Parent != null)
            {
                root = root.Parent;
            }

            IExternalWorkflow externalWorkflow = root as IExternalWorkflow;
            IInterWorkflowDataItemFromStateMachineWorkflow data = externalWorkflow == null ? null : externalWorkflow.Data as IInterWorkflowDataItemFromStateMachineWorkflow;
            if (data == null)
            {
                throw new InvalidOperationException(string.Format("{0}: the {1} workflow was not called by a state machine master workflow", activity.Name, root.GetType().FullName));
            }

            Logs.WriteInfo(string.Format("{0}: master workflow {1} to go to state {2}", root.GetType().Name, data.PrimaryWorkflowInstanceId, stateName));
            data.StateToForciblyTransitionPrimaryWorkflowTo = stateName;
        }
    }
}
