namespace WellaNor.DWE.Manager
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.IO;
    using WellaNor.DWE.Common;
    using WellaNor.Repository;
    using WellaNor.Repository.Activities.Internal;
    using WellaNor.Repository.RepositoryModel;
    using WellaNor.Repository.Tracking;
    using WellaNor.DWE;
    using WellaNor.Common.Utils;

    /// <summary>
    /// The WorkerController is responsible for:
    /// - Registering with the Repository for DWE's and obtaining a DEM id and Session id to use in future dealings with the Repository.
    /// - Taking ownership of runnable workflow instances from the repository.
    /// - Running Workflow instances.
    /// - Cancelling workflows.
    /// - Update the repository with the completion status of workflows.
    /// </summary>
    public sealed class WorkerController : IDEMController
    {
        /// <summary>
        /// Settings are in seconds; System.Threading.Timer takes milliseconds, so 30 seconds
        /// becomes 30000.
        /// </summary>
        private int queryWorkflowsInterval = DEMSettings.QueryWorkflowsIntervalSeconds() * 1000;
        private int maximumConcurentWorkflows = DEMSettings.MaximumConcurrentWorkflows();
        private int maximumQueryWorkflows = DEMSettings.MaximumQueryWorkflows();

        /// <summary>
        /// Created in Startup, so Dispose and Closedown expect Startup to have run first.
        /// </summary>
        private WorkerConnection connManager;
        private System.Threading.Timer queryWorkflowsTimer;

        private WorkerServiceState serviceState;

        /// <summary>
        /// Keyed by WorkflowApplication.Id, not by the repository instance id.
        /// </summary>
        private ExecutingWorkflowDictionary executingWorkflowList = new ExecutingWorkflowDictionary();
        /// <summary>
        /// Holds completions the repository has not accepted yet; WritePendingCompletions retries
        /// them on each tick and on reconnect.
        /// </summary>
        private ExecutingWorkflowDictionary completedWorkflowList = new ExecutingWorkflowDictionary();
        private Guid currentSessionId = Guid.Empty;

        private Dictionary<string, FailureExceptionDefinition> failureExceptionsList;

        /// <summary>
        /// Keeps the started message to the first connection, so reconnects after a failover do not
        /// log it again.
        /// </summary>
        private bool startupLogWritten = false;

        /// <summary>
        /// Closedown can be entered both from the service stopping and from CheckFailureExceptions
        /// on a workflow thread.
        /// </summary>
        private object lockCloseDown = new object();

        /// <summary>
        /// Initializes a new instance of the WorkerController class.
        /// </summary>
        public WorkerController()
        {
        }

        /// <summary>
        /// Starts a worker controller.
        /// </summary>
        public void Startup()
        {
            Logs.Initialize(Logs.TraceLevels.Debug);
            RepoAuditing.Initialize(Logs.TraceLevels.Debug);
            WellaNor.Repository.Tracking.Logs.WriteTrace("DEM Worker Controller: Start");

            // Loaded before the connection starts, since completions from the first claimed
            // workflows may already consult it.
            this.failureExceptionsList = DEMSettings.FailureExceptions();

            try
            {
                serviceState = WorkerServiceState.Startup;
                this.connManager = new WorkerConnection();
                // The handler is attached before Start so the first Connected event, which sets
                // the session id and Running state, cannot be missed.
                this.connManager.ConnectionStateChanged += ConnManager_ConnectionStateChanged;

                connManager.Start();

                // Due time 0 fires the first query at once, but nothing is claimed until the
                // connection handler moves the state to Running.
                queryWorkflowsTimer = new System.Threading.Timer(QueryWorkflowsTimer_Elapsed, null, 0, queryWorkflowsInterval);
            }
            catch (Exception ex)
            {
                // When the handler reports the error as handled, startup ends quietly with the
                // service not running; otherwise the exception is rethrown.
                if (ErrorHandling.HandleUnexpectedException(Resources.ErrorOnStartup, ex))
                {
                    return;
                }

                Logs.WriteErrorFormatted("Allowing DEM to Fail, fatal error occurred. InstanceName: {0} Message: {1}", DEMSettings.InstanceName(), Resources.ErrorOnStartup + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Shuts down a worker controller.
        /// </summary>
        public void Closedown()
        {
            //// Only allow one server to close.
            lock (lockCloseDown)
            {
                // A repeated or concurrent stop request returns here, so cancellation and
                // unclaiming happen at most once.
                if (serviceState == WorkerServiceState.Stopping || serviceState == WorkerServiceState.Stopped)
                {
                    return;
                }

                try
                {
                    Logs.WriteTrace("Worker Controller: Closedown");

                    Logs.WriteDebug("DEM Closedown started");

                    // Set before cancelling so completion callbacks and the timer stop recording
                    // results and claiming work while workflows wind down.
                    serviceState = WorkerServiceState.Stopping;

                    this.connManager.Stopping();

                    if (this.queryWorkflowsTimer != null)
                    {
                        this.queryWorkflowsTimer.Dispose();
                        this.queryWorkflowsTimer = null;
                    }

                    // Cancelling clears both workflow lists, so completions not yet written are
                    // dropped; the unclaim below hands the instances back.
                    CancelAllWorkflows("DEM stopping");

                    // Unclaiming needs the repository, so it is skipped when the connection is
                    // already down.
                    if (this.connManager.IsConnected)
                    {
                        Logs.WriteDebugFormatted("Unclaiming instances");
                        RepositoryModelEntities repRepository = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                        repRepository.DEMUnclaimAllInstances(this.currentSessionId, "DEM Stopped");
                    }

                    this.connManager.Stop();

                    serviceState = WorkerServiceState.Stopped;

                    Logs.WriteInfoFormatted("DEM Worker Stopped: Machine Name: {0} Instance Name: {1}", Environment.MachineName, DEMSettings.InstanceName());
                }
                catch (Exception ex)
                {
                    ErrorHandling.HandleUnexpectedException(Resources.ErrorOnShutdown, ex);
                }
            }
        }

        /// <summary>
        /// Free up resources used by the WorkerController.
        /// </summary>
        public void Dispose()
        {
            Logs.WriteTrace("Worker Controller: Dispose");

            if (this.queryWorkflowsTimer != null)
            {
                this.queryWorkflowsTimer.Dispose();
                this.queryWorkflowsTimer = null;
            }

            this.connManager.Dispose();

            // Detached after disposing the connection, so any event raised during its disposal
            // still reaches this handler.
            this.connManager.ConnectionStateChanged -= ConnManager_ConnectionStateChanged;

            this.connManager = null;

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called when the connection manager is alive or broken. Updates server status and reconnects when lost.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        private void ConnManager_ConnectionStateChanged(object sender, EventArgs e)
        {
            Logs.WriteTrace("Worker Controller: connManager_ConnectionStateChanged");
            Logs.WriteDebugFormatted("Worker Controller: connManager_ConnectionStateChanged State: {0}", this.connManager.IsConnected ? "Connected" : "Disconnected");

            try
            {
                // Connection events during or after a stop are ignored so they cannot move the
                // state back to Running.
                if (serviceState != WorkerServiceState.Stopping && serviceState != WorkerServiceState.Stopped)
                {
                    if (this.connManager.IsConnected)
                    {
                        // A reconnect can yield a new session, so later claims and completions use
                        // the latest id.
                        this.currentSessionId = this.connManager.SessionId;

                        if (!this.startupLogWritten)
                        {
                            Logs.WriteInfoFormatted("DEM Worker Started: Machine Name: {0}, Instance Name: {1}, OS: {2} bit running in {3} mode", Environment.MachineName, DEMSettings.InstanceName(), Environment.Is64BitOperatingSystem ? "64" : "32", Environment.Is64BitProcess ? "x64" : "x86");
                            this.startupLogWritten = true;
                        }

                        // Running is set before flushing pending completions because
                        // ProcessWorkflowCompleted only writes results in the Running state.
                        serviceState = WorkerServiceState.Running;

                        WritePendingCompletions();
                    }
                    else
                    {
                        serviceState = WorkerServiceState.Failover;

                        // Workflows are cancelled on a lost connection because their results could
                        // not be written and the instances will be requeued.
                        this.CancelAllWorkflows(Resources.AbortWorkflowFailedContactRepository);

                        this.connManager.Reconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnConnectionStateChange, ex);
            }
        }

        /// <summary>
        /// Indicates when a time event should occur. Triggers the retrieval of workflows and causes the DEM to start executing them.
        /// </summary>
        /// <param name="stateInfo">When the timer occurs</param>
        private void QueryWorkflowsTimer_Elapsed(Object stateInfo)
        {
            try
            {
                Logs.WriteTrace("Worker Controller: QueryTimerEventHandler");

                if (queryWorkflowsTimer != null)
                {
                    // The timer is stopped while this tick works so a slow repository query cannot
                    // overlap the next tick.
                    queryWorkflowsTimer.Change(-1, -1);
                }

                if (serviceState == WorkerServiceState.Running)
                {
                    IEnumerable<WorkflowInstance> workflowInstancesList = this.GetWorkflowInstances();

                    foreach (WorkflowInstance instance in workflowInstancesList)
                    {
                        // A failover or stop during the loop ends it; the claimed instances not
                        // yet started are left for the repository to hand out again.
                        if (serviceState != WorkerServiceState.Running)
                        {
                            break;
                        }

                        ExecuteWorkflowInstance(instance);
                    }

                    WritePendingCompletions();
                }
            }
            catch (System.ObjectDisposedException odex)
            {
                // Closedown or Dispose can dispose the timer while a tick is running; that is
                // expected and only logged.
                Logs.WriteDebug(Resources.ErrorOnQueryTimerElapsed, odex);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnQueryTimerElapsed, ex);
            }

            try
            {
                if (queryWorkflowsTimer != null)
                {
                    // The timer is restarted only after the work is done, so the interval is
                    // measured from the end of each tick.
                    queryWorkflowsTimer.Change(queryWorkflowsInterval, queryWorkflowsInterval);
                }
            }
            catch (System.ObjectDisposedException odex)
            {
                Logs.WriteDebug(Resources.ErrorOnQueryTimerElapsed, odex);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnQueryTimerElapsed, ex);
            }
        }

        /// <summary>
        /// Gets a list of workflow instances to execute from the repository, and claims ownership of those instances.
        /// </summary>
        /// <returns>Returns a list of workflow instances that can be run</returns>
        private IEnumerable<WorkflowInstance> GetWorkflowInstances()
        {
            List<WorkflowInstance> instanceList = new List<WorkflowInstance>();

            try
            {
                Logs.WriteTrace("Worker Controller: GetWorkflowInstances");

                int executingCount = this.executingWorkflowList.SafelyGetCount();
                // Free slots, capped by the per-query limit. Example: limit 10, 7 running, query
                // limit 2 gives 3 free and a request for 2.
                int requestCount = maximumConcurentWorkflows - executingCount;

                if (requestCount > maximumQueryWorkflows)
                {
                    requestCount = maximumQueryWorkflows;
                }

                // With no free slots or a negative count, nothing is claimed and the empty list is
                // returned.
                if (requestCount > 0)
                {
                    RepositoryModelEntities repRepository = ModelContextFactory.CreateModelContext<RepositoryModelEntities>();
                    instanceList = repRepository.DEMClaimInstances(this.connManager.DEMId, this.currentSessionId, requestCount).ToList();
                }

                Logs.WriteDebugFormatted("Worker Controller.GetWorkflowInstances: Executing:{0} Requested:{1} Received:{2}", executingCount, requestCount, instanceList.Count());
            }
            catch (InvalidOperationException ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnGettingWorkflows, ex);
                // A failed claim may mean the connection is gone, so a connection check is forced
                // to start failover.
                connManager.ForceCheckConnection();
            }

            return instanceList;
        }

        /// <summary>
        /// Executes a collection of workflow instances.
        /// </summary>
        /// <param name="instance">workflow to run</param>
        private void ExecuteWorkflowInstance(WorkflowInstance instance)
        {
            try
            {
                Logs.WriteTrace("Worker Controller: ExecuteWorkflowInstance");

                ////
                //// Executes a givern workflow instance.
                //// A Workflow has completely finished when:
                //// The wf App is destroyed.
                //// Aborted or cancelled.
                //// Completed
                ////

                ////
                //// Data needed from Repository is:
                ////	1. The workflow definition.
                ////

                WorkflowApplication workflowApplication;

                ExecutingWorkflow wfInfo = new ExecutingWorkflow();

                //// Prepair workflow based on the instance and its definition.
                try
                {
                    wfInfo.IsCompleted = false;
                    wfInfo.WorkflowInstanceId = instance.Id;
                    // Missing definition or history result data throws here and is recorded as an
                    // activation failure below.
                    wfInfo.WorkflowDefinitionXaml = instance.WorkflowDefinition.XamlDefinition;
                    wfInfo.HistoryResultId = instance.WorkflowHistoryResult.Id;
                    wfInfo.WorkflowName = instance.WorkflowDefinition.Name;

                    Dictionary<string, object> inputs = new Dictionary<string, object>();

                    DynamicActivity wf;

                    using (StringReader reader = new StringReader(instance.WorkflowDefinition.XamlDefinition))
                    {
                        // Deserialize the XAML passed in.
                        System.Activities.XamlIntegration.ActivityXamlServicesSettings settings = new System.Activities.XamlIntegration.ActivityXamlServicesSettings { CompileExpressions = true };

                        // If the XAML is not a DynamicActivity, wf is null and the argument loop
                        // throws, which is recorded as an activation failure.
                        wf = ActivityXamlServices.Load(reader, settings) as DynamicActivity;

                        foreach (WorkflowInstanceArgument arg in instance.WorkflowInstanceArguments)
                        {
                            if (wf.Properties.Contains(arg.Name))
                            {
                                // Only generic-typed properties get input values; arguments with
                                // other types or unknown names are silently left out.
                                if (wf.Properties[arg.Name].Type.IsGenericType)
                                {
                                    // This is a type specific collection, therefore we need to search the generic type arguments for the type we expect to find the serialized data in.
                                    object deserializeArgument = SerializeUtils.DeserializeEntity(wf.Properties[arg.Name].Type.GetGenericArguments().First(), arg.Value);
                                    inputs.Add(arg.Name, deserializeArgument);
                                }
                            }
                        }
                    }

                    workflowApplication = new WorkflowApplication(wf, inputs);

                    workflowApplication.Completed += WorkflowApplication_Completed;

                    wfInfo.Application = workflowApplication;
                    wfInfo.ApplicationId = workflowApplication.Id;

                    // store DEM information in the extended data, so that it's accessible for workflows/activities
                    DEMWorkflowExtension workflowExtension = new DEMWorkflowExtension(instance.Id, this.connManager.DEMId, instance.TriggeringUser, instance.WorkflowDefinition.Id);
                    // The same extension object is returned for every request, so all activities
                    // in this run share one instance.
                    workflowApplication.Extensions.Add(() => workflowExtension);
                }
                catch (Exception activationException)
                {
                    wfInfo.IsCompleted = true;
                    wfInfo.CompletionText = "Failed: " + activationException.Message;
                    wfInfo.CompletionException = activationException;
                    wfInfo.CompletionCode = (int)WorkflowCompletionCode.CompletedWithError; //failed

                    // A new random id is used because no WorkflowApplication exists; it gives the
                    // record a unique key if it must wait in completedWorkflowList.
                    wfInfo.ApplicationId = Guid.NewGuid();
                    wfInfo.Application = null;

                    //// Writes the details of the completed workflow to the repository.
                    WriteCompletedWorkflow(wfInfo);
                    return;
                }

                //// Ready to run, execution can ABORT at any point between preparation and execution.
                try
                {
                    // The state is checked again because a failover may have happened since the
                    // timer checked it; if so the workflow is not run and stays claimed.
                    if (serviceState == WorkerServiceState.Running)
                    {
                        // Only add if still running. A failover could have occurred since checking.
                        Logs.WriteDebugFormatted("Workflow Run:       {0} - {1} - {2}", instance.Id, instance.WorkflowDefinition.Name, workflowApplication.Id);

                        // Added before Run so a fast completion callback can find the entry.
                        executingWorkflowList.SafelyAdd(workflowApplication.Id, wfInfo);

                        workflowApplication.Run();
                    }
                }
                catch (Exception executionException)
                {
                    // A failed Run is handled as a failed completion, the same as a workflow that
                    // fails while running.
                    this.ProcessWorkflowCompleted(workflowApplication.Id, executionException, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnExecutingWorkflow, ex);
            }
        }

        /// <summary>
        /// Cancels all running workflows.
        /// </summary>
        /// <param name="reason">Reason why the wf Instance are being cancelled</param>
        private void CancelAllWorkflows(string reason)
        {
            Logs.WriteTrace("Worker Controller: CancelAllWorkflows - " + reason);

            // Each pass waits longer per workflow: 1, 31, 61 seconds and so on.
            int timeoutCounter = 1;

            ////
            //// For each workflow
            ////   Cancel the wf - If not responding try again with a longer timeout.
            ////
            ////

            IEnumerable<ExecutingWorkflow> incompleteWorkflows = this.executingWorkflowList.Values.Where(e => !e.IsCompleted);

            // Keep trying until all workflows are cancelled.
            while (incompleteWorkflows.Count() > 0)
            {
                Logs.WriteDebugFormatted("Cancelling workflows with timeout of {0} seconds ...", timeoutCounter);

                if (incompleteWorkflows.Count() > 0)
                {
                    this.TryCancelAllWorkflows(reason, new TimeSpan(0, 0, timeoutCounter));
                }

                timeoutCounter += 30;

                // Gives completion callbacks time to mark workflows as complete before checking
                // again.
                System.Threading.Thread.Sleep(100);

                incompleteWorkflows = this.executingWorkflowList.Values.Where(e => !e.IsCompleted);
            }

            //// Remove all incomplete and executed workflows, they are requeued later.
            completedWorkflowList.SafelyClear();
            // Entries are cleared without being written; the repository requeues those instances.
            executingWorkflowList.SafelyClear();
        }

        /// <summary>
        /// Try to Cancel all the workflows step.
        /// </summary>
        /// <param name="reason">Reason why they are being cancelled</param>
        /// <param name="timeout">Amount of time to wait when cancelling.</param>
        private void TryCancelAllWorkflows(string reason, TimeSpan timeout)
        {
            Logs.WriteTrace("Worker Controller: TryCancelAllWorkflows - " + reason);

            // Holds the id of the workflow being cancelled so the handlers below can log it.
            int instanceNumber = -1;

            try
            {
                foreach (ExecutingWorkflow executingWf in this.executingWorkflowList.Values)
                {
                    try
                    {
                        if (executingWf.IsCompleted == false)
                        {
                            instanceNumber = executingWf.WorkflowInstanceId;
                            Logs.WriteDebugFormatted("Cancelling Workflow:{0} - {1} ", executingWf.WorkflowInstanceId, reason);
                            executingWf.Application.Cancel(timeout);
                        }
                    }
                    catch (WorkflowApplicationCompletedException)
                    {
                        Logs.WriteDebugFormatted("Cancel workflow Failed - workflow already completed. InstanceId: {0}", instanceNumber);
                        executingWf.IsCompleted = true;
                    }
                    catch (WorkflowApplicationAbortedException)
                    {
                        Logs.WriteDebugFormatted("Cancel workflow Failed - workflow already aborted. InstanceId: {0}", instanceNumber);
                        executingWf.IsCompleted = true;
                    }
                    catch (System.TimeoutException)
                    {
                        // A timeout leaves the workflow incomplete, so the next pass tries again
                        // with a longer wait.
                        Logs.WriteDebugFormatted("Cancel Workflow timed out, waiting for workflow to complete... InstanceId: {0}", instanceNumber);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure marks it complete so the cancel loop in
                        // CancelAllWorkflows cannot spin on it forever.
                        executingWf.IsCompleted = true;
                        ErrorHandling.HandleUnexpectedException(Resources.ErrorOnAbortingWorkflows, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnAbortingWorkflows, ex);
            }
        }

        /// <summary>
        /// Called when a running workflow has completed either by completing, aborting or terminating. This method is called on a different thread to WorkerController.
        /// </summary>
        /// <param name="e">Arg, status args from workflow that completed</param>
        private void WorkflowApplication_Completed(WorkflowApplicationCompletedEventArgs e)
        {
            Logs.WriteTrace("Worker Controller: WorkflowApplication_Completed");

            try
            {
                // Runs on a workflow runtime thread, at the same time as the timer and the cancel
                // loop.
                this.ProcessWorkflowCompleted(e.InstanceId, e.TerminationException, e.CompletionState);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnWorkflowCompletedEvent, ex);
            }
        }

        /// <summary>
        /// Processes a completed workflow instance.
        /// </summary>
        /// <param name="applicationId">workflow that has completed</param>
        /// <param name="completionException">exception that caused the workflow to fail</param>
        /// <param name="completionState">state the workflow completed in, if known</param>
        private void ProcessWorkflowCompleted(Guid applicationId, Exception completionException, ActivityInstanceState? completionState)
        {
            Logs.WriteTrace("Worker Controller: ProcessWorkflowCompleted");

            ExecutingWorkflow executingWorkflow = executingWorkflowList.SafelyFind(applicationId);

            // No entry is found when cancellation has already cleared the list, or when the
            // workflow was never added.
            if (executingWorkflow != null)
            {
                executingWorkflow.IsCompleted = true;

                if (completionException == null)
                {
                    // A cancelled workflow leaves CompletionCode unset, so WriteCompletedWorkflow
                    // writes nothing and queues it for retry.
                    if (completionState == ActivityInstanceState.Canceled)
                    {
                        Logs.WriteDebugFormatted("Workflow Complete: {0} - Cancelled", executingWorkflow.WorkflowInstanceId);
                    }
                    else
                    {
                        Logs.WriteDebugFormatted("Workflow Complete:  {0} - Successful", executingWorkflow.WorkflowInstanceId);
                        executingWorkflow.CompletionCode = (int)WorkflowCompletionCode.CompletedSuccessfully; // success
                        executingWorkflow.CompletionText = Resources.WorkflowSuccessfulMessage;
                    }
                }
                else
                {
                    Logs.WriteDebugFormatted("Workflow Complete:  {0} - Failed: {1}", executingWorkflow.WorkflowInstanceId, completionException.Message);
                    executingWorkflow.CompletionCode = (int)WorkflowCompletionCode.CompletedWithError; // failed
                    executingWorkflow.CompletionText = Resources.WorkflowFailedMessage + completionException.Message;
                }

                executingWorkflow.CompletionException = completionException;

                // Outside Running, results are not written; cancellation or failover then drops
                // the entry and the instance is requeued.
                if (serviceState == WorkerServiceState.Running)
                {
                    executingWorkflowList.SafelyRemove(executingWorkflow.ApplicationId);

                    if (connManager != null)
                    {
                        connManager.SetWorkflowCompleted();
                    }

                    //// Writes the details of the completed workflow to the repository.
                    WriteCompletedWorkflow(executingWorkflow);

                    if (completionException != null)
                    {
                        // This may call Closedown and throw ExceptionCountExceededException up
                        // through the completion handler.
                        this.CheckFailureExceptions(completionException);
                    }
                }
            }
            else
            {
                Logs.WriteDebug("WARNING: When processing a completed workflow the workflow instance was not found.");
            }
        }

        /// <summary>
        /// Checks the failure exceptions specified in the config file to see if the DEM should be shut down.
        /// </summary>
        /// <param name="ex">The exception.</param>
        private void CheckFailureExceptions(Exception ex)
        {
            // if there are no failure exceptions, or we're not running just return.
            if (this.failureExceptionsList.Count == 0 || serviceState != WorkerServiceState.Running)
            {
                return;
            }

            // Keys are full type names such as "System.TimeoutException"; only the exception and
            // its first inner exception are checked.
            string keyName = ex.GetType().ToString();
            string keyCheckMatch = string.Empty;

            if (this.failureExceptionsList.ContainsKey(keyName))
            {
                keyCheckMatch = keyName;
            }
            else if (ex.InnerException != null)
            {
                keyName = ex.InnerException.GetType().ToString();
                if (this.failureExceptionsList.ContainsKey(keyName))
                {
                    keyCheckMatch = keyName;
                }
            }

            if (!string.IsNullOrEmpty(keyCheckMatch))
            {
                FailureExceptionDefinition failureException = this.failureExceptionsList[keyCheckMatch];
                // Counts build up across workflows and are never reset here. Example: FailOnCount
                // 3 means the third matching failure stops the DEM.
                failureException.CurrentCount = failureException.CurrentCount + 1;

                Logs.WriteDebugFormatted("Count for Failure Exception: {0} = {1}", keyCheckMatch, failureException.CurrentCount);

                if (failureException.CurrentCount >= failureException.FailOnCount)
                {
                    string closeDownMessage = string.Format(CultureInfo.InvariantCulture, "The maximum count of exceptions has been reached for exception {0}. Stopping the DEM.", keyCheckMatch);
                    Logs.WriteError(closeDownMessage);

                    // Closedown runs on the workflow thread and waits for the other workflows to
                    // be cancelled before this throws.
                    Closedown();

                    throw new ExceptionCountExceededException(closeDownMessage);
                }
            }
        }

        /// <summary>
        /// Construct and writes the completion details for a workflow.
        /// </summary>
        /// <param name="executingWF">Executing workflow with completed details.</param>
        /// <returns>whether everything went ok or not</returns>
        private bool WriteCompletedWorkflow(ExecutingWorkflow executingWF)
        {
            Logs.WriteTrace("Worker Controller: WriteCompletedWorkflow");

            bool bwritten = false;

            try
            {
                switch (executingWF.CompletionCode)
                {
                    case (int)WorkflowCompletionCode.CompletedSuccessfully:
                        // -1 means there is no tracking log entry to link.
                        bwritten = RepositoryData.CompleteWorkflowInstance(executingWF, -1, this.currentSessionId); // success
                        break;

                    case (int)WorkflowCompletionCode.CompletedWithError:
                        // Tracking Logs are written in another DB so not part of transaction control. Still not sure how to handle these when the Tran rolls back.
                        // If we have not written the tracking log and it was not able to be written we still want to write the failed info to the Repository so we 
                        // set the id to -1
                        int trackingLogId = WellaNor.Repository.Tracking.Logs.WriteException(string.Format(CultureInfo.InvariantCulture, Resources.WorkflowFailedLogMessage, executingWF.CompletionException.Message, -1, executingWF.WorkflowName, executingWF.WorkflowInstanceId), executingWF.CompletionException);
                        bwritten = RepositoryData.CompleteWorkflowInstance(executingWF, trackingLogId, this.currentSessionId); // failed
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(string.Format(CultureInfo.InvariantCulture, Resources.ErrorWritingCompletedWorkflowInformation, executingWF.WorkflowInstanceId, ex.Message), ex);
                bwritten = false;
            }

            // Both a false result and an exception queue the entry for a later retry; a repeated
            // add for the same key is ignored.
            if (!bwritten)
            {
                completedWorkflowList.SafelyAdd(executingWF.ApplicationId, executingWF);
            }

            return bwritten;
        }

        /// <summary>
        /// Writes any pending completions.
        /// </summary>
        private void WritePendingCompletions()
        {
            Logs.WriteTrace("Worker Controller: WritePendingCompletions");

            int completedWorkButNotRecordedCount = completedWorkflowList.SafelyGetCount();

            if (completedWorkButNotRecordedCount > 0)
            {
                //// Writes the details of the completed workflow to the repository.
                for (int i = completedWorkButNotRecordedCount - 1; i >= 0; i--)
                {
                    ExecutingWorkflow executingWF = completedWorkflowList.SafelyElementAt(i);

                    if (executingWF != null)
                    {
                        Logs.WriteDebugFormatted("Writing Workflow Complete: {0}", executingWF.WorkflowInstanceId);
                        executingWF.CompletionText = executingWF.CompletionText;
                        if (WriteCompletedWorkflow(executingWF))
                        {
                            completedWorkflowList.SafelyRemove(executingWF.ApplicationId);
                        }
                    }
                }
            }
        }
    }
}
