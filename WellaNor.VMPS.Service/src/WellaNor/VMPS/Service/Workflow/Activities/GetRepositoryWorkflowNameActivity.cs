/*
 * Declares a workflow activity that exposes a virtual machine, a task type and a workflow name as
 * dependency properties, so the designer can bind them to the hosting workflow's fields. Each
 * property reads and writes through the WF dependency-property store rather than a backing field.
 */
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Workflow.Services;

namespace WellaNor.VMPS.Service.Workflow.Activities
{
    public class GetRepositoryWorkflowNameActivity: System.Workflow.ComponentModel.Activity
    {
        public GetRepositoryWorkflowNameActivity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without options, so it is an instance property whose value can be bound or
        /// changed while the workflow runs.
        /// </summary>
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(GetRepositoryWorkflowNameActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                return ((VirtualMachineEx)(base.GetValue(GetRepositoryWorkflowNameActivity.VirtualMachineProperty)));
            }
            set
            {
                base.SetValue(GetRepositoryWorkflowNameActivity.VirtualMachineProperty, value);
            }
        }

        /// <summary>
        /// Registered as metadata, so TaskType is fixed when the workflow is defined and cannot be
        /// changed once an instance is running.
        /// </summary>
        public static DependencyProperty TaskTypeProperty = DependencyProperty.Register("TaskType", typeof(string), typeof(GetRepositoryWorkflowNameActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        public string TaskType
        {
            get
            {
                return ((string)(base.GetValue(GetRepositoryWorkflowNameActivity.TaskTypeProperty)));
            }
            set
            {
                base.SetValue(GetRepositoryWorkflowNameActivity.TaskTypeProperty, value);
            }
        }

        /// <summary>
        /// Like VirtualMachine, an instance property, so a value stored during a run is visible to
        /// anything bound to it.
        /// </summary>
        public static DependencyProperty WorkflowNameProperty = DependencyProperty.Register("WorkflowName", typeof(string), typeof(GetRepositoryWorkflowNameActivity));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public string WorkflowName
        {
            get
            {
                return ((string)(base.GetValue(GetRepositoryWorkflowNameActivity.WorkflowNameProperty)));
            }
            set
            {
                base.SetValue(GetRepositoryWorkflowNameActivity.WorkflowNameProperty, value);
            }
        }

        /// <summary>
        /// Hands control to the base Activity.Execute, which reports the activity Closed straight
        /// away; none of the three properties is read or written here.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return base.Execute(executionContext);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "GetRepositoryWorkflowNameActivity";
        }
    }
}
