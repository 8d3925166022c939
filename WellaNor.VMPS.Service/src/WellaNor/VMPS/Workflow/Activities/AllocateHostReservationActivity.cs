/*
 * A workflow activity that, on execution, adds itself and its VirtualMachine value to the current
 * work batch as pending work. The runtime then calls its IPendingWork methods when the batch is
 * committed. Commit and Complete do nothing here, and MustCommit always returns true.
 * PersistOnClose has the runtime persist the workflow when the activity closes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.ComponentModel;
using System.Drawing.Design;
using WellaNor.VMPS.Model;
using System.Transactions;

namespace WellaNor.VMPS.Workflow.Activities
{
    [PersistOnClose()]
     public class AllocateHostReservationActivity : Activity, IPendingWork
    {
        /// <summary>
        /// A registered dependency property holds VirtualMachine, so the value can be set in the
        /// designer or bound.
        /// </summary>
        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(AllocateHostReservationActivity));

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

        public AllocateHostReservationActivity()
        {
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "AllocateHostReservationActivity";
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The VirtualMachine becomes the work item and comes back in the items collection
            // passed to MustCommit, Commit and Complete.
            WorkflowEnvironment.WorkBatch.Add(this, VirtualMachine);

            return base.Execute(executionContext);
        }

        public void Commit(Transaction transaction, ICollection items)
        {
        }

        public void Complete(bool succeeded, ICollection items)
        {
        }

        /// <summary>
        /// Perform all persistence operations within transaction for consistency
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool MustCommit(ICollection items)
        {
                // Returning true asks the runtime to commit the batch now rather than defer it.
                return true;
        }
    }
}
