/*
 * Runs a named workflow from the repository for a primary workflow and maps the outcome back to a
 * state of that primary workflow. Execute prepares the repository context, the timeout and the
 * virtual machine's current state name before the state machine starts. The InitializeWorkflow
 * state then creates the repository workflow instance, while a delay in the same state throws a
 * TimeoutException once the timeout runs out. Failed and Complete record the outcome and move to
 * ChangeMasterWorkflow, which restores the state name, picks FinalState and, when it is set,
 * pushes it to the primary workflow before Finished. Every fault is logged and routed on to a
 * later state.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using System.Linq;
using System.Data.Services.Client;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.ManagerWorkflowLibrary;

#endregion

namespace WellaNor.External.RepositoryWorkflows
{
    public partial class InvokeRepositoryWorkflow : StateMachineWorkflowActivity, WorkflowExtensions.IExternalWorkflow
    {
        /// <summary>
        /// Argument keys always added to the new repository workflow instance; a WorkflowArguments
        /// entry reusing either key makes Dictionary.Add throw.
        /// </summary>
        private const string VirtualMachineIdArg = "VirtualMachineId";
        private const string ExternalWorkflowIdArg = "ExternalWorkflowId";

        public InvokeRepositoryWorkflow()
        {
            InitializeComponent();
        }
       
        #region Dynamic Data Properties

        [NonSerialized]
        private RepositoryModelEntities repoContext;

        /// <summary>
        /// Set in Execute and read by WorkflowTimeoutInitialise when the delay in
        /// InitializeWorkflow starts, so Execute has to run first.
        /// </summary>
        private TimeSpan workflowTimeout;

        [Description("Data that is passed between VRM and this sequential workflow")]
        [Inheritance(InheritanceLevel.Inherited)]
        public WorkflowExtensions.IInterWorkflowDataItem Data { get; set; }

        [Description("Comma-delimited list or regular expression for full names of .NET types of primary workflows that are allowed to call this workflow")]
        [DefaultValue("*")]
        public string MasterWFTypeFullNameCriteria { get; set; }

        [Description("Comma-delimited list or regular expression for one or more primary workflow states/activities which call this workflow")]
        [DefaultValue("*")]
        public string MasterWFStateCriteria { get; set; }

       private WorkflowExtensions.ExecutionMode _executeWhen = WorkflowExtensions.ExecutionMode.WorkflowCompleted;
       [Description("When to execute")]
       [DefaultValue(WorkflowExtensions.ExecutionMode.WorkflowCompleted)]
       public WorkflowExtensions.ExecutionMode ExecuteWhen
       {
           get { return _executeWhen; }
           set { _executeWhen = value; }
       } 
        #endregion Dynamic Data Properties

        #region WorkflowExtensions.IExternalWorkflow Members

        /// <summary>
        /// The event name is lower-cased, so "Destroy" and "DESTROY" both reach OnDestroy; other
        /// names are ignored.
        /// </summary>
        public virtual void OnCommand(string eventName, object data)
        {
            switch (eventName.ToLower())
            {
                case "destroy":
                    OnDestroy(data);
                    break;
            }
        }

        protected virtual void OnDestroy(object data) { }

        #endregion
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            get
            {
                // Loaded lazily by the primary workflow instance id outside design mode; the
                // backing field is NonSerialized, so after the workflow is reloaded it starts null
                // and is loaded again on first use.
                if (!DesignMode && virtualMachine == null)
                    virtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(Data.PrimaryWorkflowInstanceId);

                return virtualMachine;
            }
            set
            {
                virtualMachine = value;
            }
        }

        [NonSerialized]
        private VirtualMachineEx virtualMachine;

        public string WorkflowName { get; set; }
        public string RequiredSkills { get; set; }
        public string SuccessState { get; set; }
        public string FailureState { get; set; }
        public string WorkflowArguments { get; set; }
        public string WorkflowTimeout { get; set; }

        /// <summary>
        /// Captured in Execute and written back to the virtual machine's state name by
        /// SetFinalStateExecute.
        /// </summary>
        public string OrigionalStateName { get; set; }
        public bool IsWorkflowSuccess { get; set; }
        public string FinalState { get; set; }

        #endregion

        #region Activity Execution

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            repoContext = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();

            // No timeout text means one day; otherwise text such as "02:30:00" gives two and a
            // half hours.
            if (string.IsNullOrEmpty(WorkflowTimeout))
                workflowTimeout = TimeSpan.FromDays(1);
            else
                TimeSpan.TryParse(WorkflowTimeout, out workflowTimeout);

            //Also need to know the state so we can reset it
            OrigionalStateName = VirtualMachine.State.Name;

            // base.Execute starts the state machine, so the context, timeout and state name must
            // be set before it.
            return base.Execute(executionContext);
        }

        private void LoadAndInsertWorkflowToExecute(object sender, EventArgs e)
        {
            Logs.WriteInfo(string.Format(InvokeRepositoryStrings.InvokingWorkflow, VirtualMachine.Name, Data.CallingActivityName, WorkflowName));

            // Takes the highest Revision among definitions whose Name matches WorkflowName
            // ignoring case; if none is found it throws, which faultHandlerInitialize logs before
            // moving to Failed.
            WorkflowDefinition workflowDef = repoContext.WorkflowDefinitions.Expand(d => d.Skills)
                    .Where(w => string.Compare(w.Name, WorkflowName, true) == 0)
                    .OrderByDescending(w => w.Revision).FirstOrDefault();

            if (workflowDef == null)
            {
                throw new ApplicationException(string.Format(InvokeRepositoryStrings.NotFindWorkflowInRepo, VirtualMachine.Name, Data.CallingActivityName, WorkflowName));
            }

            WorkflowInstance wfInst = repoContext.CreateWorkflowInstance(workflowDef);

            //Add skills here
            IList<Skill> skillset = repoContext.Skills.ToList();

            // Each ';'-separated name is matched exactly against all skills read above, and names
            // with no match are skipped; "Build;Test" links each of those two skills when it
            // exists.
            if (!string.IsNullOrEmpty(RequiredSkills))
            {
                string[] skillNames = RequiredSkills.Split(';');

                for (int i = 0; i < skillNames.Length; i++)
                {
                    Skill skill = skillset.Where(s => s.Name == skillNames[i]).FirstOrDefault();
                    if (skill != null)
                    {
                        repoContext.AddLink(skill, s => s.WorkflowInstances, wfInst);
                        repoContext.UpdateObject(skill);
                    }
                }
            }

            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add(VirtualMachineIdArg, VirtualMachine.VirtualMachineID);
            inputs.Add(ExternalWorkflowIdArg, this.WorkflowInstanceId);

            //Add any extra args on the end now
            if (WorkflowArguments != null)
            {
                // Each comma-separated entry is trimmed and split on '='; only entries with
                // exactly two parts are added, as strings, so " a=1, b=2" adds a→"1" and b→"2",
                // while "c=x=y" or "d" is dropped.
                foreach (string argPair in WorkflowArguments.Split(','))
                {
                    string[] pair = argPair.Trim().Split('=');
                    if (pair.Count() == 2)
                        inputs.Add(pair[0], pair[1]);
                }
            }

            repoContext.AddWorkflowArguments(wfInst, inputs);

            // One SaveChanges sends the new instance, skill links and arguments together.
            repoContext.SaveChanges();

            Logs.WriteDebug(string.Format(InvokeRepositoryStrings.AddedWorfklowInstance, VirtualMachine.Name, Data.CallingActivityName, WorkflowName));
        }

        /// <summary>
        /// Each fault handler runs this as its first child, and the sender's parent
        /// FaultHandlerActivity supplies the exception. Any error while logging is swallowed so the
        /// handler still reaches its SetState step.
        /// </summary>
        private void LogErrorExecute(object sender, EventArgs e)
        {
            try
            {
                CodeActivity codeActivity = sender as CodeActivity;
                FaultHandlerActivity faultHandlerActivity = codeActivity.Parent as FaultHandlerActivity;
                Exception exc = faultHandlerActivity.Fault;

                if (exc != null)
                {
                    Logs.WriteException(
                        string.Format(InvokeRepositoryStrings.InvokeWorkflowError, VirtualMachine.Name, Data.CallingActivityName), exc);
                }

            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Runs on entering ChangeMasterWorkflow. It restores the state name captured in Execute,
        /// then picks SuccessState or FailureState by the flag set in Complete or Failed.
        /// </summary>
        private void SetFinalStateExecute(object sender, EventArgs e)
        {
            VirtualMachine.State.Name = OrigionalStateName;

            if (IsWorkflowSuccess)
                FinalState = SuccessState;
            else
                FinalState = FailureState;

            // A non-empty hidden __FinalState overrides that choice, and then the __FinalState
            // entry in Properties is set to null.
            string final = VirtualMachine.HiddenProperties["__FinalState"];
            if (!string.IsNullOrEmpty(final))
            {
                FinalState = final;
                VirtualMachine.Properties["__FinalState"] = null;
            }
        }

        private void WorkflowTimeoutInitialise(object sender, EventArgs e)
        {
            DelayActivity delayActivity = sender as DelayActivity;
            delayActivity.TimeoutDuration = workflowTimeout;
        }

        private void ThrowTimeoutErrorExecute(object sender, EventArgs e)
        {
            // Throwing here lets faultHandlerTimeout log the TimeoutException and move the
            // workflow to Failed.
            throw new TimeoutException(string.Format(InvokeRepositoryStrings.TimeoutRepoWorkflow, VirtualMachine.Name, Data.CallingActivityName, WorkflowName));
        }

        private void HasFinalStateExecute(object sender, ConditionalEventArgs e)
        {
            // An empty FinalState skips setMasterWorkflowToFinalState, and the workflow goes
            // straight to Finished.
            e.Result = !string.IsNullOrEmpty(FinalState);
        }

        private void SetFailureExecute(object sender, EventArgs e)
        {
            IsWorkflowSuccess = false;
        }

        private void SetSuccessExecute(object sender, EventArgs e)
        {
            IsWorkflowSuccess = true;
        }

        #endregion Activity Execution
    }
}
