/*
 * Builds a Windows Workflow Foundation sub-workflow whose IfElse activity holds a single branch.
 * The branch's code condition reads the machine's install property, and on true it runs three
 * children in order: a start notice to the owner, an agent work item of type "InstallSoftware",
 * and a completion notice. The children get their inputs through ActivityBind paths on this class,
 * such as TimeOut, the resource array, the message texts and VirtualMachine. With no else branch,
 * a false condition lets the sub-workflow finish without doing anything. The constructor must call
 * InitializeComponent so the activity tree exists before the runtime uses it.
 */
using System;
using System.ComponentModel;
using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Enums;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.VMPS.ExternalWorkflows;
using WellaNor.VMPS.Workflow.Activities;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;

namespace WellaNor.DorvimexWorkflows
{
    /// <summary>
    /// Sub-workflow that runs the install only when the machine's "DORVIMEX.Software.Install" property
    /// parses as true. It then tells the owner the install has started, runs the InstallSoftware
    /// task on an agent, and reports completion.
    /// </summary>
    public sealed class InstallSoftwareWithBladeLogic : VMPSMasterWorkflowExternalWorkflows.VMPSMasterWorkflowSequentialSubWorkflow
    {

        /// <summary>
        /// Property key read by the branch condition. Its value must parse as a bool.
        /// </summary>
        private const string DorvimexSoftware = "DORVIMEX.Software.Install";

        /// <summary>
        /// Completion notice, bound to SendInformationtoUser_Message2; it runs last in the branch.
        /// </summary>
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser sendInformationToUser1;
        /// <summary>
        /// Start notice, bound to SendInformationtoUser_Message1; it runs first in the branch.
        /// </summary>
        private WellaNor.VMPS.Workflow.Activities.SendInformationToUser SendInformationtoUser;
        /// <summary>
        /// The only branch of OnInitialisation, guarded by CheckWorkflowShouldExecute_Execute.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity CheckWorkflowShouldExecute;
        private System.Workflow.Activities.IfElseActivity OnInitialisation;
        /// <summary>
        /// Runs the "InstallSoftware" task, bound to RequestedResources1, VirtualMachine and
        /// TimeOut.
        /// </summary>
        private WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1;

        public InstallSoftwareWithBladeLogic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with the runtime, but the getter below builds the array itself and never
        /// reads this property's stored value.
        /// </summary>
        public static DependencyProperty executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1Property = DependencyProperty.Register("executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1", typeof(WellaNor.Common.Tasks.ResourceRequest[]), typeof(WellaNor.DorvimexWorkflows.InstallSoftwareWithBladeLogic));

        /// <summary>
        /// Two hours. Bound to both the execution timeout and the agent-not-available timeout, so
        /// changing it changes both limits.
        /// </summary>
        public TimeSpan? TimeOut
        {
            // The arguments are days, hours, minutes and seconds, so 0, 2, 0, 0 gives 7200
            // seconds. The value is never null despite the nullable type.
            get { return new TimeSpan(0, 2, 0, 0); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("Misc")]
        public WellaNor.Common.Tasks.ResourceRequest[] executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1
        {
            get
            {
                // Built fresh on each read, so it reflects the machine's current
                // "VirtualMachine.EPI.Type" value.
                WellaNor.Common.Tasks.ResourceRequest[] executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources = new WellaNor.Common.Tasks.ResourceRequest[1];
                // The agent type for the single requested resource comes from the machine's
                // "VirtualMachine.EPI.Type" property.
                executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources[0] = new WellaNor.Common.Tasks.ResourceRequest(WellaNor.Common.BaseModel.ResourceNames.AgentType, VirtualMachine.Properties["VirtualMachine.EPI.Type"], 0.0M, 0.0M, true);
                // A one-element array: one agent-type request per install.
                return executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources;
            }
        }
        /// <summary>
        /// Condition handler for the branch: e.Result decides whether the branch's three activities
        /// run.
        /// </summary>
        private void CheckWorkflowShouldExecute_Execute(object sender, ConditionalEventArgs e)
        {
            // A missing key yields false, so the whole branch is skipped and neither message is
            // sent.
            if (VirtualMachine.Properties.Contains(DorvimexSoftware))
            {
                bool installSoftware = false;
                // TryParse ignores case and surrounding whitespace: "True" or " true " runs the
                // install. It leaves installSoftware false on "1", "yes" or an empty value instead of
                // throwing.
                Boolean.TryParse(VirtualMachine.Properties[DorvimexSoftware], out installSoftware);
                // When true, the start notice, the work item and the completion notice run in that
                // order.
                e.Result = installSoftware;
            }
            else
                e.Result = false;


        }

        public static DependencyProperty SendInformationtoUser_Message1Property = System.Workflow.ComponentModel.DependencyProperty.Register("SendInformationtoUser_Message1", typeof(string), typeof(WellaNor.DorvimexWorkflows.InstallSoftwareWithBladeLogic));

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("Misc")]
        public string SendInformationtoUser_Message1
        {
            // Returns the same text whatever the install property holds.
            get
            {
                string packagename = VirtualMachine.Properties[DorvimexSoftware];
                return "Installing Software via DORVIMEX BladeLogic";
            }
        }

        public static DependencyProperty SendInformationtoUser_Message2Property = System.Workflow.ComponentModel.DependencyProperty.Register("SendInformationtoUser_Message2", typeof(string), typeof(WellaNor.DorvimexWorkflows.InstallSoftwareWithBladeLogic));

        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string SendInformationtoUser_Message2
        {
            // Returns the same text whatever the install property holds. It is read only after the
            // work item activity has finished.
            get
            {
                string packagename = VirtualMachine.Properties[DorvimexSoftware];
                return "Install Software Complete";
            }
        }

        /// <summary>
        /// CanModifyActivities is true while children are added and set back to false at the end.
        /// The order of the Activities.Add calls on the branch sets the run order: start notice,
        /// work item, completion notice. Each ActivityBind names this workflow, so its Path
        /// resolves against this class's members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind completeGroupBind = new ActivityBind();
            ActivityBind completeMessageBind = new ActivityBind();
            ActivityBind completeOwnerBind = new ActivityBind();
            ActivityBind completeNameBind = new ActivityBind();
            ActivityBind agentTimeoutBind = new ActivityBind();
            ActivityBind executionTimeoutBind = new ActivityBind();
            ActivityBind resourcesBind = new ActivityBind();
            ActivityBind virtualMachineBind = new ActivityBind();
            ActivityBind startGroupBind = new ActivityBind();
            ActivityBind startMessageBind = new ActivityBind();
            ActivityBind startOwnerBind = new ActivityBind();
            ActivityBind startNameBind = new ActivityBind();
            CodeCondition shouldExecuteCondition = new CodeCondition();
            this.sendInformationToUser1 = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1 = new WellaNor.VMPS.Workflow.Activities.ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.SendInformationtoUser = new WellaNor.VMPS.Workflow.Activities.SendInformationToUser();
            this.CheckWorkflowShouldExecute = new IfElseBranchActivity();
            this.OnInitialisation = new IfElseActivity();
            // 
            // sendInformationToUser1
            // 
            completeGroupBind.Name = "InstallSoftwareWithBladeLogic";
            completeGroupBind.Path = "VirtualMachine.Group.GroupID";
            completeMessageBind.Name = "InstallSoftwareWithBladeLogic";
            completeMessageBind.Path = "SendInformationtoUser_Message2";
            this.sendInformationToUser1.MessageType = WellaNor.Common.Enums.UserLogType.Info;
            this.sendInformationToUser1.Name = "sendInformationToUser1";
            completeOwnerBind.Name = "InstallSoftwareWithBladeLogic";
            completeOwnerBind.Path = "VirtualMachine.Owner";
            completeNameBind.Name = "InstallSoftwareWithBladeLogic";
            completeNameBind.Path = "VirtualMachine.Name";
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.MessageProperty, completeMessageBind);
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, completeNameBind);
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, completeGroupBind);
            this.sendInformationToUser1.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, completeOwnerBind);
            // 
            // executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1
            // 
            agentTimeoutBind.Name = "InstallSoftwareWithBladeLogic";
            agentTimeoutBind.Path = "TimeOut";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Exception = null;
            executionTimeoutBind.Name = "InstallSoftwareWithBladeLogic";
            executionTimeoutBind.Path = "TimeOut";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Name = "executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1";
            resourcesBind.Name = "InstallSoftwareWithBladeLogic";
            resourcesBind.Path = "executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Task = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.TaskType = "InstallSoftware";
            virtualMachineBind.Name = "InstallSoftwareWithBladeLogic";
            virtualMachineBind.Path = "VirtualMachine";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.WorkItem = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.WorkItemResponse = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity.RequestedResourcesProperty, resourcesBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(WellaNor.VMPS.Workflow.Activities.ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, virtualMachineBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(WellaNor.Common.WorkItems.ExecuteWorkItemTaskActivity.ExecutionTimeoutProperty, executionTimeoutBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(WellaNor.Common.WorkItems.ExecuteWorkItemTaskActivity.AgentNotAvailableTimeoutProperty, agentTimeoutBind);
            // 
            // SendInformationtoUser
            // 
            startGroupBind.Name = "InstallSoftwareWithBladeLogic";
            startGroupBind.Path = "VirtualMachine.Group.GroupID";
            startMessageBind.Name = "InstallSoftwareWithBladeLogic";
            startMessageBind.Path = "SendInformationtoUser_Message1";
            this.SendInformationtoUser.MessageType = WellaNor.Common.Enums.UserLogType.Info;
            this.SendInformationtoUser.Name = "SendInformationtoUser";
            startOwnerBind.Name = "InstallSoftwareWithBladeLogic";
            startOwnerBind.Path = "VirtualMachine.Owner";
            startNameBind.Name = "InstallSoftwareWithBladeLogic";
            startNameBind.Path = "VirtualMachine.Name";
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.GroupIDProperty, startGroupBind);
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.UserProperty, startOwnerBind);
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.VirtualMachineNameProperty, startNameBind);
            this.SendInformationtoUser.SetBinding(WellaNor.VMPS.Workflow.Activities.SendInformationToUser.MessageProperty, startMessageBind);
            // 
            // CheckWorkflowShouldExecute
            // 
            this.CheckWorkflowShouldExecute.Activities.Add(this.SendInformationtoUser);
            this.CheckWorkflowShouldExecute.Activities.Add(this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1);
            this.CheckWorkflowShouldExecute.Activities.Add(this.sendInformationToUser1);
            shouldExecuteCondition.Condition += new EventHandler<ConditionalEventArgs>(this.CheckWorkflowShouldExecute_Execute);
            this.CheckWorkflowShouldExecute.Condition = shouldExecuteCondition;
            this.CheckWorkflowShouldExecute.Name = "CheckWorkflowShouldExecute";
            // 
            // OnInitialisation
            // 
            this.OnInitialisation.Activities.Add(this.CheckWorkflowShouldExecute);
            this.OnInitialisation.Name = "OnInitialisation";
            // 
            // InstallSoftwareWithBladeLogic
            // 
            this.Activities.Add(this.OnInitialisation);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "InstallSoftwareWithBladeLogic";
            this.CanModifyActivities = false;
        }

    }
}
