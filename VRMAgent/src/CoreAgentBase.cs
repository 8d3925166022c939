/*
 * Runs the shared lifecycle of an agent that polls a server for work items, processes them on
 * thread-pool threads and sends back the results, while subclasses supply configuration,
 * retrieval, processing, ping and state reporting. Start loads configuration, builds the
 * communication proxy and cache in ExecuteImpl, checks configuration sanity, optionally starts a
 * task execution agent, and then ExecuteAgentServices gives each enabled service a one-shot timer
 * whose handler restarts it unless stop is set. Work items flow from RetrieveWorkitemFromVRM
 * through GetWorkitemLoop and EnqueueWorkItem to ProcessWorkitemWrapper, which sends responses
 * through VRMProxy. The task execution agent uses the explicit IWorkItemProcessor methods instead.
 * Both the poll loop and the task fetcher are gated by TargetAlive.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;


using WellaNor.Common;
using WellaNor.Common.BaseModel;
using WellaNor.Common.Security;
using WellaNor.Common.Tasks;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Core.Configuration;
using WellaNor.Vrm.Agent.Core.Communication;
using WellaNor.Repository.Tracking;

using Timer = System.Timers.Timer;

namespace WellaNor.Vrm.Agent.Core
{
    /// <summary>
    /// The base class owns the timers, counters and start/stop flags, and it registers itself as
    /// the IWorkItemProcessor service of the task execution agent so that fetched tasks come back
    /// through this class.
    /// </summary>
    public abstract class CoreAgentBase : IWorkItemProcessor
    {
                #region Variables

        public const string ArgWorkitemLimit = "WorkitemLimit";
        public const string ArgMessage = "Message";
        public const string ArgSuccess = "Success";

        /// <summary>
        /// When this is non-empty, it overwrites the Message of every response that
        /// ProcessWorkitemWrapper sends. The task execution path through the explicit interface
        /// method does not apply it.
        /// </summary>
        public string InputMessageArgument { get; set; }
        /// <summary>
        /// When this is true, ProcessWorkitemWrapper replaces each response's Succeeded with
        /// InputDefaultWorkitemResponseValue, whatever ProcessWorkItem returned.
        /// </summary>
        public bool HasDefaultWorkitemResponse { get; set; }
        public bool InputDefaultWorkitemResponseValue { get; set; }
        /// <summary>
        /// When HasWorkitemLimit is set, the process exits once currentWorkitemsCounter reaches
        /// workitemLimit. With a limit of 3, the third item that finishes in ProcessWorkitemWrapper
        /// ends the process, whether or not that item threw.
        /// </summary>
        public bool HasWorkitemLimit;
        public int workitemLimit;
        public int currentWorkitemsCounter;
        /// <summary>
        /// Guards the started and stop checks in Start and Stop so that concurrent calls cannot
        /// both pass them.
        /// </summary>
        private object thisLock = new object();

        // Task Execution Service-related fields
        private bool _targetAlive;
        /// <summary>
        /// This is created only when ExecuteTaskRetrieval is true and stays null otherwise, which
        /// the TargetAlive setter and Stop both check.
        /// </summary>
        private TaskExecutionAgent _taskExecutionAgent;
        /// <summary>
        /// Static, so it is shared by every instance. It keeps the last dispatcher error so that a
        /// repeated message is logged only once. It starts as a plain Exception so the first
        /// comparison has a message to test against.
        /// </summary>
        private static Exception _lastTaskDispatcherException = new Exception();
        /// <summary>
        /// Counts items enqueued by the poll path that have not yet finished processing. It is
        /// changed only through Interlocked, in EnqueueWorkItem and in the finally of
        /// ProcessWorkitemWrapper.
        /// </summary>
        private int _outstandingWorkItemCount;
        /// <summary>
        /// Serialises GetWorkitemLoop so that two overlapping timer ticks cannot both fetch against
        /// the same ActiveQueueSize headroom.
        /// </summary>
        private readonly object _getWorkitemLoopLock = new object();

        // Agent properties
        public IVRMProxyAgent vrmAgent
        {
            // The as-cast yields null when Agent does not implement the proxy interface. Both
            // typed properties read and write the same Agent field.
            get { return Agent as IVRMProxyAgent; }
            set { Agent = value; }
        }
        public IVRMGuestAgent guestAgent
        {
            get { return Agent as IVRMGuestAgent; }
            set { Agent = value; }
        }

        /// <summary>
        /// The single agent object behind vrmAgent and guestAgent. agentType, not the runtime type
        /// of this object, decides which branch Start and the poll loop take.
        /// </summary>
        public IVRMAgent Agent;

        /// <summary>
        /// AgentConfig.Properties is replaced wholesale by SetConfiguration. AgentRuntimeServices
        /// lists the services Start will launch. AgentPollingServices is filled by
        /// ExecuteAgentServices and searched by each elapsed handler.
        /// </summary>
        public AgentConfiguration AgentConfig { get; set; }
        public List<VRMAgentServices> AgentRuntimeServices { get; set; }
        public List<AgentPollingService> AgentPollingServices { get; set; }

        /// <summary>
        /// TargetAlive is set when the target agent returns it has been turned on/off.  By default, TargetAlive is true
        /// and is false when the target is unavailable.
        /// </summary>
        public bool TargetAlive
        {
            get { return _targetAlive; }
            set
            {
                // Before Start sets started, or while no task execution agent exists, only the
                // field changes. Afterwards a true value starts the task fetcher and a false value
                // stops it.
                _targetAlive = value;
                if (!started || _taskExecutionAgent == null) return;
                if (value)
                    _taskExecutionAgent.TaskFetcher.Start();
                else
                    _taskExecutionAgent.TaskFetcher.Stop();
            }
        }

        #endregion

        #region Abstract methods
        /// <summary>
        /// The returned dictionary replaces AgentConfig.Properties entirely. It must contain every
        /// key that is read later, with intervals as TimeSpan, Execute flags as bool and counts as
        /// int. A missing key throws KeyNotFoundException and a wrong type throws
        /// InvalidCastException.
        /// </summary>
        protected abstract Dictionary<string, object> GetConfiguration();
        /// <summary>
        /// A null return means nothing is waiting; GetWorkitemLoop ends the current batch on null.
        /// </summary>
        protected abstract WorkItem RetrieveWorkitemFromVRM();
        /// <summary>
        /// This can run on several thread-pool threads at once and also from the task execution
        /// agent. A null return means no response is sent on the poll path.
        /// </summary>
        protected abstract WorkItemResponse ProcessWorkItem(WorkItem workItem);
        protected abstract void SendPingReport();
        protected abstract void ValidateStateReport();
        protected abstract void SendPropertiesToListener(Dictionary<string,object> Properties);
        #endregion

        /// <summary>
        /// WorkItemService is always listed here; OnBeforeStart adds the ping and host-state
        /// services only for proxy agents. TargetAlive is set while started is still false, so only
        /// the field is stored.
        /// </summary>
        public CoreAgentBase()
        {
            AgentConfig = new AgentConfiguration();
            TargetAlive = true;
            stoppedEvent = new ManualResetEvent(false);
            AgentRuntimeServices = new List<VRMAgentServices>();
            AgentRuntimeServices.Add(VRMAgentServices.WorkItemService);
            AgentPollingServices = new List<AgentPollingService>();
            Logs.WriteInfo("Created VRM Core Agent Service");
        }

        public AgentType agentType { get; set; }

        /// <summary>
        /// Creates the VRM communication proxy and the work item cache.
        /// </summary>
        public virtual void ExecuteImpl()
        {
            // This instance is used only for its type name. The factory is asked for an
            // IVRMCommunication of that type, built with the same properties.
            VRMCommunication communication = new VRMCommunication(AgentConfig.Properties);
            Logs.WriteInfo("Retrieving VRMCommunication Definition");
            object[] factoryArgs = new object[] { AgentConfig.Properties };
            VRMProxy = VRMAgentFactory<IVRMCommunication>.GetAgent(communication.GetType().FullName, factoryArgs);
            Logs.WriteInfo(string.Format("VRMCommunication : {0}", VRMProxy.GetType().FullName));
            Logs.WriteInfo("Retrieving WorkitemCache Type Definition");
            // The cache is requested from the factory by the WorkitemSerializer type name, with no
            // constructor arguments.
            WorkitemCache = VRMAgentFactory<IWorkitemCache>.GetAgent(typeof(WorkitemSerializer).FullName);
            Logs.WriteInfo(string.Format("WorkitemCache Type : {0}", WorkitemCache.GetType().FullName));
        }

        /// <summary>
        /// Should be called before starting to read communication source.
        /// </summary>
        protected virtual void OnBeforeStart()
        {
            Logs.WriteInfo("Starting VRM Core Agent Service");

            AssemblyFileVersionAttribute attribute = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute));
            Logs.WriteInfo(string.Format("Version: {0}", attribute.Version));

            // The order matters: configuration must be in place before ExecuteImpl reads
            // AgentConfig.Properties and before the properties are sent to the listener.
            Dictionary<string, object> overrideConfig = GetConfiguration();
            SetConfiguration(overrideConfig);

            ExecuteImpl();

            SendPropertiesToListener(AgentConfig.Properties);

            Logs.WriteInfo("Checking Agent Configuration Sanity");
            // A null agent skips the sanity check. A failed check throws out of Start while still
            // inside the lock and before started is set, so Start can be called again.
            if (agentType== AgentType.ProxyAgent)
            {
                if (vrmAgent != null && !vrmAgent.CheckConfigurationSanity())
                {
                    string msg = "Checking Configuration Sanity";
                    throw new ApplicationException(msg);
                }
                // Adding these here, before ExecuteAgentServices runs, is what gives proxy agents
                // their ping and host-state timers; guest agents keep only the work item service.
                AgentRuntimeServices.Add(VRMAgentServices.HostStateReportService);
                AgentRuntimeServices.Add(VRMAgentServices.PingService);

            }
            else
            {
                if (guestAgent != null && !guestAgent.CheckConfigurationSanity())
                {
                    string msg = "Checking Configuration Sanity";
                    throw new ApplicationException(msg);
                }
            }

            // When enabled, this installs a process-wide callback that accepts every server
            // certificate, so it applies to all ServicePointManager connections in the process and
            // not only to this agent's.
            if (CommonSettings.Core.TrustAllCertificates)
            {
                Logs.WriteInfo("Trusting all certificates");
                System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
                {
                    return true;
                };
            }
        }

        /// <summary>
        /// Replaces the dictionary rather than merging into it, so any keys set earlier are lost.
        /// </summary>
        protected virtual void SetConfiguration(Dictionary<string, object> Properties)
        {
            AgentConfig.Properties = Properties;
        }

        /// <summary>
        /// Retrieve configuration from app.config and program arguments
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> GetConfigurationFromAppConfig()
        {
            //***************************************************************************************************
            //*****  IMPORTANT.   ANY CHANGE TO THE OBJECT NAMES OR PARAMETERS IN THE APP.CONFIG WILL NEED  ******
            //*****             TO BE CHANGED IN THE VRMCOMMON.DLL    (CommonSettings.cs)                  ******
            //***************************************************************************************************

            Dictionary<string, object> defaultConfig = new Dictionary<string, object>();
            // These key names must match the ones read by Start, ExecuteAgentServices and
            // GetWorkitemLoop. The value types come from CommonSettings.Core and must agree with
            // the casts made there.
            defaultConfig.Add("AgentName", CommonSettings.Core.AgentName);
            defaultConfig.Add("WorkItemCacheFile", CommonSettings.Core.WorkItemCacheFile);
            defaultConfig.Add("VRMUrl", CommonSettings.Core.VRMUrl);
            defaultConfig.Add("WorkitemThreadCount", CommonSettings.Core.WorkitemThreadCount);
            defaultConfig.Add("WorkItemTimerInterval", CommonSettings.Core.WorkItemTimerInterval);
            defaultConfig.Add("WorkitemRetrievalCount", CommonSettings.Core.WorkitemRetrievalCount);
            defaultConfig.Add("PingTimerInterval", CommonSettings.Core.PingTimerInterval);
            defaultConfig.Add("StateTimerInterval", CommonSettings.Core.StateTimerInterval);
            defaultConfig.Add("ActiveQueueSize", CommonSettings.Core.ActiveQueueSize);
            defaultConfig.Add("ExecuteState", CommonSettings.Core.ExecuteState);
            defaultConfig.Add("ExecutePing", CommonSettings.Core.ExecutePing);
            defaultConfig.Add("ExecuteWorkitemRetrieval", CommonSettings.Core.ExecuteWorkitemRetrieval);
            defaultConfig.Add("ExecuteTaskRetrieval", CommonSettings.Core.ExecuteTaskRetrieval);
            // User and Password are added only when a user is configured, so GetPassword, and with
            // it the decryption, runs only in that case.
            if (!string.IsNullOrEmpty(CommonSettings.Core.User))
            {
                defaultConfig.Add("User", CommonSettings.Core.User);
                defaultConfig.Add("Password", GetPassword());
            }
            return defaultConfig;
        }

        public virtual string GetPassword()
        {
            DecryptClass dc = new DecryptClass();
            // Decrypts the password stored in Passwordfile using Keyfile. An empty result is
            // logged and ends the whole process with exit code 0, without returning to the caller.
            string Password = dc.DecryptFile(CommonSettings.Core.Passwordfile, CommonSettings.Core.Keyfile);
            if (Password.Length < 1)
            {
                Logs.WriteError("ERROR Decryption of Password has failed!");
                System.Environment.Exit(0);
            }
            return Password;
        }


        
        protected virtual void OnStopped()
        {
        }

        /// <summary>
        /// Started property is set in the start method. 
        /// Should be used within start method and finish method to block
        /// one of more threads while start or stop method is running.
        /// </summary>
        public bool started = false;

        /// <summary>
        /// Start method is called by Windows Service spawning agent core thread. Please see VRMAgentService.OnStart method.
        /// In this method you can specify the source to read agent data and state. Such as Local cache file, VRM DataBase
        /// directly. Although it is possible, but it is not recommanded to change the DataBase source as the work item extraction.
        /// 
        /// The subsequent method to this one is ExecuteAgentServices(). That method
        /// should be used to actually fetching work items and returning results to VRM.
        /// 
        /// For more information please see VRMAgentService.OnStart method.
        /// 
        /// </summary>
        public virtual void Start()
        {
            // A second call throws. OnBeforeStart runs inside the lock, and started is set only
            // after it succeeds.
            lock (thisLock)
            {
                if (started)
                {
                    throw new InvalidOperationException("Application has already been started.");
                }

                OnBeforeStart();

                // started becomes true before the task execution agent exists, so a TargetAlive
                // change in between only stores the field until _taskExecutionAgent is assigned.
                started = true;
                // Retrieving Workitems from the Local Cache
                RetrieveWorkitemFromLocalCache();
                // The value is cast to bool, so the key must be present and must hold a bool even
                // when the task execution service is not wanted.
                if ((bool)AgentConfig.Properties["ExecuteTaskRetrieval"] == true)
                {
                    Logs.WriteInfo("Starting TES");
                    CreateTaskExecutionAgent();
                    _taskExecutionAgent.Start();
                }
                else
                    Logs.WriteInfo("TES disabled");
            }

            // Starting Services
            ExecuteAgentServices(AgentRuntimeServices);
            // ExecuteAgentServices runs outside the lock; started is already true by this point,
            // so this assignment changes nothing.
            started = true;
        }

        private void CreateTaskExecutionAgent()
        {
            // The Tasks endpoint is formed by plain concatenation, so a VRMUrl ending in a slash
            // gives a Tasks child path, while one without a slash gets Tasks glued onto its last
            // segment.
            LoadBalancedTaskDispatcherClient dispatcherClient = LoadBalancedTaskDispatcherClient.CreateFromWcfUrlList(TimerService.Default, "Tasks", AgentConfig.Properties["VRMUrl"] + "Tasks");

            // The handler is attached before the agent is built, so dispatcher errors raised from
            // then on are logged through HandleTaskDispatcherException.
            dispatcherClient.TaskDispatcherException += HandleTaskDispatcherException;

            _taskExecutionAgent = new TaskExecutionAgent(dispatcherClient);
            var resources = new List<Resource>();

            // The agent contributes its own resources first; the configured AgentName is appended
            // after them.
            this.Agent.AddResources(resources);

            // Provide the actual VRM agent name (not the Guestname, Hostname, or machine name).
            resources.Add(new Resource(ResourceNames.AgentName, AgentConfig.Properties["AgentName"].ToString()));
            foreach (Resource resource in resources)
                _taskExecutionAgent.AddResource(resource);

            // Registering this instance means the task execution agent calls the explicit
            // IWorkItemProcessor methods below, not ProcessWorkitemWrapper.
            _taskExecutionAgent.AddService(typeof(IWorkItemProcessor), this);
        }

        private void HandleTaskDispatcherException(object sender, ThreadExceptionEventArgs eventArgs)
        {
            // Only the message text is compared. The same message from a new exception is logged
            // once, while two alternating messages are logged every time.
            if (_lastTaskDispatcherException.Message != eventArgs.Exception.Message)
            {
                _lastTaskDispatcherException = eventArgs.Exception;
                Logs.WriteException("Error communicating with task dispatcher: ", eventArgs.Exception);
            }
        }

        /// <summary>
        /// VRMAgentService needs to start background thread. 
        /// Among the threads are, work item service thread, state thread and ping thread.
        /// In this class, we want to use polymorphism to change the default work item service thread and use workitem source
        /// Like database or local cache files.
        /// </summary>
        
        #region Concrete service methods
        /// <param name="AgentServices"></param>
        /// <returns></returns>
        public virtual int ExecuteAgentServices(List<VRMAgentServices> AgentServices)
        {
            // Counts only the services actually started; disabled services are neither counted nor
            // added to AgentPollingServices.
            int svcCount = 0;
            foreach (VRMAgentServices svc in AgentServices)
            {
                // The switch matches on the enum name, so any value without a case here is
                // silently skipped.
                switch (svc.ToString())
                {
                    case "PingService":
                        Logs.WriteInfo("Starting PingService");
                        // The interval is cast before the Execute flag is checked, so the key must
                        // exist and hold a TimeSpan even when ping is disabled.
                        TimeSpan pingTimeout = (TimeSpan)AgentConfig.Properties["PingTimerInterval"];
                        if ((bool)AgentConfig.Properties["ExecutePing"])
                        {
                            AgentPollingService pingService = new AgentPollingService();
                            // The cast truncates any fractional milliseconds; a 1.5 ms interval is
                            // stored as 1.
                            pingService.TotalMilliseconds = (int)pingTimeout.TotalMilliseconds; 
                            pingService.AgentType = VRMAgentServices.PingService;
                            pingService.Timer = new Timer(pingTimeout.TotalMilliseconds);
                            pingService.Timer.Elapsed += SendPingReportLoop;
                            // With AutoReset off, the timer fires once and the handler restarts it
                            // in its finally block. Runs therefore never overlap, and spacing is
                            // measured from the end of the previous run: a 60 s interval with 10 s
                            // of work starts runs about 70 s apart.
                            pingService.Timer.AutoReset = false;
                            pingService.Timer.Start();
                            pingService.Status = AgentServiceStatus.Running;
                            Logs.WriteDebug("Started PingService");
                            svcCount++;
                            AgentPollingServices.Add(pingService);
                        }
                        else
                        {
                            Logs.WriteInfo("PingService has been disabled in the configuration!");
                        }
                        break;
                    // Follows the same one-shot pattern as the ping service, driving
                    // RetrieveWorkitemFromVRMLoop at the WorkItemTimerInterval.
                    case "WorkItemService":
                        Logs.WriteInfo("Starting WorkItemService");
                        TimeSpan wiTimeout = (TimeSpan)AgentConfig.Properties["WorkItemTimerInterval"];
                        if ((bool)AgentConfig.Properties["ExecuteWorkitemRetrieval"])
                        {
                            AgentPollingService wiService = new AgentPollingService();
                            wiService.AgentType = VRMAgentServices.WorkItemService;
                            wiService.TotalMilliseconds = (int)wiTimeout.TotalMilliseconds;
                            wiService.Timer = new Timer(wiTimeout.TotalMilliseconds);
                            wiService.Timer.Elapsed += RetrieveWorkitemFromVRMLoop;
                            wiService.Timer.AutoReset = false;
                            wiService.Timer.Start();
                            wiService.Status = AgentServiceStatus.Running;
                            Logs.WriteDebug("Started WorkItemService");
                            svcCount++;
                            AgentPollingServices.Add(wiService);
                        }
                        else
                        {
                            Logs.WriteInfo("WorkItemService has been disabled in the configuration!");
                        }
                        break;
                    // Follows the same one-shot pattern, driving ValidateStateReportLoop at the
                    // StateTimerInterval.
                    case "HostStateReportService":
                        Logs.WriteInfo("Starting HostStateReportService");
                        TimeSpan hsTimeout = (TimeSpan)AgentConfig.Properties["StateTimerInterval"];
                        if ((bool)AgentConfig.Properties["ExecuteState"])
                        {
                            AgentPollingService hsService = new AgentPollingService();
                            hsService.AgentType = VRMAgentServices.HostStateReportService;
                            hsService.TotalMilliseconds = (int)hsTimeout.TotalMilliseconds;
                            hsService.Timer = new Timer(hsTimeout.TotalMilliseconds);
                            hsService.Timer.Elapsed += ValidateStateReportLoop;
                            hsService.Timer.AutoReset = false;
                            hsService.Timer.Start();
                            hsService.Status = AgentServiceStatus.Running;
                            Logs.WriteDebug("Started HostStateReportService");
                            svcCount++;
                            AgentPollingServices.Add(hsService);
                        }
                        else
                        {
                            Logs.WriteInfo("HostStateReportService has been disabled in the configuration!");
                        }
                        break;
                    // Uses a fixed 30 s interval and has no configuration flag. This class never
                    // adds it to AgentRuntimeServices, so it runs only if a subclass lists it.
                    case "CheckTargetAliveService":
                        Logs.WriteInfo("Starting CheckTargetAliveService");
                        TimeSpan omTimeout = new TimeSpan(0, 0, 30);
                        AgentPollingService omService = new AgentPollingService();
                        omService.AgentType = VRMAgentServices.CheckTargetAliveService;
                        omService.TotalMilliseconds = (int)omTimeout.TotalMilliseconds;
                        omService.Timer = new Timer(omTimeout.TotalMilliseconds);
                        omService.Timer.Elapsed += CheckTargetAliveLoop;
                        omService.Timer.AutoReset = false;
                        omService.Timer.Start();
                        omService.Status = AgentServiceStatus.Running;
                        Logs.WriteDebug("Started CheckTargetAliveService");
                        svcCount++;
                        AgentPollingServices.Add(omService);
                        break;
                }
            }
            return svcCount;
        }

        #endregion

        /// <summary>
        /// Stop method is called by Windows Service Thread to stop an agent service. Please see 
        /// VRMAgentService.Onstop method for more detail.
        /// 
        /// Of course you can override the stop method in the specialized 
        /// agent service. such as ConnectionServerEvteToAgentengine.Stop method.
        /// </summary>
        /// <param name="waitForCompletion"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public virtual bool Stop(bool waitForCompletion, TimeSpan timeout)
        {
            // Throws if Start never completed, returns true if already stopped, and otherwise sets
            // stop under the lock so that running handlers will not restart their timers.
            lock (thisLock)
            {
                if (!started)
                {
                    throw new InvalidOperationException("Application cannot be stopped as it has not been started.");
                }
                if (stopped)
                {
                    return true;
                }
                stop = true;
            }

            // Stopping a timer does not interrupt a handler that is already executing; that
            // handler's finally sees stop and leaves its timer stopped.
            foreach (AgentPollingService pollingService in AgentPollingServices)
                pollingService.Timer.Stop();

            if (_taskExecutionAgent != null)
            {
                // The task execution agent is stopped only when the caller asks to wait; otherwise
                // it keeps running.
                if (waitForCompletion)
                {
                    // Stop TaskExecutionAgent
                    _taskExecutionAgent.Stop();
                }
            }

            stopped = true;
            // The event is set before the wait, so WaitOne returns true at once. Stop does not
            // wait for thread-pool work items that are still processing.
            stoppedEvent.Set();

            if (waitForCompletion)
            {
                return stoppedEvent.WaitOne(timeout, false);
            }

            return false;
        }
        /// <summary>
        /// stop is read by every elapsed handler to decide whether to restart its timer; stopped
        /// makes later Stop calls return true early.
        /// </summary>
        public bool stop = false;
        public bool stopped = false;          // stopped.
        private ManualResetEvent stoppedEvent;
        protected IVRMCommunication VRMProxy;
        public IWorkitemCache WorkitemCache;
        /// <summary>
        /// Filled through the out parameter of IsTargetAvailable. It is shared by the poll and
        /// target-check threads, so its contents reflect whichever call wrote it last.
        /// </summary>
        public Message message;


        /// <summary>
        /// A hook that Start calls after started is set but before the task execution agent and the
        /// timers start; the base version does nothing.
        /// </summary>
        protected virtual void RetrieveWorkitemFromLocalCache() { }


        private void RetrieveWorkitemFromVRMLoop(object sender, ElapsedEventArgs e)
        {
            // The handler finds its own service record by type so it can restart that record's
            // timer; if no record is found, nothing runs and the timer is not restarted.
            AgentPollingService svc = AgentPollingServices.Find(delegate(AgentPollingService svc1)
                                  {
                                      return svc1.AgentType == VRMAgentServices.WorkItemService;
                                  });

            if (svc != null)
            {
                try
                {
                    #region Poll VRM to check for Workitems
                    // When TargetAlive is false, polling is skipped. Proxy agents also ask
                    // IsTargetAvailable on every tick, guest agents poll directly, and any other
                    // agentType polls nothing.
                    if (TargetAlive)
                    {
                        if (agentType == AgentType.ProxyAgent)
                        {
                            if (vrmAgent.IsTargetAvailable(out message))
                                GetWorkitemLoop();
                        }
                        else if (agentType == AgentType.GuestAgent)
                        {
                            GetWorkitemLoop();                        }
                    }
                    #endregion
                }

                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    // The timer is restarted even after an exception, so one failed poll does not
                    // end polling.
                    if (!stop)
                        svc.Timer.Start();
                }

            }
        }

        /// <summary>
        /// This is the total number of items currently submitted to the task execution system minus the number of items that have already been completed.
        /// This count will never decrease until an item has been completed, so it may be used to determine if this client has been active for
        /// a period of time.
        /// </summary>
        public int OutstandingWorkItemCount
        {
            // Rises when an item is enqueued and falls only when its processing finishes, so a
            // nonzero value shows work still in flight on the poll path.
            get { return _outstandingWorkItemCount; }
        }

        /// <summary>
        /// Retrieves workitems from VRM
        /// </summary>
        private void GetWorkitemLoop()
        {
            lock (_getWorkitemLoopLock) // prevent multiple threads from executing this method at the same time (prevents exceeding ActiveQueueSize)
            {
                // The loop takes at most retrievalCount items per tick and stops as the queue
                // fills. With 5, an ActiveQueueSize of 3 and 1 item outstanding, it fetches at
                // most 2, because EnqueueWorkItem raises the count before the next check.
                var retrievalCount = (int)AgentConfig.Properties["WorkitemRetrievalCount"];
                var activeQueueSize = (int)AgentConfig.Properties["ActiveQueueSize"];
                for (int cnt = 0; cnt < retrievalCount && _outstandingWorkItemCount < activeQueueSize && TargetAlive; cnt++)
                {
                    var workitem = RetrieveWorkitemFromVRM();
                    // No more items are waiting, so the rest of this tick's batch is abandoned.
                    if (workitem == null)
                        break;

                    EnqueueWorkItem(workitem);
                }
            }
        }

        protected void EnqueueWorkItem(WorkItem workItem)
        {
            // This way the WorkItemCount is accurate prior to the workitem's processing when the workitem is retrieved from a TES.
            // This same logic is kept within this agent since the unit tests might force a situation where the local workitem has
            // not been properly taken out of the "active" list before the next workitem is retrieved.
            Interlocked.Increment(ref _outstandingWorkItemCount);
            // Processing is handed to the thread pool so that the retrieval loop can continue
            // without waiting for each item.
            ThreadPool.QueueUserWorkItem(state => ProcessWorkitemWrapper(workItem));
        }

        protected void ProcessWorkitemWrapper(WorkItem workItem)
        {
            try
            {
                WorkItemResponse response = ProcessWorkItem(workItem);
                // A null response is not sent, but FinalizeProcessWorkItem is still called with
                // it.
                if (response != null)
                {
                    // These overrides apply after ProcessWorkItem returns, so they replace
                    // whatever the subclass put in the response.
                    if (HasDefaultWorkitemResponse)
                        response.Succeeded = InputDefaultWorkitemResponseValue;
                    
                    if (!string.IsNullOrEmpty(InputMessageArgument))
                        response.Message = InputMessageArgument;

                    VRMProxy.SendWorkitemResponse(response);
                }
                FinalizeProcessWorkItem(workItem, response);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the item gets no response. The
                // counters in finally are still adjusted.
                HandleException(ex);
            }
            finally
            {
                // Runs even after an exception, so a failing item still frees a queue slot and
                // counts toward the workitem limit.
                Interlocked.Decrement(ref  _outstandingWorkItemCount);
                Interlocked.Increment(ref  currentWorkitemsCounter);

                if (currentWorkitemsCounter >= workitemLimit && HasWorkitemLimit)
                {
                    Logs.WriteInfo(String.Format("Workitem Limit [{0}] has been reached, exiting.", workitemLimit));
                    // Ends the process directly without calling Stop; other items still on the
                    // thread pool are abandoned.
                    Environment.Exit(0);
                }
            }
        }

        #region IWorkItemProcessor Members

        /// <summary>
        /// This is the task execution path. It applies none of the response overrides and leaves
        /// the outstanding count unchanged. Failures are logged and rethrown as an
        /// ApplicationException wrapping the original as its inner exception.
        /// </summary>
        WorkItemResponse IWorkItemProcessor.ProcessWorkItem(WorkItem workItem)
        {
            try
            {
                WorkItemResponse workItemResponse = ProcessWorkItem(workItem);

                string completionMessage = string.Format("Finished processing work item id: {0}, task type: {1}, succeeded: {2}, message: {3}",
                    workItem.WorkItemID, workItem.TaskType, workItemResponse != null && workItemResponse.Succeeded, workItemResponse != null ? workItemResponse.Message : null);
                Logs.WriteInfo(completionMessage);

                return workItemResponse;
            }
            catch (Exception ex)
            {
                string exceptionMessage = string.Format("Caught exception while processing work item id: {0}, task type: {1}, exception: ",
                    workItem.WorkItemID, workItem.TaskType);
                Logs.WriteError(exceptionMessage, ex);

                throw new ApplicationException(string.Format("Unexpected error while executing {0} task", workItem.TaskType), ex);
            }
        }

        /// <summary>
        /// Forwards to the virtual hook, so both processing paths share one FinalizeProcessWorkItem
        /// override.
        /// </summary>
        void IWorkItemProcessor.FinalizeProcessWorkItem(WorkItem workItem, WorkItemResponse response)
        {
            FinalizeProcessWorkItem(workItem, response);
        }

        /// <summary>
        /// Called after each item on the poll path, including when the response is null; the base
        /// version does nothing.
        /// </summary>
        protected virtual void FinalizeProcessWorkItem(WorkItem workItem, WorkItemResponse response)
        {
        }

        #endregion

        /// <summary>
        /// Uses the same find, run, catch and restart-unless-stopping pattern as the work item
        /// loop, calling SendPingReport.
        /// </summary>
        private void SendPingReportLoop(object sender, ElapsedEventArgs e)
        {
            AgentPollingService svc = AgentPollingServices.Find(delegate(AgentPollingService svc1)
            {
                return svc1.AgentType == VRMAgentServices.PingService;
            });
            if (svc != null)
            {
                try
                {
                    #region Check for TargetAlive and Send Ping
                    SendPingReport();
                    #endregion
                }

                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    if (!stop)
                        svc.Timer.Start();
                }
            }
        }

        /// <summary>
        /// Uses the same one-shot pattern, calling ValidateStateReport each time the timer fires.
        /// </summary>
        private void ValidateStateReportLoop(object sender, ElapsedEventArgs e)
        {
            AgentPollingService svc = AgentPollingServices.Find(delegate(AgentPollingService svc1)
            {
                return svc1.AgentType == VRMAgentServices.HostStateReportService;
            });
            if (svc != null)
            {
                try
                {
                    #region TargetAlive and Validate Host State
                    ValidateStateReport();
                    #endregion
                }

                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    if (!stop)
                        svc.Timer.Start();
                }
            }
        }

        /// <summary>
        /// Uses the same one-shot pattern for the target check; its timer fires every 30 s,
        /// measured from the end of the previous check.
        /// </summary>
        private void CheckTargetAliveLoop(object sender, ElapsedEventArgs e)
        {
            AgentPollingService svc = AgentPollingServices.Find(delegate(AgentPollingService svc1)
            {
                return svc1.AgentType == VRMAgentServices.CheckTargetAliveService;
            });
            if (svc != null)
            {
                try
                {
                    CheckTargetAvailable();
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    if (!stop)
                        svc.Timer.Start();
                }
            }
        }

        /// <summary>
        /// Acts only when Agent is a proxy agent. Setting TargetAlive here also starts or stops the
        /// task fetcher once started is set, and it gates the next poll tick.
        /// </summary>
        protected virtual void CheckTargetAvailable()
        {
            if (vrmAgent != null)
            {
                if (!vrmAgent.IsTargetAvailable(out message))
                {
                    Logs.WriteError("Connecting to Target : " + message.Detail);
                    TargetAlive = false;
                }
                else
                {
                    TargetAlive = true;
                }
            }
        }

        /// <summary>
        /// Each caught exception is written twice, once at debug level and once through
        /// WriteException.
        /// </summary>
        private void HandleException(Exception e)
        {
            Logs.WriteDebug("This exception was caught: ", e);
            Logs.WriteException("This exception was caught: ", e);
        }
        
    }
}
