/*
 * Hooks the pre-activity and post-activity points of a primary workflow, builds the data that
 * external workflows receive, and acts on what they write back into it. Before each batch it
 * stores a fresh VirtualMachineData in DataToSendToAndFromExternalWorkflow. That object carries
 * the calling activity, the execution mode, the primary workflow id and an owner-is-group-manager
 * flag. After each batch it reads the same object back. A requested state transition is queued on
 * the thread pool and stops further external workflows; otherwise queued events are fired into the
 * primary workflow and the skip flag is honoured. The AwaitingApproval activity is gated further
 * on the template's approval flag and on the presence of approval workflows. Primary workflow
 * properties are read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.Common;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;            
using WellaNor.VMPS.DataAccess;
using WorkflowExtensions;
using System.Workflow.Activities;
using WellaNor.VMPS.Service;

namespace WellaNor.VMPS.ManagerWorkflowLibrary
{
    [Serializable]
    public sealed class VMPSMasterWorkflowExternalWorkflowActionHandler : ExternalWorkflow.ExternalWorkflowActionHandler
    {
        /// <summary>
        /// Reads the WorkflowId property by reflection and throws InvalidOperationException if it
        /// is absent. A property of another type fails the unboxing cast with InvalidCastException.
        /// </summary>
        private Guid GetPrimaryWorkflowId()
        {
            Type t = PrimaryWorkflow.GetType();
            PropertyInfo info = t.GetProperty("WorkflowId");

            if (info == null)
            {
                throw new InvalidOperationException(String.Format("The {0} workflow does not contain a WorkflowId property that is of type {1}", PrimaryWorkflow.GetType().FullName, typeof(Guid).FullName));
            }
            else
            {
                return (Guid)info.GetValue(PrimaryWorkflow, null);
            }
        }

        /// <summary>
        /// Climbs Parent links until it reaches a StateMachineWorkflowActivity, so the activity
        /// passed in must sit inside a state machine.
        /// </summary>
        private static StateMachineWorkflowActivity GetRootActivity(Activity activity)
        {
            if (activity is StateMachineWorkflowActivity)
            {
                return activity as StateMachineWorkflowActivity;
            }
            else
            {
                return GetRootActivity(activity.Parent);
            }
        }

        /// <summary>
        /// Each call replaces DataToSendToAndFromExternalWorkflow with a new object. Values that
        /// external workflows set during the pre-activity phase therefore do not carry into the
        /// post-activity phase.
        /// </summary>
        private void SetParameterToBeSentToExternalWorkflows(ExecutionMode executeMode, Type activityType, string activityName)
        {
            // The data below goes to all of the external workflows.  
            // Only those that manage to validate things like WorkflowName, State, Module, etc will use this data.  
            // Should an external workflow not like the data, pass SkipRestOfExternalWorkflowsForThisActivity
            var miscPropertiesToPassToExternalWorkflow = new Dictionary<string, object>();
            // The metadata key differs from the property it is read from (IsOwnerGroupManager).
            // Readers must use this key.
            miscPropertiesToPassToExternalWorkflow.Add("IsVirtualMachineOwnerTheGroupManager", IsOwnerGroupManager());
            
            Guid primaryWorkflowInstanceId = GetPrimaryWorkflowId();

            DataToSendToAndFromExternalWorkflow = new VirtualMachineData(
                                                              activityType,                                                              
                                                              activityName,
                                                              executeMode,
                                                              miscPropertiesToPassToExternalWorkflow,
                                                              primaryWorkflowInstanceId
                                                            );
        }

        /// <summary>
        /// Only AwaitingApproval is gated here; every other activity gets
        /// InvokeAllExternalWorkflows. For AwaitingApproval, external workflows are skipped when
        /// the template needs no approval, or when no IApprovalWorkflow implementer matches the
        /// machine's properties.
        /// </summary>
        public override ExternalWorkflow.ExternalWorkflowExecutionPolicy OnBeforeFirstPreActivityExecute(Type activityType, string activityName)
        {
            if (activityName.Equals("AwaitingApproval", StringComparison.OrdinalIgnoreCase))
            {
                if (!ShouldIExecuteApprovalWorkflow())
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipAllExternalWorkflows;
                }

                PropertyList properties = null;
                // When the primary workflow is not a VMPSMasterWorkflow32, properties stays null
                // and the lookup below runs without them.
                var vmCommandStateMachine = PrimaryWorkflow as VMPSMasterWorkflow32;
                if (vmCommandStateMachine != null)
                {
                    // Extract properties from the virtual machine.
                    properties = new PropertyList();
                    properties.AddRange(vmCommandStateMachine.VirtualMachine.Properties);
                    // Hidden properties are appended after the visible ones, so the lookup sees
                    // both sets.
                    vmCommandStateMachine.VirtualMachine.HiddenProperties.ForEach(item => properties.Add(item));
                }

                // Check if there are any approval workflows that implement the IApprovalWorkflow interface.
                if (!HasExternalWorkflowToInvokeImplementingInterface(activityName, ExecutionMode.PreActivity, "WorkflowExtensions.IApprovalWorkflow", properties))
                {
                    // Logged as an error because the approval stage then proceeds with no external
                    // workflows at all.
                    Logs.WriteError(string.Format("There are no approval external workflows available to process the approval of the virtual machine whose id is {0}", GetPrimaryWorkflowId()));
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipAllExternalWorkflows;
                }
            }

            return ExternalWorkflow.ExternalWorkflowExecutionPolicy.InvokeAllExternalWorkflows;
        }

        /// <summary>
        /// We need to check if the VM requires approval before anything else is done pertaining to the AwaitingApproval activity.
        /// </summary>
        public override ExternalWorkflow.ExternalWorkflowExecutionPolicy OnBeforePreActivityExecute(Type activityType, string activityName)
        {
            // The AwaitingApproval branch dereferences masterWF, so it relies on the primary
            // workflow being a VMPSMasterWorkflow32.
            var masterWF = PrimaryWorkflow as VMPSMasterWorkflow32;

            if (activityName.Equals("AwaitingApproval", StringComparison.OrdinalIgnoreCase))
            {
                // The machine is saved before the approval check, so it is persisted even when
                // approval is not required and the method returns early.
                DataAccessLayer.SaveVirtualMachineWithRetry(masterWF.VirtualMachine, false, true);
   
                if (!ShouldIExecuteApprovalWorkflow())
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipAllExternalWorkflows;
                }
            }

            // The data object is built only when external workflows will run. A skipped
            // AwaitingApproval leaves the previous object in place.
            SetParameterToBeSentToExternalWorkflows(ExecutionMode.PreActivity, activityType, activityName);
            return ExternalWorkflow.ExternalWorkflowExecutionPolicy.InvokeAllExternalWorkflows;
        }

        public override ExternalWorkflow.ExternalWorkflowExecutionPolicy OnAfterPreActivityExecute(Type activityType, string activityName)
        {
            var masterWF = PrimaryWorkflow as VMPSMasterWorkflow32;

            // Null until the first SetParameterToBeSentToExternalWorkflows call.
            if (DataToSendToAndFromExternalWorkflow != null)
            {
                // A forced transition takes precedence. When one is requested, queued events are
                // not fired and the remaining external workflows are skipped. Data that does not
                // implement the state-machine interface becomes null here, which yields false.
                if (ForceStateTransitionIfNecessary(masterWF, DataToSendToAndFromExternalWorkflow as IInterWorkflowDataItemFromStateMachineWorkflow))
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflows;
                }

                FireEventsIntoPrimaryWorkflow(DataToSendToAndFromExternalWorkflow);

                if (DataToSendToAndFromExternalWorkflow.SkipRestOfExternalWorkflowsForThisActivity)
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflows;
                }
            }

            return ExternalWorkflow.ExternalWorkflowExecutionPolicy.InvokeAllExternalWorkflows;
        }

        /// <summary>
        /// Rebuilds the data with PostActivity mode, discarding whatever the pre-activity external
        /// workflows wrote.
        /// </summary>
        public override ExternalWorkflow.ExternalWorkflowExecutionPolicy OnBeforePostActivityExecute(Type activityType, string activityName)
        {
            SetParameterToBeSentToExternalWorkflows(ExecutionMode.PostActivity, activityType, activityName);
            return ExternalWorkflow.ExternalWorkflowExecutionPolicy.InvokeAllExternalWorkflows;
        }

        /// <summary>
        /// When using the <b>InvokeAllExternalWorkflows</b> execution policy, you can use this
        /// event to know when the invocation of each external workflow is complete. If the result from one of your 
        /// external workflows could influence what you want to do in other successive workflows, use this event to 
        /// transfer that data and have your next external workflow use it.
        /// </summary>
        public override ExternalWorkflow.ExternalWorkflowExecutionPolicy OnAfterPostActivityExecute(Type activityType, string activityName)
        {
            if (DataToSendToAndFromExternalWorkflow != null)
            {
                var masterWF = PrimaryWorkflow as VMPSMasterWorkflow32;

                // Same order as the pre-activity path: transition first, then events, then the
                // skip flag.
                if (ForceStateTransitionIfNecessary(masterWF, DataToSendToAndFromExternalWorkflow as IInterWorkflowDataItemFromStateMachineWorkflow))
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflows;
                }

                FireEventsIntoPrimaryWorkflow(DataToSendToAndFromExternalWorkflow);

                if (DataToSendToAndFromExternalWorkflow.SkipRestOfExternalWorkflowsForThisActivity)
                {
                    return ExternalWorkflow.ExternalWorkflowExecutionPolicy.SkipRestOfExternalWorkflows;
                }
            }

            return ExternalWorkflow.ExternalWorkflowExecutionPolicy.InvokeAllExternalWorkflows;
        }

        /// <summary>
        /// Events with a null or empty name are ignored. A failure is logged and the loop
        /// continues, so one bad event does not stop the ones after it. Events fire in list order.
        /// </summary>
        private void FireEventsIntoPrimaryWorkflow(IInterWorkflowDataItem data)
        {
            foreach (InterWorkflowEventInfo evt in data.QueuedEventsToFireInPrimaryWorkflow)
            {
                if (!string.IsNullOrEmpty(evt.EventName))
                {
                    try
                    {
                        ServiceFactory.Runtime.GetService<VirtualMachineService>().FireVirtualMachineEventFromExternalWorkflow(data.PrimaryWorkflowInstanceId, evt);
                    }
                    catch (Exception e)
                    {
                        Logs.WriteError(string.Format("ExternalWorkflowInvocationCarousel.FireEventsIntoPrimaryWorkflow] Failed to fire event in primary workflow {0} | event: {1} data: {2}\r\nException follows:\r\n{3}",
                                data.PrimaryWorkflowInstanceId,
                                evt.EventName,
                                evt.EventData ?? "null",
                                e));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as the transition is queued, not when it completes. Errors in the
        /// background work are only logged. masterWF must be non-null, because its WorkflowId is
        /// read before queuing.
        /// </summary>
        private static bool ForceStateTransitionIfNecessary(VMPSMasterWorkflow32 masterWF, IInterWorkflowDataItemFromStateMachineWorkflow dataReturnedFromExternalWorkflow)
        {
            // Look for the build in IInterWorkflowDataItemFromStateMachineWorkflow interface to change the main state machine's state
            if (dataReturnedFromExternalWorkflow != null)
            {
                var nextActivityName = dataReturnedFromExternalWorkflow.StateToForciblyTransitionPrimaryWorkflowTo;

                if ((!String.IsNullOrEmpty(nextActivityName)))
                {
                    // The id and state name are captured into locals, so the queued work does not
                    // touch masterWF.
                    Guid primaryWorkflowInstanceId = masterWF.WorkflowId;

                    // Running on a pool thread keeps the state change outside the current
                    // workflow's execution, and the caller returns immediately.
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        try
                        {
                            Logs.WriteInfo(string.Format("{0}: setting state to {1} by request of external workflow", primaryWorkflowInstanceId, nextActivityName));

                            // set the state, which schedules the workflow
                            StateMachineWorkflowInstance workflow = new StateMachineWorkflowInstance(ServiceFactory.Runtime, primaryWorkflowInstanceId);
                            workflow.SetState(nextActivityName);

                            //run workflow synchronously if manual scheduler exists
                            if (ServiceFactory.Runtime.GetService<System.Workflow.Runtime.Hosting.ManualWorkflowSchedulerService>() != null)
                            {
                                ServiceFactory.Runtime.GetService<System.Workflow.Runtime.Hosting.ManualWorkflowSchedulerService>().RunWorkflow(primaryWorkflowInstanceId);
                            }
                        }
                        catch (Exception e)
                        {
                            Logs.WriteException(string.Format("{0}: error trying to set state {1}", primaryWorkflowInstanceId, nextActivityName), e);
                        }
                    });

                    return true;
                }
            }

            return false;
        }

        private VirtualMachineEx LoadVirtualMachine()
        {
            return GetPropertyFromWorkflow<VirtualMachineEx>("VirtualMachine");
        }

        private bool IsOwnerGroupManager()
        {
            return GetPropertyFromWorkflow<bool>("IsOwnerGroupManager");
        }

        /// <summary>
        /// Calling GetPrimaryWorkflowId first means a primary workflow without WorkflowId fails
        /// here, even when a different property is requested.
        /// </summary>
        private TPropertyType GetPropertyFromWorkflow<TPropertyType>(string PropertyName)
        {
            Guid workflowId = GetPrimaryWorkflowId();

            Type t = PrimaryWorkflow.GetType();
            PropertyInfo info = t.GetProperty(PropertyName);

            if (info == null)
            {
                throw new InvalidOperationException(String.Format("The {0} workflow does not contain {1} Property that is of type {2}", PrimaryWorkflow.GetType().FullName, PropertyName, typeof(TPropertyType)));
            }
            else
            {
                // For a value type such as bool, a property of another type throws
                // InvalidCastException, and a null value throws NullReferenceException.
                return (TPropertyType)info.GetValue(PrimaryWorkflow, null);
            }
        }

        /// <summary>
        /// Each call reads the VirtualMachine property and loads the template again. For
        /// AwaitingApproval, both OnBeforeFirstPreActivityExecute and OnBeforePreActivityExecute
        /// call this, so the template can be loaded twice.
        /// </summary>
        private bool ShouldIExecuteApprovalWorkflow()
        {
            VirtualMachineEx vm = LoadVirtualMachine();
            VirtualMachineTemplate template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(vm.TemplateID, false);
            return template.RequiresApproval;
        }

        /// <summary>
        /// Carries the handler's input to the external workflows and their results back. MetaData
        /// holds a copy of the supplied properties. The event list starts empty, the skip flag
        /// starts false, and no forced state is set until a workflow assigns one.
        /// </summary>
        [Serializable]
        public class VirtualMachineData : IInterWorkflowDataItemFromStateMachineWorkflow
        {
            private Dictionary<string, object> _metaData = new Dictionary<string, object>();
            public IDictionary<string, object> MetaData { get { return _metaData; } }

            private List<InterWorkflowEventInfo> _queuedEventsToFireInPrimaryWorkflow = new List<InterWorkflowEventInfo>();

            public VirtualMachineData(Type activityType,                                       
                                       string activityName,
                                       ExecutionMode executeMode, 
                                       Dictionary<string, object> miscProperties,
                                       Guid primaryWorkflowInstanceId)
            {
                this.CallingActivityType = activityType;            
                this.CallingActivityName = activityName;
                this.CallingActivityExecuteMode = executeMode;
                this.PrimaryWorkflowInstanceId = primaryWorkflowInstanceId;

                // The entries are copied into a private dictionary, so later changes to the
                // caller's dictionary do not reach this object.
                foreach (var item in miscProperties)
                {
                    _metaData[item.Key] = item.Value;
                }
            }

            /// <summary>
            /// Lists only the metadata. For example, one entry gives
            /// "MetaData:\r\n\tIsVirtualMachineOwnerTheGroupManager = True\r\n".
            /// </summary>
            public override string ToString()
            {
                string output = "MetaData:\r\n";
                foreach (var item in _metaData)
                {
                    output += String.Format("\t{0} = {1}\r\n", item.Key, item.Value);
                }
                return output;
            }

            public Type CallingActivityType { get; set; }            
            public string CallingActivityName { get; set; }
            public ExecutionMode CallingActivityExecuteMode { get; set; }
            public Guid PrimaryWorkflowInstanceId { get; set; }
            /// <summary>
            /// The constructor does not set this, so it stays Guid.Empty unless assigned.
            /// </summary>
            public Guid SecondaryWorkflowInstanceId { get; set; }
            public bool SkipRestOfExternalWorkflowsForThisActivity { get; set; } // initialize this to false so that all external workflows will get called for a given activity
            /// <summary>
            /// A non-empty value makes ForceStateTransitionIfNecessary move the primary workflow to
            /// the state with this name.
            /// </summary>
            public string StateToForciblyTransitionPrimaryWorkflowTo { get; set; }
            /// <summary>
            /// Returns the live list, so callers add events to it directly.
            /// FireEventsIntoPrimaryWorkflow walks it in order.
            /// </summary>
            public IList<InterWorkflowEventInfo> QueuedEventsToFireInPrimaryWorkflow { get { return _queuedEventsToFireInPrimaryWorkflow; }  }
        }
    }
}
