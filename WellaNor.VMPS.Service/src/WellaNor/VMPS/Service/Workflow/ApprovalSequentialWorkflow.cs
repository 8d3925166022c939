namespace WellaNor.VMPS.Service.Workflow
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using WellaNor.VMPS.DataAccess;
    using WorkflowExtensions;
    using WellaNor.VMPS.Model;

    /// <summary>
    /// Implements approval workflow which is called by a primary workflow
    /// and receives the calling workflow's data via IInterWorkflowDataItem.
    /// </summary>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/system.workflow.activities.sequentialworkflowactivity.aspx">System.Workflow.Activities.SequentialWorkflowActivity</seealso>
    public class ApprovalSequentialWorkflow : SequentialWorkflowActivity, IExternalWorkflow, IApprovalWorkflow
    {
        /// <summary>
        /// Holds the virtual machine.
        /// </summary>
        [NonSerialized]
        private VirtualMachineEx virtualMachine;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalSequentialWorkflow"/> class.
        /// </summary>
        public ApprovalSequentialWorkflow()
        {
            // Runs only Name assignment; the machine is not loaded here.
            this.InitializeComponent();
        }

        #region IExternalWorkflow Members

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        [Description("Data that is passed between VRM and this sequential workflow")]
        [Inheritance(InheritanceLevel.Inherited)]
        public IInterWorkflowDataItem Data { get; set; }

        /// <summary>
        /// Gets or sets the master wf type full name criteria.
        /// </summary>
        /// <value>The master wf type full name criteria.</value>
        [Description("Comma-delimited list or regular expression for full names of .NET types of primary workflows that are allowed to call this workflow")]
        [DefaultValue("*")]
        public string MasterWFTypeFullNameCriteria { get; set; }

        /// <summary>
        /// Gets the master WF state criteria.
        /// </summary>
        /// <value>
        /// The master WF state criteria.
        /// </value>
        [DefaultValue("*")]
        [Description("Comma-delimited list or regular expression for master workflow state(s) which calls this workflow")]
        public string MasterWFStateCriteria { get; set; }

        /// <summary>
        /// Gets or sets the execute when.
        /// </summary>
        /// <value>The execute when.</value>
        [Description("When to execute")]
        [DefaultValue(ExecutionMode.PreAndPostActivityExecution)]
        public ExecutionMode ExecuteWhen { get; set; }

        /// <summary>
        /// Handles event from the parent (primary) workflow.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="data">Optional data; can be null.</param>
        public void OnCommand(string eventName, object data)
        {
            // Only "destroy" is handled, in any casing; other events are ignored. A null eventName
            // throws.
            switch (eventName.ToLower())
            {
                case "destroy":
                    this.OnDestroy(data);
                    break;
            }
        }

        /// <summary>
        /// Called when [destroy].
        /// </summary>
        /// <param name="data">The data.</param>
        protected virtual void OnDestroy(object data)
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets the virtual machine.
        /// </summary>
        /// <value>The virtual machine.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VirtualMachineEx VirtualMachine
        {
            // Lazy load at runtime only; the designer never touches the database.
            get
            {
                if (!this.DesignMode)
                {
                    // only get and set the real virtual machine when we're in execution mode
                    if (virtualMachine == null)
                    {
                        // get the virtual machine from the database if we haven't gotten it yet
                        virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(Data.PrimaryWorkflowInstanceId);
                    }
                }

                // The field is not serialized, so after a reload it is null and fetched again on
                // next read.
                return virtualMachine;
            }

            set { virtualMachine = value; }
        }

        #region Designer generated code

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "ApprovalSequentialWorkflow";
        }

        #endregion

    }
}
