/*
 * Runs as a sub-workflow that installs software on a virtual machine through an integration work
 * item, but only when the machine's property for this install parses as the boolean true.
 * InitializeComponent builds one IfElse whose single branch sends a start message to the owner,
 * runs the "InstallSoftware" task, then sends a completion message. When the condition is false no
 * branch matches and nothing runs. The task activity gets its timeouts, resource request and
 * machine through binds to this class's properties, so those getters are read when the activity
 * resolves its binds.
 */
namespace WellaNor.OpswWorkflows
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Linq;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using WellaNor.Common.Tasks;
    using WellaNor.Common.WorkItems;
    using WellaNor.VMPS.Workflow.Activities;
    using WellaNor.Common.BaseModel;
    using WellaNor.Common.Enums;
    
    public sealed class InstallSoftwareWithOpsware : VMPSMasterWorkflowExternalWorkflows.VMPSMasterWorkflowSequentialSubWorkflow
    {
        /// <summary>
        /// Property key read by the branch condition; its value must parse as a boolean for the
        /// install to run.
        /// </summary>
        const string OpswareSoftware = "Opsware.Software.Install";

        private FaultHandlersActivity faultHandlersActivity1;
        private SendInformationToUser sendInformationToUser1;
        private SendInformationToUser SendInformationtoUser;
        private IfElseBranchActivity CheckWorkflowShouldExecute;
        private IfElseActivity OnInitialisation;
        private ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1;

        public InstallSoftwareWithOpsware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read returns two hours, and InitializeComponent binds this one value to both the
        /// agent-not-available timeout and the execution timeout.
        /// </summary>
        public TimeSpan? TimeOut
        {
            get
            {
                return (TimeSpan?)(new TimeSpan(2, 0, 0));
            }
        }

        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public ResourceRequest[] executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1
        {
            get
            {
                // A single request whose agent type comes from the machine's
                // "VirtualMachine.EPI.Type" property, so the requested agent type follows that
                // property; a new array is built on each read.
                ResourceRequest[] source = new ResourceRequest[1];
                source[0] = new ResourceRequest(ResourceNames.AgentType, VirtualMachine.Properties["VirtualMachine.EPI.Type"], 0.0m, 0.0m, true);
                return source;
            }
        }

        public static DependencyProperty executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1Property = DependencyProperty.Register("executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1", typeof(ResourceRequest[]), typeof(InstallSoftwareWithOpsware));

        /// <summary>
        /// Sets e.Result to true only when the key exists and its value parses as true: "True"
        /// gives true, while "false", "yes" or a missing key all give false.
        /// </summary>
        private void CheckWorkflowShouldExecute_Execute(object sender, ConditionalEventArgs e)
        {
            if (VirtualMachine.Properties.Contains(OpswareSoftware))
            {
                bool found = false;
                if (bool.TryParse(VirtualMachine.Properties[OpswareSoftware], out found))
                    e.Result = found;
                else
                    e.Result = false;
            }
            else
            {
                e.Result = false;
            }
        }

        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string SendInformationtoUser_Message1
        {
            get
            {
                string server = VirtualMachine.Properties[OpswareSoftware];
                return "Installing Software via HP Opsware";
            }
        }

        public static DependencyProperty SendInformationtoUser_Message1Property = DependencyProperty.Register("SendInformationtoUser_Message1", typeof(string), typeof(InstallSoftwareWithOpsware));

        [Category("Misc")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public string SendInformationtoUser_Message2
        {
            get
            {
                string server = VirtualMachine.Properties[OpswareSoftware];
                return "Install Software Complete";
            }
        }

        public static DependencyProperty SendInformationtoUser_Message2Property = DependencyProperty.Register("SendInformationtoUser_Message2", typeof(string), typeof(InstallSoftwareWithOpsware));

        /// <summary>
        /// Every ActivityBind names "InstallSoftwareWithOpsware", the Name given to this root
        /// activity at the end, so renaming the root without updating the binds breaks them.
        /// CanModifyActivities must stay true while children are added and is set back to false
        /// last.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            ActivityBind completeGroupIdBind = new ActivityBind();
            ActivityBind completeMessageBind = new ActivityBind();
            ActivityBind completeUserBind = new ActivityBind();
            ActivityBind completeNameBind = new ActivityBind();
            ActivityBind agentTimeoutBind = new ActivityBind();
            ActivityBind executionTimeoutBind = new ActivityBind();
            ActivityBind resourcesBind = new ActivityBind();
            ActivityBind virtualMachineBind = new ActivityBind();
            ActivityBind startGroupIdBind = new ActivityBind();
            ActivityBind startMessageBind = new ActivityBind();
            ActivityBind startUserBind = new ActivityBind();
            ActivityBind startNameBind = new ActivityBind();
            CodeCondition shouldExecuteCondition = new CodeCondition();
            this.sendInformationToUser1 = new SendInformationToUser();
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1 = new ExecuteEpiIntegrationVirtualMachineWorkItemEventHandlerActivity();
            this.SendInformationtoUser = new SendInformationToUser();
            this.faultHandlersActivity1 = new FaultHandlersActivity();
            this.CheckWorkflowShouldExecute = new IfElseBranchActivity();
            this.OnInitialisation = new IfElseActivity();
            // 
            // sendInformationToUser1
            // 
            completeGroupIdBind.Name = "InstallSoftwareWithOpsware";
            completeGroupIdBind.Path = "VirtualMachine.Group.GroupID";
            completeMessageBind.Name = "InstallSoftwareWithOpsware";
            completeMessageBind.Path = "SendInformationtoUser_Message2";
            this.sendInformationToUser1.MessageType = UserLogType.Info;
            this.sendInformationToUser1.Name = "sendInformationToUser1";
            completeUserBind.Name = "InstallSoftwareWithOpsware";
            completeUserBind.Path = "VirtualMachine.Owner";
            completeNameBind.Name = "InstallSoftwareWithOpsware";
            completeNameBind.Path = "VirtualMachine.Name";
            this.sendInformationToUser1.SetBinding(SendInformationToUser.MessageProperty, completeMessageBind);
            this.sendInformationToUser1.SetBinding(SendInformationToUser.VirtualMachineNameProperty, completeNameBind);
            this.sendInformationToUser1.SetBinding(SendInformationToUser.GroupIDProperty, completeGroupIdBind);
            this.sendInformationToUser1.SetBinding(SendInformationToUser.UserProperty, completeUserBind);
            // 
            // executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1
            // 
            agentTimeoutBind.Name = "InstallSoftwareWithOpsware";
            agentTimeoutBind.Path = "TimeOut";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Exception = null;
            executionTimeoutBind.Name = "InstallSoftwareWithOpsware";
            executionTimeoutBind.Path = "TimeOut";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Name = "executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1";
            resourcesBind.Name = "InstallSoftwareWithOpsware";
            resourcesBind.Path = "executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1_RequestedResources1";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.Task = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.TaskType = "InstallSoftware";
            virtualMachineBind.Name = "InstallSoftwareWithOpsware";
            virtualMachineBind.Path = "VirtualMachine";
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.WorkItem = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.WorkItemResponse = null;
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(ExecuteVirtualMachineWorkItemActivity.RequestedResourcesProperty, resourcesBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(ExecuteVirtualMachineWorkItemActivity.VirtualMachineProperty, virtualMachineBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(ExecuteWorkItemTaskActivity.ExecutionTimeoutProperty, executionTimeoutBind);
            this.executeEpiIntegrationVirtualMachineWorkItemEventHandlerActivity1.SetBinding(ExecuteWorkItemTaskActivity.AgentNotAvailableTimeoutProperty, agentTimeoutBind);
            // 
            // SendInformationtoUser
            // 
            startGroupIdBind.Name = "InstallSoftwareWithOpsware";
            startGroupIdBind.Path = "VirtualMachine.Group.GroupID";
            startMessageBind.Name = "InstallSoftwareWithOpsware";
            startMessageBind.Path = "SendInformationtoUser_Message1";
            this.SendInformationtoUser.MessageType = UserLogType.Info;
            this.SendInformationtoUser.Name = "SendInformationtoUser";
            startUserBind.Name = "InstallSoftwareWithOpsware";
            startUserBind.Path = "VirtualMachine.Owner";
            startNameBind.Name = "InstallSoftwareWithOpsware";
            startNameBind.Path = "VirtualMachine.Name";
            this.SendInformationtoUser.SetBinding(SendInformationToUser.GroupIDProperty, startGroupIdBind);
            this.SendInformationtoUser.SetBinding(SendInformationToUser.UserProperty, startUserBind);
            this.SendInformationtoUser.SetBinding(SendInformationToUser.VirtualMachineNameProperty, startNameBind);
            this.SendInformationtoUser.SetBinding(SendInformationToUser.MessageProperty, startMessageBind);
            // 
            // faultHandlersActivity1
            // 
            this.faultHandlersActivity1.Name = "faultHandlersActivity1";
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
            this.OnInitialisation.Activities.Add(this.faultHandlersActivity1);
            this.OnInitialisation.Name = "OnInitialisation";
            // 
            // InstallSoftwareWithOpsware
            // 
            this.Activities.Add(this.OnInitialisation);
            this.Data = null;
            this.MasterWFStateCriteria = null;
            this.MasterWFTypeFullNameCriteria = null;
            this.Name = "InstallSoftwareWithOpsware";
            this.CanModifyActivities = false;
        }
    }
}
