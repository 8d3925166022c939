using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Activities;
using System.Workflow.Runtime;

using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;
using ExternalWorkflow.xmldb;
using ExternalWorkflow;
using PluginPackage = ExternalWorkflow.xmldb.XmlDbBroker.PluginPackage;
    
namespace WellaNor.VMPS.Service.Workflow.Activities
{
    /// <summary>
    /// Design-time validation requires VirtualMachine to be bound; at run time nearly every step
    /// reads VirtualMachine and its HiddenProperties.
    /// </summary>
    [ActivityValidator(typeof(CallExternalWorkflowActivityValidator))] 
    public class CallExternalWorkflowActivity : Activity
    {

        #region Variables
        private string uniqueKey;
        private int PluginTypeIndex;

        public static DependencyProperty VirtualMachineProperty = DependencyProperty.Register("VirtualMachine", typeof(VirtualMachineEx), typeof(CallExternalWorkflowActivity));
        #endregion Variables


        #region Properties
        [Description("VirtualMachie object associated with this activity. Bind it to base workflow VirtualMachine object.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public VirtualMachineEx VirtualMachine
        {
            get { return ((VirtualMachineEx)(base.GetValue(CallExternalWorkflowActivity.VirtualMachineProperty))); }
            set { base.SetValue(CallExternalWorkflowActivity.VirtualMachineProperty, value); }
        }

        /// <summary>
        /// The flag lives in the VM's HiddenProperties under this activity's Name, so it travels
        /// with the machine rather than with the activity instance.
        /// </summary>
        [Description("Whether or not to prevent the workflow from proceeding to the subsequent activities-- predicated on an immediately following If branch activity to test this value")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public bool PreventSubsequentActivities 
        {
           get { 
              // Reads false at design time, when the key is absent, or when the stored string is
              // not "True"; Convert.ToBoolean throws on any other non-boolean text.
              return this.DesignMode == false && VirtualMachine.HiddenProperties.Contains(Name) && System.Convert.ToBoolean(VirtualMachine.HiddenProperties[Name]); 
           }
           set { 
              // At design time there is no bound machine, so the write is skipped.
              if (this.DesignMode == false)
              { 
                 VirtualMachine.HiddenProperties[Name] = value.ToString();
              } 
           }
        }

        /// <summary>
        /// Drops the hidden entry keyed by Name once the batch ends with the flag false, so no
        /// stale entry is left on the machine.
        /// </summary>
        private void RemovePreventSubsequentActivitiesVMProperty()
        {
            NameValue nv = VirtualMachine.HiddenProperties.Find(nv1 => nv1.Name.Equals(Name));
            VirtualMachine.HiddenProperties.Remove(nv);
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Walks up the parent chain to the nearest StateInitialization or StateFinalization
        /// ancestor; reaching the root without one is a placement error and throws.
        /// </summary>
        private static WorkflowExtensions.ExecutionMode GetExecutionMode(Activity activity)
        {
            if (activity is System.Workflow.Activities.StateInitializationActivity)
                return WorkflowExtensions.ExecutionMode.PreActivityExecution;
            else if (activity is System.Workflow.Activities.StateFinalizationActivity)
                return WorkflowExtensions.ExecutionMode.PostActivityExecution;
            else if (activity.Parent != null)
                return GetExecutionMode(activity.Parent);
            else
            {
                string error = string.Format("The {0} {1} activity should only be placed in a StateInitializationActity or a StateFinalizationActivity", activity.Name, activity.GetType().FullName);
                Logs.WriteError(error);
                throw new InvalidOperationException(error);
            }
        }

        /// <summary>
        /// Virtual because NamedEventActivity overrides it to be PostActivityExecution
        /// </summary>
        protected virtual WorkflowExtensions.ExecutionMode ExecuteMode
        {
            get
            {
                return GetExecutionMode(this);
            }
        }

        /// <summary>
        /// Virtual because NamedEventActivity overrides it to return this
        /// </summary>
        /// <returns></returns>
        protected virtual Activity GetCallingActivity()
        {
            // Assumes the activity sits two levels below the state, e.g. State >
            // StateInitializationActivity > this, so Parent.Parent is the state whose name keys
            // the plugin lookup.
            return this.Parent.Parent;
        } 

        #endregion Methods

        /// <summary>
        /// This starts gor the first time just before the activity will be executed.  We read all of the plugins for this specific activity and load the info (whether
        /// it's an external workflow or a method call) into the list PluginTypes.  Next we inspect the action handler to see if we should operate on any of the plugins.
        /// If we should, we call ProcessNextExternalWorkflow
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext context)
        {
            // Any failure closes the activity rather than faulting the workflow; the batch is
            // abandoned and the cached plugin list cleared.
            try
            {
                return ExecuteUnprotected(context);
            }
            catch (Exception ex)
            {
                Logs.WriteException(string.Format("{0}: Unexpected exception while executing activity {1}", this.WorkflowInstanceId, this.Name), ex);
                this.PluginTypes = null;
                return ActivityExecutionStatus.Closed;
            }
        }

        ActivityExecutionStatus ExecuteUnprotected(ActivityExecutionContext context)
        {
            // Resets the flag from any earlier run before new external workflows can set it.
            PreventSubsequentActivities = false;

            CallExternalWorkflowService callWorkflowService = context.GetService<CallExternalWorkflowService>();
            WorkflowQueuingService workflowQueueService = context.GetService<WorkflowQueuingService>();

            ActivityInformation info = new ActivityInformation(
                VirtualMachine,
                GetCallingActivity(),
                this.ExecuteMode,
                callWorkflowService,
                workflowQueueService);

            // With no IPrimaryWorkflow ancestor there is nothing to drive the batch, so the
            // activity closes immediately.
            if (info.ActionHandler == null)
            {
                return ActivityExecutionStatus.Closed;
            }
            else
            {
                // PluginTypeIndex starts at -1 because ProcessNextExternalWorkflow increments
                // before indexing, so the first call selects entry 0.
                this.PluginTypes = null;
                this.PluginTypeIndex = -1;

                //Make a list of all properties both visible and hidden
                PropertyList properties = new PropertyList();
                // Plugin selection is filtered against visible and hidden VM properties combined.
                properties.AddRange(VirtualMachine.Properties);
                VirtualMachine.HiddenProperties.ForEach(item => { properties.Add(item); });

                switch (info.ExecuteMode)
                {
                    case WorkflowExtensions.ExecutionMode.PreActivityExecution:
                        this.PluginTypes = XmlDbBroker.Broker.GetPluginAssemblyTypes(info.PrimaryWorkflowRootActivity.GetType().FullName, info.CallingActivityName, WorkflowExtensions.ExecutionMode.PreActivityExecution, properties);
                        break;

                    case WorkflowExtensions.ExecutionMode.PostActivityExecution:
                        this.PluginTypes = XmlDbBroker.Broker.GetPluginAssemblyTypes(info.PrimaryWorkflowRootActivity.GetType().FullName, info.CallingActivityName, WorkflowExtensions.ExecutionMode.PostActivityExecution, properties);
                        break;

                    default:
                        break;
                }

                ExternalWorkflowActionHandler handler = ActivityInformation.GetActionHandler(this);
                Activity callingActivity = GetCallingActivity();
                Type activityType = callingActivity.GetType();
                string activityName = callingActivity.Name;

                // The first plugin is started only if the handler allows the batch; otherwise the
                // list is cleared so the activity closes below.
                if (handler.OnBeforeFirstPreActivityExecute(activityType, activityName) == ExternalWorkflowExecutionPolicy.Invoke)
                {
                    if (this.PluginTypes != null && this.PluginTypes.Count > 0)
                        ProcessNextExternalWorkflow(callWorkflowService, workflowQueueService, true);
                }
                else
                {
                    this.PluginTypes = null;
                }

                // Executing keeps the activity open until the external workflow reports back
                // through its queue; Closed lets the state proceed at once.
                if (this.PluginTypes == null || this.PluginTypes.Count < 1)
                {
                    this.PluginTypes = null;
                    return ActivityExecutionStatus.Closed;
                }
                else
                {
                    return ActivityExecutionStatus.Executing;
                }
            }
        }

        /// <summary>
        /// This is called when a virtual machine queue has any updates
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExternalWorkflowQueueItemAvailable(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = sender as ActivityExecutionContext;

            if (context == null)
            {
                return;
            }

            try
            {
                ExternalWorkflowQueueItemAvailableUnprotected(context, e);
            }
            catch (Exception ex)
            {
                // Failures in the callback close the activity so the primary workflow resumes
                // instead of hanging.
                Logs.WriteException(string.Format("{0}: Unexpected exception while processing event Queue {1} Activity {2}, resuming workflow", this.WorkflowInstanceId, e == null ? null : e.QueueName, this.Name), ex);
                this.PluginTypes = null;
                context.CloseActivity();
            }
        }

        /// <summary>
        /// See ExternalWorkflowQueueItemAvailable
        /// </summary>
        /// <param name="context"></param>
        /// <param name="e"></param>
        void ExternalWorkflowQueueItemAvailableUnprotected(ActivityExecutionContext context, QueueEventArgs e)
        {
            WorkflowQueuingService workflowQueueService = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = workflowQueueService.GetWorkflowQueue(e.QueueName);
            // Exactly one item is read per notification; the queue is deleted right after, so each
            // external run uses a one-shot queue.
            object queueItem = queue.Dequeue();

            Exception ex = queueItem as Exception;
            if (ex != null)
            {
                Logs.WriteException(string.Format("{0}: Exception occured in external workflow, Queue {1} Activity {2}", this.WorkflowInstanceId, e.QueueName, this.Name), ex);
            }

            workflowQueueService.DeleteWorkflowQueue(e.QueueName);

            Dictionary<string, object> dictionary = queueItem as Dictionary<string, object>;
            if (dictionary != null)
            {
                // Only the first IInterWorkflowDataItem in the dictionary is taken; any later ones
                // are ignored.
                foreach (KeyValuePair<string, object> pair in dictionary)
                {
                    if (pair.Value is WorkflowExtensions.IInterWorkflowDataItem)
                    {
                        if (pair.Value is WorkflowExtensions.IInterWorkflowDataItemFromStateMachineWorkflow)
                        {
                            WorkflowExtensions.IInterWorkflowDataItemFromStateMachineWorkflow iws = (WorkflowExtensions.IInterWorkflowDataItemFromStateMachineWorkflow)pair.Value;
                            // A non-empty forced-transition state from the external workflow sets
                            // the flag so a following If branch can skip the remaining activities.
                            if (!string.IsNullOrEmpty(iws.StateToForciblyTransitionPrimaryWorkflowTo))
                            {
                                PreventSubsequentActivities = true;
                            }
                        }

                        ActivityInformation.GetActionHandler(context.Activity).DataToSendToAndFromExternalWorkflow = pair.Value as WorkflowExtensions.IInterWorkflowDataItem;
                        break;
                    }
                }
            }

            // An exception returned by the external workflow also sets the flag, after logging.
            if (ex != null)
            {
                PreventSubsequentActivities = true;
            }

            CallExternalWorkflowService callWorkflowService = context.GetService<CallExternalWorkflowService>();
            {
                // false means the handler's after-execute hooks run for the workflow that just
                // returned before the next one starts.
                ExternalWorkflowBatchProcessingResult processingResult = ProcessNextExternalWorkflow(callWorkflowService, workflowQueueService, false);

                // Completed or terminated batches close the activity; Processing means another
                // external workflow was started and this handler fires again.
                if (processingResult != ExternalWorkflowBatchProcessingResult.Processing)
                {
                    if (!PreventSubsequentActivities)
                        RemovePreventSubsequentActivitiesVMProperty();

                    this.PluginTypes = null;
                    context.CloseActivity();
                }
            }
        }

        private List<PluginPackage> GetPluginAssemblyTypesForInterface(
            string primaryWorkflowTypeFullName,
            string activityName,
            WorkflowExtensions.ExecutionMode executeMode,
            string interfaceTypeFullName,
            PropertyList properties)
        {
            // Always queries PreActivityExecution whatever executeMode is, then keeps only plugins
            // whose type lists interfaceTypeFullName.
            List<PluginPackage> pluginAssembilies = XmlDbBroker.Broker.GetPluginAssemblyTypes(primaryWorkflowTypeFullName, activityName, WorkflowExtensions.ExecutionMode.PreActivityExecution, properties);
            // Iterates backwards so RemoveAt does not shift entries not yet checked.
            for (int i = pluginAssembilies.Count - 1; i >= 0; i--)
            {
                if (!pluginAssembilies[i].Type.Interfaces.Contains(interfaceTypeFullName))
                {
                    pluginAssembilies.RemoveAt(i);
                }
            }

            return pluginAssembilies;
        }

        /// <summary>
        /// Executes the external workflow (WF that implements the workflow extension interface) by loading the WF and setting the inter workflow data item,
        /// starting the workflow, and registering the event to eventually be called when the WF returns
        /// </summary>
        /// <param name="actionHandler">ExternalWorkflowActionHandler is usually passed in from the action handler that was loaded from the WF exec method passed to CallExternalWorkflow.  The 
        /// one exception is called from ProcessNextExternalWorkflow when it is the first time into the activity pre-execution method.  In this case the action handler is this
        /// activity itself (this activity also implements IPrimaryWorkflow)</param>
        /// <param name="assemblyPath">the path of the external workflow assembly to load</param>
        /// <param name="workflowTypeFullName">the name of the external workflow to start</param>
        /// <param name="callWorkflowService">the workflow service that controls starting, stopping and resuming workflows</param>
        /// <param name="workflowQueueService">service to register a queue item</param>
        private void ExecuteExternalWorkflow(
            ExternalWorkflowActionHandler actionHandler, 
            string assemblyPath,
            string workflowTypeFullName,
            CallExternalWorkflowService callWorkflowService, 
            WorkflowQueuingService workflowQueueService,
            Dictionary<string, string> workflowArguments)
        {
            Assembly assembly = LoadAssembly(assemblyPath);
            if (assembly == null)
            {
                Logs.WriteInfo(string.Format("EWF: {0}: Skipping WF {1} - unable to load assembly {2}", this.WorkflowInstanceId, workflowTypeFullName, assemblyPath));
                return;
            }

            // Properties typed IInterWorkflowDataItem get the handler's shared data,
            // VirtualMachine gets this machine, and others are filled from configured string
            // arguments by name.
            Type workflowType = assembly.GetType(workflowTypeFullName);
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            List<string> calledWorkflowArgs = new List<string>();

            //Workflow extension properties of external workflow (will be most likely one, but can be many)
            //Set them to the extension interface setter provided by the action handler class (delegate is action handler)
            foreach (PropertyInfo pi in workflowType.GetProperties())
            {
                if (pi.PropertyType == typeof(WorkflowExtensions.IInterWorkflowDataItem))
                {
                    parameters[pi.Name] = actionHandler.DataToSendToAndFromExternalWorkflow;
                }
                else if (pi.Name.Equals("VirtualMachine") && pi.PropertyType == typeof(VirtualMachineEx))
                {
                    parameters[pi.Name] = VirtualMachine;
                }
                else if (workflowArguments != null)
                {
                    foreach (KeyValuePair<string, string> pair in workflowArguments)
                    {
                        if (pi.Name.Equals(pair.Key))
                        {
                            // Convert argument to the correct datatype before assigning it.
                            try
                            {
                                // A failed conversion is logged and the key left unmatched, so the
                                // check below then throws for it.
                                parameters[pair.Key] = ConvertToType(pi.PropertyType, pair.Value);
                                calledWorkflowArgs.Add(pair.Key);
                                break;
                            }
                            catch (Exception e)
                            {
                                Logs.WriteException(
                                    string.Format("Cannot convert the workflow argument '{0}' with string value '{1}' to datatype: {2}",
                                    pair.Key, pair.Value, pi.PropertyType.FullName), e);
                            }
                        }
                    }
                }
            }

            // Every configured argument must match a property on the workflow type; unmatched
            // names are listed, e.g. "a, b", after trimming the trailing ", ".
            if (workflowArguments != null)
            {
                string argList = string.Empty;
                foreach (string keyName in workflowArguments.Keys)
                {
                    if (!calledWorkflowArgs.Contains(keyName))
                        argList += keyName + ", ";
                }
                if (argList.Length > 0)
                {
                    argList = argList.Substring(0, argList.Length - 2);
                    throw new InvalidOperationException(string.Format("The following workflow arguments could not be found in the {0} external workflow: {1}", workflowTypeFullName, argList));
                }
            }
            
            // ExternalWorkflowQueueItemAvailable is the callback that continues the batch when
            // this external workflow finishes.
            callWorkflowService.StartWorkflow(workflowType, parameters, WorkflowInstanceId, workflowQueueService, ExternalWorkflowQueueItemAvailable);
        }

        /// <summary>
        /// Strings and null pass through unchanged; otherwise a TypeConverter from string is used,
        /// then a constructor taking one string.
        /// </summary>
        static private object ConvertToType(Type type, string value)
        {
            System.Type vtype = type;
            if (value == null || vtype == typeof(System.String))
                return value;
            
            System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(vtype);
            if (tc.CanConvertFrom(typeof(System.String)))
                return tc.ConvertFromString(value);

            //Can't convert using a TypeConverter, try using a constructor.
            return Activator.CreateInstance(vtype, new object[] { value });
        }

        private string UniqueKey
        {
            get
            {
                if (this.uniqueKey == null)
                {
                    // The key combines instance id, mode and Name, so several of these activities
                    // in one workflow keep separate plugin lists in UserData.
                    this.uniqueKey = string.Format("{0}:{1}:{2}", WorkflowInstanceId, ExecuteMode, Name);
                }
                return this.uniqueKey;
            }
        }

        /// <summary>
        /// Kept in UserData keyed by UniqueKey rather than a field.
        /// </summary>
        private List<PluginPackage> PluginTypes
        {
            get
            {
                return this.UserData[UniqueKey] as List<PluginPackage>;
            }
            set
            {
                this.UserData[UniqueKey] = value;
            }
        }

        /// <summary>
        /// This is called by internal methods and by the queue event handler (step 2 onwards in the lifecycle).
        /// If we're invoked the first time (isInitialInvocation), step 1, we can actually start and exit this function without actually taking any action.  But it is not designed
        /// that way.  Instead we try to set everything up and execute the first workflow.  This is subject to change.
        /// </summary>
        /// <param name="callWorkflowService"></param>
        /// <param name="workflowQueueService"></param>
        /// <param name="isInitialInvocation"></param>
        /// <returns></returns>
        private ExternalWorkflowBatchProcessingResult ProcessNextExternalWorkflow(CallExternalWorkflowService callWorkflowService, WorkflowQueuingService workflowQueueService, bool isInitialInvocation)
        {
            if (!isInitialInvocation)
            {
                ExternalWorkflowActionHandler previousActionHandler = ActivityInformation.GetActionHandler(this);
                Activity callingActivity = GetCallingActivity();
                Type activityType = callingActivity.GetType();
                string activityName = callingActivity.Name;

                switch (this.ExecuteMode)
                {
                    case WorkflowExtensions.ExecutionMode.PreActivityExecution:
                        if (previousActionHandler.OnAfterPreActivityExecute(activityType, activityName) == ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflowsForThisActivity)
                        {
                            return ExternalWorkflowBatchProcessingResult.TerminatedAtIntermediatePoint;
                        }
                        break;
                    case WorkflowExtensions.ExecutionMode.PostActivityExecution:
                        if (previousActionHandler.OnAfterPostActivityExecute(activityType, activityName) == ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflowsForThisActivity)
                        {
                            return ExternalWorkflowBatchProcessingResult.TerminatedAtIntermediatePoint;
                        }
                        else if (this.PluginTypeIndex == this.PluginTypes.Count - 1)
                        {
                            previousActionHandler.OnAfterLastPostActivityExecute(activityType, activityName);
                        }
                        break;
                    default:
                        break;
                }
            }

            // The index moves forward even when the next plugin is then skipped by policy.
            this.PluginTypeIndex++;
            if (this.PluginTypes != null && this.PluginTypeIndex < this.PluginTypes.Count)
            {
                PluginPackage pt = this.PluginTypes[PluginTypeIndex];
                ExternalWorkflowActionHandler nextActionHandler = ActivityInformation.GetActionHandler(this);
                Activity callingActivity = GetCallingActivity();
                Type activityType = callingActivity.GetType();
                string activityName = callingActivity.Name;

                switch (this.ExecuteMode)
                {
                    case WorkflowExtensions.ExecutionMode.PreActivityExecution:
                        if (nextActionHandler.OnBeforePreActivityExecute(activityType, activityName) == ExternalWorkflowExecutionPolicy.Invoke)
                        {
                            // A plugin whose assembly fails to load returns quietly, but
                            // Processing is still reported and no queue callback follows for it.
                            ExecuteExternalWorkflow(nextActionHandler, pt.Assembly.ExecutablePath, pt.Type.FullName, callWorkflowService, workflowQueueService, pt.WorkflowArguments);
                        }
                        else
                        {
                            return ExternalWorkflowBatchProcessingResult.TerminatedAtIntermediatePoint;
                        }
                        break;
                    case WorkflowExtensions.ExecutionMode.PostActivityExecution:
                        if (nextActionHandler.OnBeforePostActivityExecute(activityType, activityName) == ExternalWorkflowExecutionPolicy.Invoke)
                        {
                            ExecuteExternalWorkflow(nextActionHandler, pt.Assembly.ExecutablePath, pt.Type.FullName, callWorkflowService, workflowQueueService, pt.WorkflowArguments);
                        }
                        else
                        {
                            return ExternalWorkflowBatchProcessingResult.TerminatedAtIntermediatePoint;
                        }

                        break;

                    default:
                        break;
                }

                return ExternalWorkflowBatchProcessingResult.Processing;
            }

            return ExternalWorkflowBatchProcessingResult.Completed;
        }


        /// <summary>
        /// Shared across all instances and guarded by its lock; entries are never removed.
        /// </summary>
        private static Dictionary<string, Assembly> CachedAssemblies = new Dictionary<string, Assembly>();

        /// <summary>
        /// Cache the loaded assemblies to improve performance
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static Assembly LoadAssembly(string path)
        {
            lock (CachedAssemblies)
            {
                if (CachedAssemblies.ContainsKey(path))
                    return CachedAssemblies[path];
                
                // Assembly.LoadFrom throws on a bad path, so a null return is never stored.
                Assembly assembly = Assembly.LoadFrom(path);
                CachedAssemblies.Add(path, assembly);

                return assembly;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "CallWorkflowActivity";
        }

        /// <summary>
        /// Simple information object that has the information to execute this activity
        /// </summary>
        class ActivityInformation
        {
            /// <summary>
            /// Constructor loads all of the properties of this class
            /// </summary>
            /// <param name="virtualMachine"></param>
            /// <param name="callingActivity"></param>
            /// <param name="callWorkflowService"></param>
            /// <param name="workflowQueueService"></param>
            public ActivityInformation(
                VirtualMachineEx virtualMachine, 
                Activity callingActivity, WorkflowExtensions.ExecutionMode executeMode,
                CallExternalWorkflowService callWorkflowService,
                WorkflowQueuingService workflowQueueService)
            {
                VirtualMachine = virtualMachine;
                ActionHandler = GetActionHandler(callingActivity);
                CallingActivityType = callingActivity.GetType();
                CallingActivityName = callingActivity.Name;
                PrimaryWorkflowRootActivity = GetParentWorkflowRootActivity(callingActivity);
                ExecuteMode = executeMode;

                CallWorkflowService = callWorkflowService;
                WorkflowQueueService = workflowQueueService;
            }

            /// <summary>
            /// Walks through the parents of an activity to find the base workflow root activity.  This parent activity
            /// is normally a State activity but can be a workflow activity.  If at anytime the method precedes passed a
            /// StateMachineWorkflowActivity we know that we will not find that activity object.
            /// </summary>
            /// <param name="activity"></param>
            /// <returns></returns>
            private StateMachineWorkflowActivity GetParentWorkflowRootActivity(Activity activity)
            {
                // Recursion throws NullReferenceException if no StateMachineWorkflowActivity
                // ancestor exists.
                if (activity is StateMachineWorkflowActivity)
                {
                    return (StateMachineWorkflowActivity)activity;
                }
                else
                {
                    return GetParentWorkflowRootActivity(activity.Parent);
                }
            }

            /// <summary>
            /// Walks through the parents of an activity and returns the first one that implements the IPrimaryWorkflow interface.
            /// Could return null if there are no parents which don't implement the interface.
            /// </summary>
            /// <param name="activity"></param>
            /// <returns></returns>
            public static ExternalWorkflowActionHandler GetActionHandler(Activity activity)
            {
                // Returns the ActionHandler of the nearest IPrimaryWorkflow ancestor, starting
                // with the activity itself, or null at the root.
                if (activity is VMPS.Service.Extensibility.IPrimaryWorkflow)
                    return ((VMPS.Service.Extensibility.IPrimaryWorkflow)activity).ActionHandler;
                else if (activity.Parent != null)
                    return GetActionHandler(activity.Parent);
                else
                    return null;
            }

            #region Properties
            public CallExternalWorkflowService CallWorkflowService { get; private set; }
            public WorkflowQueuingService WorkflowQueueService { get; private set; }

            /// <summary>
            /// The type of the State 
            /// </summary>
            public Type CallingActivityType { get; private set; }

            /// <summary>
            /// The name of the State
            /// </summary>
            public string CallingActivityName { get; private set; }

            /// <summary>
            /// The ActionHandler is what gets passed back from our extensibility interface to the primary workflow.  The external workflow
            /// passes back this action handler to the primary workflow with inter-process data, and the primary workflow can after it's done
            /// call one method to come back to the same spot it left.  Note: Currently no method exists.
            /// </summary>
            public ExternalWorkflowActionHandler ActionHandler { get; private set; }

            /// <summary>
            /// The root activity of any workflow is a workflow activity.  So here it is.
            /// </summary>
            public StateMachineWorkflowActivity PrimaryWorkflowRootActivity { get; private set; }
           
            public VirtualMachineEx VirtualMachine { get; private set; }

            public WorkflowExtensions.ExecutionMode ExecuteMode { get; private set; }
            #endregion Properties
        }

        private enum ExternalWorkflowBatchProcessingResult
        {
            Completed,
            Processing,
            TerminatedAtIntermediatePoint
        }
    }

    public class CallExternalWorkflowActivityValidator : System.Workflow.ComponentModel.Compiler.ActivityValidator
    {
        public override System.Workflow.ComponentModel.Compiler.ValidationErrorCollection Validate(System.Workflow.ComponentModel.Compiler.ValidationManager manager, object obj)
        {
            System.Workflow.ComponentModel.Compiler.ValidationErrorCollection errors = new System.Workflow.ComponentModel.Compiler.ValidationErrorCollection();

            CallExternalWorkflowActivity activity = obj as CallExternalWorkflowActivity;
            // Only activities placed inside a parent are checked, which skips the activity's own
            // definition.
            if (activity != null && activity.Parent != null)
            {
                if (activity.GetBinding(CallExternalWorkflowActivity.VirtualMachineProperty) == null)
                {
                    System.Workflow.ComponentModel.Compiler.ValidationError error = new System.Workflow.ComponentModel.Compiler.ValidationError("VirtualMachine must be bound to base workflow VirtualMachine object", 1);
                    errors.Add(error);
                }

                if (errors.Count > 0)
                {
                    return errors;
                }
            }
            return base.Validate(manager, obj);
        }
    }
}
