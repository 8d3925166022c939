/*
 * Builds and caches, per workflow type name and state name, a WorkflowState listing the named
 * events that a state and its enclosing states handle, found by constructing the workflow
 * definition and walking its activity tree. LoadVirtualMachineState starts from the master
 * workflow type; when the master has no such VirtualMachineStateActivity, the template's own
 * workflow type is loaded from the database and the master's BuildingMachine events are merged
 * with that type's state events. LoadIndependentWorkflowState reads a StateActivity from a stored
 * workflow's type. Both public methods hold the _states lock while building.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using System.Workflow.Runtime.Hosting;
using WellaNor.VMPS.Workflow.Activities;
using WellaNor.VMPS.Common.Workflow;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Utilities;
using WellaNor.Repository.Tracking;

namespace WellaNor.VMPS.Service
{
	public class NamedEventMapService : WorkflowRuntimeService
	{
		/// <summary>
		/// Cache keyed by workflow type name, then by state name; entries are added and read under
		/// a lock.
		/// </summary>
		Dictionary<string, Dictionary<string, WorkflowState>> _states = new Dictionary<string, Dictionary<string, WorkflowState>>();

        private const string VMPSMasterWorkflowType = "WellaNor.VMPS.ManagerWorkflowLibrary.VMPSMasterWorkflow32,WellaNor.VMPS.ManagerWorkflowLibrary";

        public WorkflowState LoadVirtualMachineState(Guid virtualMachineTemplateID, string stateName)
        {
            string provisionWorkflowType = VMPSMasterWorkflowType;

            lock (_states)
            {
                if (!_states.ContainsKey(provisionWorkflowType))
                    _states.Add(provisionWorkflowType, new Dictionary<string, WorkflowState>());

                if (!string.IsNullOrEmpty(stateName))
                {
                    // States absent from the master are stored under the template's type key, so
                    // this probe of the master key misses for them on every call and BuildStateMap
                    // runs again, then finds the entry under the template key and adds nothing.
                    if (!_states[provisionWorkflowType].ContainsKey(stateName))
                    {
                        // BuildStateMap may rewrite provisionWorkflowType through the ref
                        // parameter, so the lookup below reads from whichever type bucket the
                        // entry was stored in.
                        BuildStateMap(stateName, virtualMachineTemplateID, ref provisionWorkflowType);
                    }
                    return _states[provisionWorkflowType][stateName];
                }
                else
                {
                    // A null or empty state name gets a new, uncached placeholder named Unknown.
                    return new WorkflowState("Unknown");
                }
            }
        }

        private void BuildStateMap(string stateName, Guid TemplateID, ref string provisionWorkflowType)
        {
            Activity workflow = GetWorkflow(provisionWorkflowType);

            // Null here, whether the name is missing or the activity is another type, sends the
            // build to the template branch.
            VirtualMachineStateActivity state = workflow.GetActivityByName(stateName) as VirtualMachineStateActivity;

            WorkflowState stateData = null;

            if (state == null)
            {

                VirtualMachineTemplateEx template = DataAccessLayer.LoadVirtualMachineTemplateWithRetry(TemplateID, false);
                // Hands the template's workflow type name back to the caller through the ref
                // parameter.
                provisionWorkflowType = template.WorkflowInfo.AssemblyFQN;
                if (!_states.ContainsKey(provisionWorkflowType))
                {
                    if (!_states.ContainsKey(provisionWorkflowType))
                        _states.Add(provisionWorkflowType, new Dictionary<string, WorkflowState>());
                }
                if (!_states[provisionWorkflowType].ContainsKey(stateName))
                {
                    workflow = GetWorkflow(provisionWorkflowType);
                    state = workflow.GetActivityByName(stateName) as VirtualMachineStateActivity;

                    // Add all the events inherited from the BuildingMachine state
                    workflow = GetWorkflow(VMPSMasterWorkflowType);
                    VirtualMachineStateActivity buildingMachineState = workflow.GetActivityByName("BuildingMachine") as VirtualMachineStateActivity;
                    // BuildingMachine events go in first, then the template state's, into the same
                    // stateData; each walk climbs to its own root, so the master root's and the
                    // template root's events are both included.
                    GetEvents(buildingMachineState, stateName, ref stateData);

                    // Add all specific provisioning workflow events
                    GetEvents(state, stateName, ref stateData);

                    // Add the new state to the map
                    if (!_states.ContainsKey(provisionWorkflowType))
                    {
                        _states.Add(provisionWorkflowType, new Dictionary<string, WorkflowState>());
                    }
                    try
                    {
                    	_states[provisionWorkflowType].Add(stateName, stateData);
                    }
                    catch (System.ArgumentException)
                    {
                    	// do nothing, not critical, there is probably an enumeration
                    	// of this stateName already in this list
                    }
                }
            }
            else
            {
                // Master branch: the state is read again from a newly constructed master instance
                // and its events, with those of its enclosing states, are cached under the master
                // type key.
                workflow = GetWorkflow(VMPSMasterWorkflowType);
                state = workflow.GetActivityByName(stateName) as VirtualMachineStateActivity;

                // Add all specific provisioning workflow events
                GetEvents(state, stateName, ref stateData);
                
                // Add the new state to the map
                try
                {
                	_states[provisionWorkflowType].Add(stateName, stateData);
                }
                catch (System.ArgumentException)
                {
                	// do nothing, not critical, there is probably an enumeration
                	// of this stateName already in this list
                }
            }
       }

        /// <summary>
        /// The workflow record is loaded before the lock on every call, even when the state is
        /// already cached; an unknown ID throws ArgumentException naming workflowID.
        /// </summary>
        public WorkflowState LoadIndependentWorkflowState(Guid workflowID, string stateName)
        {
            if (string.IsNullOrEmpty(stateName))
                return new WorkflowState("Unknown");

            WorkflowInfo workflowInfo = DataAccessLayer.LoadWorkflowWithRetry(workflowID);
            if (workflowInfo == null)
            {
                throw new ArgumentException(string.Format("Unknown workflowID {0}", workflowID), "workflowID");
            }
            string workflowType = workflowInfo.AssemblyFQN;

            lock (_states)
            {
                if (!_states.ContainsKey(workflowType))
                    _states.Add(workflowType, new Dictionary<string, WorkflowState>());

                if (!_states[workflowType].ContainsKey(stateName))
                    BuildStateMap(stateName, workflowType);

                return _states[workflowType][stateName];
            }
        }

        private void BuildStateMap(string stateName, string workflowTypeName)
        {
            Activity workflow = GetWorkflow(workflowTypeName);

            // If no StateActivity has this name, state is null, GetEvents adds no events, and an
            // entry holding only the name is cached.
            StateActivity state = workflow.GetActivityByName(stateName) as StateActivity;

            WorkflowState stateData = null;
            GetEvents(state, stateName, ref stateData);

            _states[workflowTypeName].Add(stateName, stateData);
        }

        /// <summary>
        /// Collects every NamedEventActivity that opens an EventDriven branch of the state or of
        /// any enclosing StateActivity. A null stateData is created; a non-null one is appended to,
        /// which lets the virtual machine path merge two walks into one list.
        /// </summary>
        private void GetEvents(StateActivity state, string StateName, ref WorkflowState stateData)
        {
            if (stateData == null)
                stateData = new WorkflowState();
            stateData.Name = StateName ;
            // The list is replaced only while empty, so events from an earlier call on the same
            // stateData are kept.
            if (stateData.Events.Count == 0)
                stateData.Events = new List<WorkflowEvent>();
            // Add all the events inherited from parent states
            // (This can also be used to implement global events guaranteed to be handled in all states)
            while (state != null)
            {
                foreach (Activity event2 in state.EnabledActivities)
                {
                    EventDrivenActivity eventDriven = event2 as EventDrivenActivity;
                    if (eventDriven != null)
                    {
                        // Only the first child of each EventDriven branch is examined; branches
                        // opened by any other activity are skipped, and an event declared at
                        // several levels is added once per level.
                        NamedEventActivity eventActivity = eventDriven.EnabledActivities[0] as NamedEventActivity;
                        if (eventActivity != null)
                        {
                            WorkflowEvent newEvent = new WorkflowEvent();
                            newEvent.Name = eventActivity.EventName;
                            newEvent.UserEvent = eventActivity.UserEvent;
                            stateData.Events.Add(newEvent);
                        }
                    }
                }
                // StateMachineWorkflowActivity derives from StateActivity, so the walk includes
                // the workflow root's event handlers and ends when Parent is null.
                state = state.Parent as StateActivity;
            }
        }

        /// <summary>
        /// Resolves the type by assembly-qualified name, else asks DllLoader for a matching type
        /// derived from ProvisioningStateWorkflow, then VMPSRequestStateWorkflow, and builds a new
        /// instance with the parameterless constructor on each call.
        /// </summary>
        private Activity GetWorkflow(string workflowTypeName)
        {
            Type workflowType = null;
            workflowType = Type.GetType(workflowTypeName);
            if (workflowType == null)
            {
                try
                {
                    workflowType = DllLoader.GetTypeFromDllDerivedFromClass<ProvisioningStateWorkflow>(workflowTypeName, "*.dll");
                }
                catch (ApplicationException pEx)
                {
                    try
                    {
                        workflowType = DllLoader.GetTypeFromDllDerivedFromClass<VMPSRequestStateWorkflow>(workflowTypeName, "*.dll");
                    }
                    catch (ApplicationException cEx)
                    {
                        // To allow a user workflow to be created that does not derive from either ProvisioningStateWorkflow or VMPSRequestStateWorkflow
                        Logs.WriteException(pEx);
                        Logs.WriteException(cEx);
                    }
                }
            }

            ConstructorInfo ctor = workflowType.GetConstructor(System.Type.EmptyTypes);

            // there are newer vm models that dervice from VirtualMachineStateWorkflow
            // get to other base classes
            Activity ret = null;
            // Only the immediate base type is compared, so a workflow two levels below one of
            // these classes reaches the else branch and throws.
            if (workflowType.BaseType.Equals(typeof(VirtualMachineStateWorkflow)))
            {
                ret = ctor.Invoke(null) as VirtualMachineStateWorkflow;
            }
            else if (workflowType.BaseType.Equals(typeof(ProvisioningStateWorkflow)))
            {
                ret = ctor.Invoke(null) as ProvisioningStateWorkflow;
            }
            else if (workflowType.BaseType.Equals(typeof(VMPSRequestStateWorkflow)))
            {
                ret = ctor.Invoke(null) as VMPSRequestStateWorkflow;
            }
            else
            {
                // The workflow model is not derived from VirtualMachineStateWorkflow or ProvisioningStateWorkflow or VMPSRequestStateWorkflow and therefore is not supported. 
                throw new ArgumentException(string.Format("Unexpected VRM workflow type {0}", workflowType), "workflowType");
            }
            return ret;
        }

	}
}
