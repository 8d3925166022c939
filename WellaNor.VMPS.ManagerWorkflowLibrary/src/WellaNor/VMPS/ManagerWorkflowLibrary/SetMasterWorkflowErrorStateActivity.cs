using System.ComponentModel;
using System.Workflow.ComponentModel;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
    /// <summary>
    /// Used in the fault handler of an external workflow: sends the master workflow of the machine to its error state.
    /// When the external workflow ran for a user's event rather than a state change, the master keeps its state.
    /// </summary>
    public class SetMasterWorkflowErrorStateActivity : Activity
    {
        public static DependencyProperty ErrorStateProperty = DependencyProperty.Register("ErrorState", typeof(string), typeof(SetMasterWorkflowErrorStateActivity));
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(SetMasterWorkflowErrorStateActivity));

        [Description("The master workflow state to go to on error")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string ErrorState
        {
            get { return (string)base.GetValue(ErrorStateProperty); }
            set { base.SetValue(ErrorStateProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            get { return (VirtualMachineEx)base.GetValue(VirtualMachineProperty); }
            set { base.SetValue(VirtualMachineProperty, value); }
        }

        [Description("Was the external workflow invoked for a user's event (vs a state transition)?")]
        public bool? IsUserDrivenEvent { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (IsUserDrivenEvent != true && !string.IsNullOrEmpty(ErrorState))
            {
                Logs.WriteError(string.Format("{0}: external workflow failed, setting the master workflow to state {1}", VirtualMachine.Name, ErrorState));
                SetVMPSMasterWorkflowStateActivity.SetMasterWorkflowState(this, ErrorState);
            }

            return ActivityExecutionStatus.Closed;
        }
    }
}
