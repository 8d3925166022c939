/*
 * State activity that stamps its own Name onto the bound virtual machine's State.Name when it
 * executes, and then runs normal state behaviour.
 */
using System;
using System.ComponentModel;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Workflow.Activities
{
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class VirtualMachineStateActivity : StateActivity
    {

        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(VirtualMachineStateActivity));

        public VirtualMachineStateActivity()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            // Any failure reading the property is swallowed and reported as null, which makes
            // Execute skip the update.
            get
            {
                try
                {
                    return ((VirtualMachineEx)(base.GetValue(VirtualMachineProperty)));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            set { base.SetValue(VirtualMachineProperty, value); }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // With no VirtualMachine bound, no name is written. The name copied is this activity's
            // Name, which InitializeComponent sets to "VirtualMachineState" unless it is changed
            // later.
            if (VirtualMachine != null)
                VirtualMachine.State.Name = this.Name;
            // StateActivity's own execution still runs after the name is set.
            return base.Execute(executionContext);
        }

        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "VirtualMachineState";
        }

        #endregion


    }
}
