using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Security.Permissions;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.Service.Utilities;
using System.Workflow.Activities;
using System.Threading;

namespace WellaNor.VMPS.Service
{
	/// <summary>
	/// This service is used to create a workflow
	/// </summary>
	[Serializable()]
	public class SpawnWorkflowService : WorkflowRuntimeService
	{
		/// <summary>
		/// Result of WaitWorkflow. Timeout means the instance was still alive when the deadline
		/// passed.
		/// </summary>
		public enum WaitWorkflowStatus{WorkflowCompleted, Timeout};

        /// <summary>
		/// <p>This will get the type of the workflow based on a fully qualifed name, use the
		/// Type class to get the name (GetType().FullName)</p>
		/// <p>The workflow spawned will be passed the table "WorkflowArguments"</p>
		/// <p>Returns null if the workflow could not be created or started.</p>
        /// </summary>
        public WorkflowInstance SpawnWorkflow(string workflowType, Dictionary<string, object> workflowArguments,
            Guid workflowID)
        {
            // Any failure, including one from Start after creation, is reported as null rather
            // than thrown.
            try
            {
                WorkflowInstance retval = CreateWorkflow(workflowType, workflowArguments, workflowID);
                retval.Start();

                RunWorkflowScheduler(retval.InstanceId);

                return retval;
            }
            catch
            {
                return null;
            }
		}

		/// <summary>
		/// Will start the workflow defined in the Request object
		/// </summary>
		/// <param name="request"></param>
		public void SpawnWorkflow(Request request)
		{
			WorkflowInstance workflow = CreateWorkflow(request, false);
            workflow.Start();

            RunWorkflowScheduler(workflow.InstanceId);
        }

		/// <summary>
		/// This is used to fire a workflow event
		/// </summary>
		/// <param name="workflowID">The workflow that will recieve the event</param>
		/// <param name="eventName">The name of the event</param>
		/// <param name="data">Any additional data required</param>
		public void FireWorkflowEvent(Guid workflowID, string eventName, object data)
		{
			WorkflowInstance instance = this.Runtime.GetWorkflow(workflowID);
			instance.EnqueueItem(eventName, data, null, null);
            RunWorkflowScheduler(instance.InstanceId);
        }

        /// <summary>
        /// This is used to fire a workflow event
        /// </summary>
        /// <param name="request">The request object for the workflow that will recieve the event</param>
        /// <param name="eventName">The name of the event</param>
        /// <param name="data">Any additional data required</param>
        public void FireWorkflowEvent(Request request, string eventName, object data)
		{
            WorkflowInstance instance = null;
            try
            {
                // GetWorkflow throws when the runtime cannot find or load the instance. That case
                // is treated as a missing workflow and rebuilt at the request's saved state.
                instance = this.Runtime.GetWorkflow(request.RequestID);
            }
            catch
            {
                // The rebuilt instance reuses request.RequestID as its instance id, so later
                // lookups by the same request find it.
                instance = UpgradeInstance(request);
            }
			instance.EnqueueItem(eventName, data, null, null);
            RunWorkflowScheduler(instance.InstanceId);
        }

		/// <summary>
		/// This is used to wait for a workflow to complete
		/// </summary>
		/// <param name="workflowId">workflow instance id</param>
		/// <param name="retryTimeout">number of milliseconds to wait before retry</param>
		/// <param name="timeout">operation's timeout</param>
		/// <param name="logHead">prefix for log messages</param>
		public WaitWorkflowStatus WaitWorkflow(Guid workflowId, TimeSpan retryTimeout, TimeSpan timeout, string logHead)
		{
			// The timeout is checked only while the workflow is alive. A finished workflow returns
			// WorkflowCompleted even when timeout is zero. For example, with a 30 s timeout and a
			// 5 s retryTimeout, the loop makes roughly six waits before returning Timeout.
			DateTime endTime = DateTime.Now + timeout;
			while (IsWorkflowAlive(workflowId))
			{
				if (DateTime.Now >= endTime)
				{
					Logs.WriteDebug(string.Format("{0}: {1} reached timeout {2} waiting for workflow to complete.", logHead, workflowId, timeout));
					return WaitWorkflowStatus.Timeout;
				}
				Logs.WriteDebug(string.Format("{0}: {1} waiting for workflow to complete.", logHead, workflowId));
				AutoResetEvent waitHandle = new AutoResetEvent(false);
				// The handler is attached on each pass and filtered by instance id, because the
				// runtime raises WorkflowCompleted for every instance. Exceptions are swallowed so
				// logging failures stay inside the runtime's event call.
				EventHandler<WorkflowCompletedEventArgs> workflowCompletedHandler = delegate(object workflowSender, WorkflowCompletedEventArgs workflowEventArgs)
				{
					try
					{
						if (workflowEventArgs.WorkflowInstance != null)
							if (workflowEventArgs.WorkflowInstance.InstanceId == workflowId)
							{
								Logs.WriteDebug(string.Format("{0}: {1} workflow completed, resuming.", logHead, workflowId));
								waitHandle.Set();
							}
					}
					catch
					{ }
				};
				Runtime.WorkflowCompleted += workflowCompletedHandler;
				// A completion that lands before the handler is attached is missed here. It is
				// then picked up by the IsWorkflowAlive check after at most retryTimeout.
				waitHandle.WaitOne(retryTimeout);
				// The handler is detached each pass so handlers do not pile up on the shared
				// runtime across retries.
				Runtime.WorkflowCompleted -= workflowCompletedHandler;
			}
			return WaitWorkflowStatus.WorkflowCompleted;
		}

		/// <summary>
		/// This terminates a given workflow instance.
		/// 
		/// If already terminated or completed, it will report as being terminated.
		/// </summary>
		/// <param name="workflowId">Workflow instance id.</param>
		/// <param name="reason">Termination reason.</param>
		public void TerminateWorkflow(Guid workflowId, string reason, string logHead, bool synchronous)
		{
			// Any failure, including an unknown id, is logged as "already terminated". Callers
			// therefore never see an exception. When asynchronous, the call returns before
			// termination happens.
			WaitCallback terminate = new WaitCallback(delegate(object o)
				{
					try
					{
						Logs.WriteDebug(string.Format("{0}: {1} terminating workflow, reason=[{2}].", logHead, workflowId, reason));
						WorkflowInstance workflow = Runtime.GetWorkflow(workflowId);
						workflow.Terminate(reason);
						Logs.WriteDebug(string.Format("{0}: {1} workflow terminated, reason=[{2}].", logHead, workflowId, reason));
					}
					catch
					{
						try
						{
							Logs.WriteDebug(string.Format("{0}: {1} workflow was already terminated, reason=[{2}].", logHead, workflowId, reason));
						}
						catch
						{ }
					}
				});
			if (synchronous)
				terminate(null);
			else
				ThreadPool.QueueUserWorkItem(terminate);
		}

		public bool IsWorkflowAlive(Guid workflowId)
		{
			// GetWorkflow throws for an id the runtime cannot find, so any exception is read as
			// "not alive".
			try
			{
				Runtime.GetWorkflow(workflowId);
				return true;
			}
			catch
			{ return false; }
		}
        /// <summary>
        /// This should not be used by external services or clients
        /// It is private since it is only for internal operation.
        /// </summary>
		private WorkflowInstance CreateWorkflow(string workflowType, Dictionary<string, object> workflowArguments, Guid workflowID)
		{
			WorkflowInstance instance = null;

			// Type resolution runs before the try, so its failures are not logged a second time
			// below.
			Type workflow = GetWorkflowType(workflowType, workflowArguments);

			try
			{
				instance = Runtime.CreateWorkflow(workflow, workflowArguments, workflowID);
			}
			catch (Exception e)
			{
                string message = string.Format("Error creating workflow for {0}", workflowType);
                Logs.WriteError(message);
                Logs.WriteTrace(message,e);
				object machineArgument;
				// The user log is written only when a VirtualMachineEx is passed under
				// "VirtualMachine". Other callers get only the error log.
				workflowArguments.TryGetValue("VirtualMachine", out machineArgument);
				VirtualMachineEx virtualMachine = machineArgument as VirtualMachineEx;
				if (virtualMachine != null)
				{
                    message = string.Format("Machine {0}: {1}", virtualMachine.Name, message);
                    WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Owner, message, virtualMachine.Group.GroupID, WellaNor.Common.Enums.UserLogType.Error);
				}
				// The rethrow keeps the original exception and stack for the caller.
				throw;
			}

			return instance;
		}

        /// <summary>
		/// This should not be used by external services or clients
		/// It is private since it is only for internal operation.In order to call
		/// this API Client will need to load the request table etc.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="upgrade"></param>
        /// <returns></returns>
		private WorkflowInstance CreateWorkflow(Request request, bool upgrade)
		{
            VirtualMachineEx virtualMachine = DataAccess.DataAccessLayer.LoadVirtualMachineWithRetry(request.VirtualMachineID);
			string message;
            if (virtualMachine == null)
			{
				message = string.Format("Attempt to submit {0} request for unknown machine.", request.Type);
				WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(request.User, message, request.GroupID, WellaNor.Common.Enums.UserLogType.Error);
				// The message is thrown with the missing machine id appended, while the user log
				// omits it.
				throw new ApplicationException(string.Format("{0} {1}", message, request.VirtualMachineID));
			}
            WorkflowInfo workflow = DataAccess.DataAccessLayer.LoadWorkflowWithRetry(request.WorkflowID);
			if ((workflow == null) || string.IsNullOrEmpty(workflow.AssemblyFQN))
			{
                message = string.Format("Machine {0}: No {1} request workflow defined.", virtualMachine.Name, request.Type );
				WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(request.User, message, request.GroupID, WellaNor.Common.Enums.UserLogType.Error);
				throw new ApplicationException(message);
			}
			Dictionary<string, object> workflowArguments;
			WorkflowInstance instance;
			try
			{
				workflowArguments = new Dictionary<string, object>();
				// The workflow reads its inputs by these key names. "WorkflowUpgrade" is present
				// only when rebuilding an existing request.
				workflowArguments.Add("RequestID", request.RequestID);
				workflowArguments.Add("VirtualMachine", virtualMachine);
				if (upgrade)
					workflowArguments.Add("WorkflowUpgrade", true);
				// The request id doubles as the workflow instance id, which ties one workflow
				// instance to each request.
				instance = CreateWorkflow(workflow.AssemblyFQN, workflowArguments, request.RequestID);
				return instance;
			}
			catch (Exception e)
			{
                message = string.Format("Machine {0}: Unable to create {1} request workflow: {2}", virtualMachine.Name, request.Type, e.Message);
                WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(request.User, message, request.GroupID, WellaNor.Common.Enums.UserLogType.Error);
                throw new ApplicationException(message, e);
			}
		}

        /// <summary>
        /// This method should not be used by external services or clients
		/// It is private since it is only for internal operation.
		/// </summary>
		/// <param name="workflowType"></param>
		/// <param name="workflowArguments"></param>
		/// <returns></returns>
		private static Type GetWorkflowType(string workflowType, Dictionary<string, object> workflowArguments)
		{
			Type workflow = null;
			try
			{
				// ProvisioningStateWorkflow types are tried first. VMPSRequestStateWorkflow is
				// tried only when the first lookup throws ApplicationException.
				workflow = DllLoader.GetTypeFromDllDerivedFromClass<WellaNor.VMPS.Common.Workflow.ProvisioningStateWorkflow>(workflowType, "*.dll");
			}
			catch (ApplicationException ae)
			{
				try
				{
					workflow = DllLoader.GetTypeFromDllDerivedFromClass<WellaNor.VMPS.Common.Workflow.VMPSRequestStateWorkflow>(workflowType, "*.dll");
				}
				catch (ApplicationException ae2)
				{
					Logs.WriteException(ae);
					Logs.WriteException(ae2);
					// This requires a VirtualMachineEx under "VirtualMachine". Without it, the
					// indexer or cast throws instead of the lookup error.
					VirtualMachineEx virtualMachine = (VirtualMachineEx)workflowArguments["VirtualMachine"];
					WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Owner, "An Error Occurred with this workflow - see Audit Log or speak to an Administrator.", virtualMachine.Group.GroupID, WellaNor.Common.Enums.UserLogType.Error);
					// This rethrows the second lookup's exception. The first one is only logged.
					throw;
				}
			}
			return workflow;
		}

		private WorkflowInstance UpgradeInstance(string workflowType, Dictionary<string, object> workflowArguments, Guid workflowID, string stateName)
		{
			// Add throws if "WorkflowUpgrade" is already in the dictionary, so callers must pass
			// arguments without it.
			workflowArguments.Add("WorkflowUpgrade", true);
			WorkflowInstance instance = CreateWorkflow(workflowType, workflowArguments, workflowID);
			SetStateAndStartWorkflow(instance, stateName);
			return instance;
		}

		private WorkflowInstance UpgradeInstance(Request request)
		{
			WorkflowInstance instance;
			try
			{
				instance = CreateWorkflow(request, true);
				SetStateAndStartWorkflow(instance, request.State.Name);
				return instance;
			}
			catch
			{
                // The message logged uses the machine name from the request. The original
                // exception is rethrown unchanged.
                string message = string.Format("Machine Request {0}: failed to run operation due to workflow upgrade error.", request.VirtualMachineName);
                Logs.WriteError(message);
                WellaNor.VMPS.DataAccess.DataAccessLayer.CreateUserLogWithRetry(request.User, message, request.GroupID, WellaNor.Common.Enums.UserLogType.Error);
                throw;
			}
		}

		/// <summary>
		/// The order matters. The instance is started and run first so it reaches its initial
		/// state. SetState is applied only after that, and the final run executes the target
		/// state's actions before returning.
		/// </summary>
		private void SetStateAndStartWorkflow(WorkflowInstance instance, string stateName)
		{
			// When we create a workflow it starts, then goes to its initial state
			instance.Start();
            RunWorkflowScheduler(instance.InstanceId);

            // The second step is to set its state.
            StateMachineWorkflowInstance upgrader = new StateMachineWorkflowInstance(this.Runtime, instance.InstanceId);
			// stateName must name a state of this state machine workflow. The instance has already
			// been started, so a failure here leaves a running instance in its initial state.
			upgrader.SetState(stateName);

			// The third step is to run it until it has completed all of its actions for the state.
            RunWorkflowScheduler(instance.InstanceId);
        }

        /// <summary>
        /// With ManualWorkflowSchedulerService registered, workflows only advance when RunWorkflow
        /// is called, on the calling thread. Every Start, EnqueueItem and SetState in this class is
        /// therefore followed by this call. Without that service the runtime schedules work by
        /// itself and this does nothing.
        /// </summary>
        private void RunWorkflowScheduler(Guid instanceID)
        {
            if (this.Runtime.GetService<ManualWorkflowSchedulerService>() != null)
            {
                this.Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
            }
        }
	}
}
