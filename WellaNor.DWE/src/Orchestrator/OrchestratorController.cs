/*
 * Runs this orchestrator's task workflows only while it holds a database connection and is the
 * active orchestrator. Startup creates the connection manager, and its ConnectionStateChanged
 * event drives the rest. On the first successful connection the task definitions are read once.
 * Each later event either starts every task as a WorkflowApplication built from the task's XAML,
 * or aborts them all. Any workflow that completes, or any workflow that fails to start, shuts the
 * whole service down. The handlers share serviceState, taskList and initialConnectionMade.
 */
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using WellaNor.DWE.Common;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Repository.Tracking;

namespace WellaNor.DWE.Orchestrator
{
    #region ServiceController
    // This controller handles the lifetime of the Orchestrator service
    //   and ensures that the Orchestrator Task Workflows are running
    //   when the service is the Active and Primary Orchestrator
    public sealed class OrchestratorController : IDEMController, IDisposable
    {
        /// <summary>
        /// Created in Startup. Its state-change event is the only thing that starts or stops tasks.
        /// Dispose releases it and sets it to null.
        /// </summary>
        private OrchestratorConnection connManager;                     // Connect to the database and handle all failover activities
        /// <summary>
        /// Closedown sets Stopping and then Stopped, which makes the state-change handler ignore
        /// further events. ExecuteTask only calls Run while this is ExecutingTasks.
        /// </summary>
        private OrchestratorServiceState serviceState;
        /// <summary>
        /// Keyed by task name. It stays null until the first connection, and StopAllTasks returns
        /// early in that case.
        /// </summary>
        private Dictionary<string, ExecutingTask> taskList;                // The list of the defined Workflow Tasks
        /// <summary>
        /// Makes ReadTasks run once per controller. Later reconnections reuse the definitions
        /// already loaded.
        /// </summary>
        private bool initialConnectionMade;

        // IDEMController
        // Start the service
        // Must connect to the Primary Database
        // Once the connection is made, can check State and Role of the Orchestrator
        //   and setup or teardown the Orchestration Tasks
        public void Startup()
        {
            try
            {
                // Logging and auditing are initialised before the first trace write. The handler
                // is attached before Start, so any state change raised during Start reaches it.
                Logs.Initialize((short)3);
                RepoAuditing.Initialize((short)3);
                
                Logs.WriteTrace("Orchestrator Controller: Startup");
                serviceState = OrchestratorServiceState.Startup;

                connManager = new OrchestratorConnection();
                connManager.ConnectionStateChanged += connManager_ConnectionStateChanged;
                connManager.Start();
            }
            catch (Exception ex)
            {
                // When the handler reports the error as not handled, it is logged and rethrown so
                // startup fails. Otherwise startup returns normally.
                if (!ErrorHandling.HandleUnexpectedException(Resources.ErrorOnStartup, ex))
                {
                    Logs.WriteError("Allowing DEM Orchestrator to Fail, fatal error occurred.", Resources.ErrorOnStartup + ": " + ex.Message);
                    throw;
                }
            }
        }
        // IDEMController
        // Service Stop called
        public void Closedown()
        {
            try
            {
                // Stopping is set before tasks are aborted, so connection events raised during
                // teardown are ignored by the handler.
                serviceState = OrchestratorServiceState.Stopping;
                Logs.WriteTrace("Orchestrator Controller: Closedown");
                StopAllTasks();
                connManager.Stop();
                serviceState = OrchestratorServiceState.Stopped;
                Logs.WriteInfoFormatted("DEM Orchestrator Stopped: Machine Name: {0} Instance Name: {1}", Environment.MachineName, DEMSettings.InstanceName());
            }
            catch (Exception ex)
            {
                // Shutdown errors are reported and never rethrown.
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnShutdown, ex);
            }
        }

        // IDisposable
        public void Dispose()
        {
            Logs.WriteTrace("Orchestrator Controller: Dispose");
            // The null check lets Dispose run more than once. Running workflows are stopped by
            // Closedown, not here.
            if (connManager != null)
            {
                connManager.Dispose();
                connManager = null;
            }
            GC.SuppressFinalize(this);
        }

        #region Private methods

        // Handle Failover
        void connManager_ConnectionStateChanged(object sender, EventArgs e)
        {
            Logs.WriteTrace("Orchestrator Controller: connManager_ConnectionStateChanged");
            try
            {
                Logs.WriteDebugFormatted("Orchestrator Controller: connManager_ConnectionStateChanged State: {0}, Is Active: {1}",
                                             connManager.IsConnected ? "Connected" : "Disconnected",
                                             connManager.IsActiveOrchestrator ? "Yes" : "No");
                // Any event arriving after Closedown has begun is dropped.
                if (serviceState != OrchestratorServiceState.Stopping && serviceState != OrchestratorServiceState.Stopped)
                {
                    if (connManager.IsConnected)
                    {
                        // Example: the first connection arrives while this instance is not active.
                        // Tasks are read, the state becomes Running and StopAllTasks finds nothing
                        // to abort. A later event with IsActiveOrchestrator true then starts them.
                        if (!initialConnectionMade)
                        {
                            Logs.WriteInfoFormatted("DEM Orchestrator Started: Machine Name: {0}, Instance Name: {1}, OS: {2} bit running in {3} mode",
                                                        Environment.MachineName, DEMSettings.InstanceName(), Environment.Is64BitOperatingSystem ? "64" : "32", Environment.Is64BitProcess ? "x64" : "x86");
                            ReadTasks();
                            initialConnectionMade = true;
                        }
                        if (connManager.IsActiveOrchestrator)
                        {
                            // The state must be set before StartAllTasks, because ExecuteTask
                            // checks it before calling Run.
                            serviceState = OrchestratorServiceState.ExecutingTasks;
                            StartAllTasks();
                        }
                        else
                        {
                            serviceState = OrchestratorServiceState.Running;
                            StopAllTasks();
                        }
                    }
                    else
                    {
                        // Losing the connection aborts all workflows and asks for a reconnect. The
                        // next state-change event decides again whether to run them.
                        serviceState = OrchestratorServiceState.Failover;
                        StopAllTasks();
                        connManager.Reconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnConnectionStateChange, ex);
            }
        }
        
        // Stop all the Executing Tasks
        void StopAllTasks()
        {
            Logs.WriteTrace("Orchestrator Controller: StopAllTasks");
            if (taskList == null)
            {
                return;
            }
            foreach (ExecutingTask task in taskList.Values)
            {
                // A null Application means the task is not running. Clearing it after Abort keeps
                // the completion handler from matching it.
                if (task.Application != null)
                {
                    task.Application.Abort();
                    task.Application = null;
                }
            }
        }
        
        // Start running all tasks
        void StartAllTasks()
        {
            Logs.WriteTrace("Orchestrator Controller: StartAllTasks");
            // Each call builds a new WorkflowApplication for every task and replaces its
            // Application.
            foreach (ExecutingTask task in taskList.Values)
            {
                ExecuteTask(task);
            }
        }

        // Read all the OrchestratorTask records
        void ReadTasks()
        {
            Logs.WriteTrace("Orchestrator Controller: ReadTasks");
            List<OrchestratorTask> tasks = RepositoryData.ReadOrchestratorTasks();
            // A new dictionary is built each time, so the list reflects the rows just read.
            taskList = new Dictionary<string, ExecutingTask>();
            foreach (OrchestratorTask task in tasks)
            {
                // For duplicate names the highest Revision wins, and a tie keeps the first row.
                // Example: rows A rev 1, A rev 3, A rev 2 leave A rev 3.
                if(taskList.ContainsKey(task.Name))
                {
                    if (taskList[task.Name].TaskDefinition.Revision < task.Revision)
                    {
                        // Revision is different - load the new one
                        taskList.Remove(task.Name);
                        taskList.Add(task.Name, new ExecutingTask { TaskDefinition = task });
                    }
                }
                else
                {
                    // New Task - load it
                    taskList.Add(task.Name, new ExecutingTask { TaskDefinition = task });
                }
            }

        }

        /// <summary>
        /// Returns true whenever it returns. A failure ends the process instead.
        /// </summary>
        private bool ExecuteTask(ExecutingTask task)
        {
            Logs.WriteTrace("Orchestrator Controller: ExecuteTask");
            try
            {
                // Load and Execute the Task Workflows 
                DynamicActivity activity;
                Dictionary<string, object> wfParameters = new Dictionary<string, object>();
                StringReader textReader = new StringReader(task.TaskDefinition.XamlDefinition);
                try
                {
                    // If the XAML root is not a DynamicActivity, this gives null. The
                    // WorkflowApplication constructor then throws, and the catch below handles it.
                    activity = ActivityXamlServices.Load(textReader) as DynamicActivity;
                    // The interval and name are passed to the workflow as named input arguments.
                    wfParameters.Add("DelaySeconds", task.TaskDefinition.ExecutionIntervalSeconds);
                    wfParameters.Add("FriendlyName", task.TaskDefinition.Name);
                }
                finally
                {
                    // IDisposable
                    if (textReader != null)
                    {
                        textReader.Dispose();
                    }
                }
                WorkflowApplication wfApp = new WorkflowApplication(activity, wfParameters);
                // Completed is attached before Run, so an early completion is still observed.
                wfApp.Completed += WorkflowApplication_Completed;
                task.Application = wfApp;
                // The application is always stored, but it is only run when this instance is the
                // executing orchestrator.
                if (serviceState == OrchestratorServiceState.ExecutingTasks)
                {
                    Logs.WriteDebugFormatted("Workflow Run:       {0} - {1}", task.TaskDefinition.Name, wfApp.Id);
                    wfApp.Run();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(string.Format(CultureInfo.InvariantCulture, Resources.ErrorOnRunningTask, task.TaskDefinition.Name, ex.Message), ex);
                Logs.WriteDebugFormatted("DEM-Orchestrator Workflow Failed to start: {0}", ex.Message);
                Logs.WriteErrorFormatted("DEM-Orchestrator workflow failed to start. Check this orchestrator. Instance Name: {0} Message:{1}", DEMSettings.InstanceName(), ex.Message);
                Logs.WriteInfoFormatted("DEM-Orchestrator stopping workflows and unregistering.");
                // After reporting the failure, tasks are stopped and the process exits with code
                // -1.
                Closedown();
                Environment.Exit(-1);
            }
            return true;
        }

        /// <summary>
        /// Runs when any workflow completes. It finds the matching task by instance Id and clears
        /// its Application. It logs the termination message, shuts the service down, and always
        /// ends by throwing.
        /// </summary>
        void WorkflowApplication_Completed(WorkflowApplicationCompletedEventArgs e)
        {
            
            try
            {
                ExecutingTask task = null;
                foreach (ExecutingTask t in taskList.Values)
                {
                    if (t.Application != null)
                    {
                        if (t.Application.Id == e.InstanceId)
                        {
                            task = t;
                            task.Application = null;
                            break;
                        }
                    }
                }

                // TerminationException is set when the workflow ended with an error. For a normal
                // completion the message stays empty.
                string errorMessage = String.Empty;
                if (e.TerminationException != null)
                {
                    errorMessage = e.TerminationException.Message;
                }
                // With no matching task, for example one already cleared by StopAllTasks, only the
                // instance Id and message are logged.
                if (task != null)
                {
                    Logs.WriteDebugFormatted("Orchestrator Workflow Stopped: {0} - {1} - {2}", e.InstanceId, task.TaskDefinition.Name, errorMessage)    ;
               
                    Logs.WriteErrorFormatted("Orchestrator Workflow Stopped. Check this orchestrator.  {0} - {1}", task.TaskDefinition.Name, errorMessage);
                }
                else
                {
                    Logs.WriteDebugFormatted("Orchestrator Workflow Stopped: {0} - {1}", e.InstanceId, errorMessage);
                    Logs.WriteErrorFormatted("Orchestrator Workflow Stopped. Check this orchestrator. {0}", errorMessage)   ;
                }
                
              
                Logs.WriteInfoFormatted("Orchestrator stopping tasks and unregistering. {0}", DEMSettings.InstanceName());
                // Closedown aborts every remaining workflow and stops the connection manager.
                Closedown();

            }
            catch (Exception ex)
            {
                ErrorHandling.HandleUnexpectedException(Resources.ErrorOnWorkflowCompletedEvent, ex);

            }
            // Reached even after the catch above has handled an exception, so the handler never
            // returns normally.
            throw new InvalidOperationException("Closing down the Orchestrator. Task failed");
        }

        #endregion
    }
    #endregion
}
