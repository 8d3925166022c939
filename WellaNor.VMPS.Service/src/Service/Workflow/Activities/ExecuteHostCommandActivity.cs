using System;
using System.Collections;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Diagnostics;
using WellaNor.VMPS.Model;
using System.Transactions;
using System.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.VMPS.DataAccess;

namespace WellaNor.VMPS.Service.Workflow.Activities
{
    /// <summary>
    /// Execute a HostCommand for a given Workflow instance (VMID)
    /// </summary>
    public class ExecuteHostCommandActivity : Activity, IPendingWork
    {
        public static DependencyProperty WorkflowTypeProperty = DependencyProperty.Register("WorkflowType", typeof(System.String), typeof(ExecuteHostCommandActivity));
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string WorkflowType
        {
            get
            {
                return ((string)(base.GetValue(WorkflowTypeProperty)));
            }
            set
            {
                base.SetValue(WorkflowTypeProperty, value);
            }
        }

        public static DependencyProperty PriorityProperty = DependencyProperty.Register("Priority", typeof(System.Byte), typeof(ExecuteHostCommandActivity));
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public byte Priority
        {
            get
            {
                return ((byte)(base.GetValue(PriorityProperty)));
            }
            set
            {
                base.SetValue(PriorityProperty, value);
            }
        }

        public ExecuteHostCommandActivity()
        {
            InitializeComponent();
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            //
            // The host command is added to the work batch so that it is persisted
            // to the database together with the workflow.
            //
            HostCommand command = new HostCommand();
            // The workflow instance id doubles as the virtual machine id, so each workflow
            // instance is tied to exactly one VM.
            command.VirtualMachineID = WorkflowInstanceId;
            command.WorkflowType = this.WorkflowType;
            // Nothing is written here; the runtime calls Commit with this command inside the same
            // transaction that persists the workflow, so either both are stored or neither is.
            WorkflowEnvironment.WorkBatch.Add(this, command);
            return base.Execute(executionContext);
        }
        #region IPendingWork Members

        /// <summary>
        /// Called by the runtime during the persistence transaction; an exception thrown here fails
        /// that batch rather than leaving a command without its workflow state.
        /// </summary>
        public void Commit(Transaction transaction, ICollection items)
        {
            // We want to store the host command in the database because we want it to be a durable action. 
            foreach (HostCommand command in items)
            {
                // Priority is read from this activity instance, so every command in the batch is
                // queued with the same priority.
                DataAccessLayer.InsertHostCommand(command, this.Priority);
            }
        }

        public void Complete(bool succeeded, ICollection items)
        {
        }

        /// <summary>
        /// Always true so the batch is committed on every persistence point, even though Commit has
        /// nothing else to check.
        /// </summary>
        public bool MustCommit(ICollection items)
        {
            return true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "ExecuteHostCommandActivity";
        }

        #endregion

    }
}
