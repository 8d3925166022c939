/*
 * Runs as a sequential workflow on behalf of a primary workflow. The handler supplies Data, and
 * its PrimaryWorkflowInstanceId is used to load the virtual machine record on first use and cache
 * it. ToUser and the condition handlers IsRegistration and IsRegisteredAndOn read that cached
 * machine. IsInvokedByUserEvent reads Data directly. Outside the designer, Data must therefore be
 * set before any of them runs. Commands from outside arrive through OnCommand, which passes only
 * "destroy" on to the OnDestroy hook.
 */
using System;
using System.ComponentModel;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using WellaNor.Repository.Tracking;
using WellaNor.Common;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using WorkflowExtensions;

using WellaNor.VMPS.Configuration;


namespace VMPSMasterWorkflowExternalWorkflows
{
    public class VMPSMasterWorkflowSequentialSubWorkflow : System.Workflow.Activities.SequentialWorkflowActivity, IExternalWorkflow
    {
        /// <summary>
        /// This default must match the DefaultValue attribute on ExecuteWhen, so the designer
        /// treats an unchanged value as the default.
        /// </summary>
        private ExecutionMode _executeWhen = ExecutionMode.InvokeSynchronously;

        public VMPSMasterWorkflowSequentialSubWorkflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name is set inside the CanModifyActivities window, and the window is closed again so the
        /// activity tree stays fixed at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.Name = "VMPSMasterWorkflowSubWorkflow";
            this.CanModifyActivities = false;
        }

        // This gets specified by the handler
        [Description("Data that is passed between VRM and this sequential workflow"), Inheritance(InheritanceLevel.Inherited)]
        public IInterWorkflowDataItem Data { get; set; }

        [DefaultValue("*"), Description("Comma-delimited list or regular expression for full names of .NET types of primary workflows that are allowed to call this workflow")]
        public string MasterWFTypeFullNameCriteria { get; set; }

        [DefaultValue("*"), Description("Comma-delimited list or regular expression for one or more primary workflow states/activities which call this workflow")]
        public string MasterWFStateCriteria { get; set; }

        [DefaultValue(ExecutionMode.InvokeSynchronously), Description("When to execute")]
        public ExecutionMode ExecuteWhen
        {
            get { return _executeWhen; }
            set { _executeWhen = value; }
        }

        public virtual void OnCommand(string eventName, object data)
        {
            // The match is case-insensitive, so "Destroy" and "DESTROY" both reach OnDestroy. Any
            // other name is ignored. eventName must not be null, since ToLower is called on it.
            switch(eventName.ToLower())
            {
                case "destroy":
                    OnDestroy(data);
                    break;
            }
        }

        /// <summary>
        /// Empty by default. An override receives whatever object came with the destroy command.
        /// </summary>
        protected virtual void OnDestroy(object data)
        {
        }

        /// <summary>
        /// Because the field is skipped during serialization, it is null again after the workflow
        /// is reloaded, and the getter then fetches the machine from the data layer once more.
        /// </summary>
        [NonSerialized] // seems that this workflow gets serialized over and over again, causing a lot of time to be taken up here
        private VirtualMachineEx virtualMachine = null;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                // In the designer there is no Data to load from, so only a value assigned through
                // the setter is returned.
                if (!this.DesignMode)
                {
                    if (this.virtualMachine == null)
                    {
                        // This requires Data to be set. The load happens once per in-memory
                        // instance and is cached until the next deserialization.
                        this.virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(this.Data.PrimaryWorkflowInstanceId);
                    }
                }

                return this.virtualMachine;
            }
            set
            {
                this.virtualMachine = value;
            }
        }

        [DefaultValue(""), Description("To username"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ToUser
        {
            get
            {
                // Returns null rather than throwing when the load produced no machine.
                if (this.DesignMode || this.VirtualMachine == null)
                {
                    return null;
                }

                return this.VirtualMachine.Owner;
            }
        }

        [DefaultValue(""), Description("From username"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FromUser
        {
            get
            {
                if (this.DesignMode)
                {
                    return null;
                }

                // The sender comes from shared settings and does not depend on the virtual
                // machine.
                return CommonSettings.Default.fromAddress;
            }
        }
        
        protected void IsRegistration(object sender, ConditionalEventArgs e)
        {
            // Compares the stored initiator string with the enum member's name. For example, a
            // stored "VirtualMachineService" yields true. Unlike ToUser, this does not check
            // VirtualMachine for null.
            e.Result = this.VirtualMachine.InitiatorType == InititatorType.VirtualMachineService.ToString();
        }

        protected void IsRegisteredAndOn(object sender, ConditionalEventArgs e)
        {
            // Both parts must hold: a machine started by VMUsageService that is currently stopped
            // yields false.
            e.Result = this.VirtualMachine.InitiatorType == InititatorType.VMUsageService.ToString()
                && this.VirtualMachine.IsRunning;
        }

        protected void IsInvokedByUserEvent(object sender, ConditionalEventArgs e)
        {
            e.Result = this.IsUserDrivenEvent;
        }

        [Description("Was this workflow invoked as a result user fired event (vs state transition)?")]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool IsUserDrivenEvent
        {
            get
            {
                if (this.DesignMode)
                {
                    return false;
                }

                // String.Contains is ordinal and case-sensitive. A calling activity named
                // "PowerOnEvent" yields true, while "Running" or "powerOnevent" yield false.
                return this.Data.CallingActivityName.Contains("Event");
            }
        }

    }
}
