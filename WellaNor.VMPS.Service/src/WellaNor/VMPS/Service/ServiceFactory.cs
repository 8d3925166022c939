/*
 * Owns one shared WorkflowRuntime and the services placed on it. InitializeServiceFactory builds
 * the runtime once, from the configured section or with defaults, adds a manual scheduler when
 * none was configured, and on its first pass wires assembly resolution from the external workflows
 * folder, points the XML DB broker at that folder's xmldb subfolder and starts monitoring the
 * plugin directories. AddExternalWorkflowServices reads the plugin list and the runtime field, so
 * it needs InitializeServiceFactory to have run. AddCommonRuntimeServices fills any runtime with
 * persistence, email, process, network and task services, and task completion hands the instance
 * back to the manual scheduler on the thread pool.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Runtime.Remoting.Lifetime;
using System.Workflow.ComponentModel.Serialization;
using System.Reflection;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;
using WellaNor.VMPS.Model;
using WellaNor.VMPS.Service.Workflow.Services;
using WellaNor.Common.Tasks;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Configuration;
using PluginControl;
using PluginControl.Plugins;
using WellaNor.ManagementModel.Common;
using WellaNor.Repository.Tracking;
using WellaNor.Repository;
using System.Threading;


namespace WellaNor.VMPS.Service
{
    public class ServiceFactory
    {
        /// <summary>
        /// Folder from which LoadedWorkflows reads workflow types on its first access.
        /// </summary>
        private static string path;
        public static string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Set during the first InitializeServiceFactory pass; used by the assembly resolver and
        /// plugin monitoring.
        /// </summary>
        public static DirectoryInfo ExternalWorkflowsDirectory { get; private set; }


        /// <summary>
        /// Null until InitializeServiceFactory runs; the Runtime setter can also replace it.
        /// </summary>
        private static WorkflowRuntime workflowRuntime = null;
        private static ExternalDataExchangeService externalDataExchangeService = null;
        
        private static readonly string _runtimeName = "MasterWorkflowRuntime";
        /// <summary>
        /// Kept separate from the runtime check so event handlers and monitored directories are
        /// added only once, even if the runtime is set back to null and initialized again.
        /// </summary>
        private static bool bPluginControllerInitializedForServiceFactory = false;
        

        /// <summary>
        /// Returns at once when a runtime exists, so repeated calls do not create a second runtime.
        /// </summary>
        public static void InitializeServiceFactory()
        {
            // Already initialized
            if (workflowRuntime != null)
                return;

            // Create the WorkflowRuntime Object

            if (string.IsNullOrEmpty(CommonSettings.Default.WorkflowRuntimeSection))
            {
                workflowRuntime = new WorkflowRuntime();
            }
            else
            {
                workflowRuntime = new WorkflowRuntime(CommonSettings.Default.WorkflowRuntimeSection);
            }

           
            workflowRuntime.Name = _runtimeName;

            // Null when the configuration section supplied no scheduler service.
            var scheduler = workflowRuntime.GetService<WorkflowSchedulerService>();

            if (scheduler == null)
            {
                Logs.WriteInfo("Creating ManualWorkflowSchedulerService because it was not received from config section!");

                // The true argument turns on active timers, so delay activities are processed by
                // the scheduler without an explicit RunWorkflow call.
                scheduler = new ManualWorkflowSchedulerService(true);

                workflowRuntime.AddService(scheduler);
            }

            Logs.WriteInfo(string.Format("{0}: Scheduler Service: {1}", workflowRuntime.Name, scheduler.GetType().Name));

            if (!bPluginControllerInitializedForServiceFactory)
            {
                ExternalWorkflowsDirectory = new DirectoryInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CommonSettings.externalWorkflows.FolderName));

                // Resolves a requested assembly first from those already loaded with the same full
                // name, then from a .dll of the same simple name in the external workflows folder;
                // anything else, including load errors, which are logged, yields null.
                AppDomain.CurrentDomain.AssemblyResolve += (sender, evArgs) =>
                {
                    AssemblyName assemblyName = null;
                    Assembly l = null;
                    try
                    {
                        assemblyName = new AssemblyName(evArgs.Name);

                        if (assemblyName != null)
                        {
                            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                            {
                                if (a.FullName == assemblyName.FullName)
                                {
                                    return a;
                                }
                            }
                        }

                        // For example, a request for an assembly named Foo with any version looks
                        // for Foo.dll directly in the external workflows folder.
                        string assemblyPath = System.IO.Path.Combine(ExternalWorkflowsDirectory.FullName, assemblyName.Name + ".dll");

                        if (System.IO.File.Exists(assemblyPath))
                        {
                            Logs.WriteInfo(string.Format("[ServiceFactory.InitializeServiceFactory] Loaded assembly: {0}", assemblyPath));

                            l = Assembly.LoadFrom(assemblyPath);
                        }
                    }
                    catch (Exception ax)
                    {
                        Logs.WriteException(string.Format("Assembly LoadFrom problem "), ax);
                    }
                    return l;
                };

                // Only the first subfolder named xmldb is used, and only when the broker has no
                // directory yet; a missing xmldb folder stops initialization with an exception.
                if (ExternalWorkflow.xmldb.XmlDbBroker.Broker.XmlDbDirectory == null)
                {
                    DirectoryInfo[] xmlDbDir = ExternalWorkflowsDirectory.GetDirectories("xmldb", SearchOption.TopDirectoryOnly);

                    if (xmlDbDir.Length < 1)
                    {
                        throw new InvalidOperationException(string.Format("The xmldb folder is missing from the {0} folder", ExternalWorkflowsDirectory.FullName));
                    }

                    DirectoryInfo xmlDbInstance = xmlDbDir[0];
                    Logs.WriteInfo(string.Format("Setting XmlDbBroker.Broker.XmlDbDirectory to {0}", xmlDbInstance.FullName));
                    ExternalWorkflow.xmldb.XmlDbBroker.Broker.XmlDbDirectory = xmlDbInstance;
                }

                //
                // As added/removed are very specific events for ExternalWorkflow we could very well implement instance of IPluginControllerConfigurator. 
                // Keeping as is to avoid potential fallouts from unversioned Plugin Assemblies.
				//
				
                Logs.WriteInfo(string.Format("Adding monitored directory to PluginController.Controller: {0}", ExternalWorkflowsDirectory.FullName));
                // Both handlers react only to assembly plugins while the controller monitors
                // directories continuously, and log the refreshed list of available external
                // workflows.
                PluginController.Controller.AddedPlugin += (sender, e) =>
                {
                    if (e.ChangedPlugin is PluginAssembly
                        && e.Mode == PluginControllerMode.ContinuousDirectoryMonitoring)
                    {
                        ExternalWorkflow.xmldb.XmlDbBroker.Broker.LogAvailableExternalWorkflows();
                        Logs.WriteInfo(string.Format("[PluginController.AddedPlugin] Added plugin {0}", e.ChangedPlugin.ExecutablePath));
                    }
                };

                PluginController.Controller.RemovedPlugin += (sender, e) =>
                {
                    if (e.ChangedPlugin is PluginAssembly
                        && e.Mode == PluginControllerMode.ContinuousDirectoryMonitoring)
                    {
                        ExternalWorkflow.xmldb.XmlDbBroker.Broker.LogAvailableExternalWorkflows();
                        Logs.WriteInfo(string.Format("[PluginController.RemovedPlugin] Removed plugin {0}", e.ChangedPlugin.ExecutablePath));
                    }
                };


                // Two directories are monitored: the external workflows folder and the configured
                // plugins directory.
                PluginController.Controller.AddMonitoredDirectory(ExternalWorkflowsDirectory);
                
                DirectoryInfo pluginDirInfo = new DirectoryInfo(CommonSettings.plugins.PluginsDirectory);
                PluginController.Controller.AddMonitoredDirectory(pluginDirInfo);
                // Set last, so an exception earlier in this block leaves the flag false and the
                // block runs again on a later call with a null runtime.
                bPluginControllerInitializedForServiceFactory = true;
            }
        }



        /// <summary>
        /// Walks the base-type chain, so any class deriving at any depth from
        /// WorkflowRuntimeService matches; interfaces are not examined.
        /// </summary>
        private static bool IsWorkflowRuntimeService(Type aType)
        {
            if (aType == typeof(WorkflowRuntimeService))
                return true;

            if (aType.BaseType != null)
                return IsWorkflowRuntimeService(aType.BaseType);
            else
                return false;
        }

        /// <summary>
        /// Compares full type names case-insensitively across every runtime service, so a service
        /// whose type has the same name but comes from a different loaded copy of its assembly
        /// still counts as present.
        /// </summary>
        private static bool IsAddedToWorkflowRuntime(string serviceTypeFullName)
        {
            foreach (object runtimeServiceAsObject in workflowRuntime.GetAllServices(typeof(Object)))
            {
                if (runtimeServiceAsObject.GetType().FullName.Equals(serviceTypeFullName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For every plugin assembly, creates one instance of each runtime service type with a
        /// public parameterless constructor and registers it either with the external data exchange
        /// service or directly with the runtime.
        /// </summary>
        public static void AddExternalWorkflowServices()
        {

            Assembly assembly;
            Type[] types;
            bool hasExternalDataExchange;
            ConstructorInfo objectConstructor;
            object runtimeServiceAsObject;
            foreach (var pluginController in PluginController.Controller.Plugins)
            {
                try
                {
                    // Plugins that cannot be loaded as assemblies are skipped without logging.
                    assembly = Assembly.LoadFile(pluginController.ExecutablePath);
                }
                catch // Files may be dll but not an assembly or otherwise can't be loaded.
                {
                    continue;
                }

                try
                {
                    // Only a partial type load is logged and skipped; other exceptions from
                    // GetTypes propagate to the caller.
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException rflte)
                {
                    Logs.WriteException(string.Format("Cannot get types from assembly {0} at location: {1}", assembly.FullName, assembly.CodeBase), rflte);
                    continue;
                }

                foreach (var type in types)
                {
                    if (IsWorkflowRuntimeService(type))
                    {
                        // The ExternalDataExchange attribute counts when it sits on the type or on
                        // any interface the type implements.
                        hasExternalDataExchange = type.GetCustomAttributes(typeof(ExternalDataExchangeAttribute), true).Length > 0;

                        // We could possibly implement the interface rather than the attribute.
                        // If not found in the object directly then check the implemented interfaces:
                        if (!hasExternalDataExchange)
                            foreach (var interfaceType in type.GetInterfaces())
                            {

                                if (interfaceType.GetCustomAttributes(typeof(ExternalDataExchangeAttribute), true).Length > 0)
                                {
                                    hasExternalDataExchange = true;
                                    break;
                                }
                            }

                        // Actually, we don't have to look each assembly once... but if it's missing in WorkflowRuntime at least try to locate it in object's assembly:
                        objectConstructor = type.GetConstructor(new Type[0]);
                        // GetConstructor with an empty type array finds only a public
                        // parameterless constructor; types without one are skipped.
                        if (objectConstructor != null)
                        {
                            runtimeServiceAsObject = null;
                            try
                            {
                                runtimeServiceAsObject = objectConstructor.Invoke(null);
                                if (runtimeServiceAsObject != null)
                                {
                                    // A data exchange type goes to the exchange service when no
                                    // service of that type is there yet; otherwise the instance is
                                    // added to the runtime only if neither a matching type nor a
                                    // same-named service is already present.
                                    if (hasExternalDataExchange && ExternalDataExchangeService.GetService(type) == null)
                                    {
                                        Logs.WriteInfo(string.Format("Adding the {0} service to {1} as ExternalDataExchange...", type.Name, workflowRuntime.Name));
                                        ExternalDataExchangeService.AddService(runtimeServiceAsObject);
                                    }
                                    else if (workflowRuntime.GetService(type) == null && !IsAddedToWorkflowRuntime(type.FullName))
                                    {
                                        Logs.WriteInfo(string.Format("Adding the {0} service to {1}...", type.Name, workflowRuntime.Name));
                                        workflowRuntime.AddService(runtimeServiceAsObject);
                                    }

                                }
                            }
                            catch (Exception ax)
                            {
                                Logs.WriteException(string.Format("Cannot construct service {0}", type.FullName), ax);
                            }

                        }
                    }
                }
            }


        }

        /// <summary>
        /// Adds persistence, external workflow calls, spawning, email, local process execution, net
        /// use, named events and task dispatching to the given runtime.
        /// </summary>
        public static void AddCommonRuntimeServices(WorkflowRuntime runtime, Type workflowPersistenceServiceType)
        {
            Logs.WriteInfo(string.Format("{0}: adding common services ...", runtime.Name));

            // ------------------------------ Add persistence service;

            Logs.WriteInfo("\tAdding " + workflowPersistenceServiceType.Name);

            // Settings handed to the persistence service: unload idle instances, poll for due
            // instances every 5 seconds, and retry database operations.
            NameValueCollection nvc = new NameValueCollection();

            nvc.Add("ConnectionString", CommonSettings.Default.ConnectionString);
            nvc.Add("UnloadOnIdle", "true");
            nvc.Add("LoadIntervalSeconds", "5");
            nvc.Add("EnableRetries", "true"); // We must have this to prevent dropouts

            // The persistence type must have a public constructor taking a NameValueCollection and
            // must derive from WorkflowPersistenceService.
            ConstructorInfo constructor =
                workflowPersistenceServiceType.GetConstructor(new Type[] { typeof(NameValueCollection) });
            WorkflowPersistenceService workflowPersistenceService = constructor.Invoke(new object[1] { nvc })
                as WorkflowPersistenceService;
            runtime.AddService(workflowPersistenceService);

            // The instance ID is only logged for the SQL persistence service.
            SqlWorkflowPersistenceService sqlWorkflowPersistenceService = workflowPersistenceService as SqlWorkflowPersistenceService;

            if (sqlWorkflowPersistenceService != null)
            {
                Logs.WriteInfo(string.Format("\tAdded {0} with InstanceId {1}", workflowPersistenceServiceType.Name, sqlWorkflowPersistenceService.ServiceInstanceId));
            }

            Logs.WriteInfo("\tAdding CallWorkflowService to invoke the external workflows.");
            runtime.AddService(new CallExternalWorkflowService());

            Logs.WriteInfo("\tAdding SpawnWorkflowService.");
            runtime.AddService(new SpawnWorkflowService());


            Logs.WriteInfo("\tAdding EmailService : ");
            runtime.AddService(new EmailService(CommonSettings.Default.EmailProvider));
            Logs.WriteInfo("\tAdded EmailService : " + CommonSettings.Default.EmailProvider.Name);


            Logs.WriteInfo("\tAdding ILocalProcessExecutionService");
            Win32ProcessExecutionServiceProvider processExecutionServiceProvider
                = new Win32ProcessExecutionServiceProvider();
            runtime.AddService(processExecutionServiceProvider);

            Logs.WriteInfo("\tAdding IWNetUseService");
            runtime.AddService(new Win32NetUseServiceProvider());


            runtime.AddService(new NamedEventMapService());


            Logs.WriteInfo("\tAdding ITaskDispatcher");

            // Task database and resource manager share the configured connection string and the
            // default timer service; the dispatcher built from them is also given to the task
            // execution service.
            var tasks = new SqlTaskDatabase(CommonSettings.Default.ConnectionString);

            var res = new SqlResourceManager(tasks, TimerService.Default) {};

            var dispatcher = new TaskDispatcher(tasks, res);

            runtime.AddService(dispatcher);


            Logs.WriteInfo("\tAdding ITaskExecutionWorkflowService");
            var service = new TaskExecutionWorkflowService(dispatcher);

            // On completion the workflow instance is pushed back through the manual scheduler.
            service.TaskCompleted += taskExecutionWorkflowService_TaskCompleted;
            runtime.AddService(service);
        }
        /// <summary>
        /// Runs the scheduler on a thread pool thread so the event raiser is not blocked, and logs
        /// any exception instead of letting it escape.
        /// </summary>
        static void taskExecutionWorkflowService_TaskCompleted(object sender, WorkflowTaskCompletedEventArgs e)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    ServiceFactory.RunWorkflowScheduler(e.WorkflowRuntime, e.InstanceId);
                }
                catch (Exception ex)
                {
                    Logs.WriteException("TaskExecutionWorkflowService_TaskCompleted: Ignoring exception: ",
                        ex);
                }
            });
        }

        public static TaskDispatcherServiceHost TaskDispatcherServiceHost { get; set; }


        /// <summary>
        /// A manual scheduler only advances an instance when RunWorkflow is called; with any other
        /// scheduler this method does nothing.
        /// </summary>
        public static void RunWorkflowScheduler(WorkflowRuntime runtime, Guid instanceID)
        {
            ManualWorkflowSchedulerService service;

            service = runtime.GetService<ManualWorkflowSchedulerService>();

            if (service != null)
            {
                service.RunWorkflow(instanceID);
            }
        }

        /// <summary>
        /// Assigning null lets InitializeServiceFactory build a new runtime, though the plugin
        /// wiring is not repeated.
        /// </summary>
        public static WorkflowRuntime Runtime
        {
            get
            {
                return ServiceFactory.workflowRuntime;
            }
            set
            {
                ServiceFactory.workflowRuntime = value;
            }
        }
        

        /// <summary>
        /// Adds the object to the exchange service held in the field that the property below
        /// creates on first read.
        /// </summary>
        public static void AddExternalDataExchangeService(object ExternalDataExchangeService)
        {
            externalDataExchangeService.AddService(ExternalDataExchangeService);
        }

        /// <summary>
        /// Created on first read and reused afterwards.
        /// </summary>
        public static ExternalDataExchangeService ExternalDataExchangeService
        {
            get
            {
                if (externalDataExchangeService == null)
                {
                    externalDataExchangeService =
                        new ExternalDataExchangeService();
                }

                return externalDataExchangeService;
            }
        }


        //----------------LOADED WORKFLOW LIST
        private static List<VMPSWorkflowType> _workflows;
        /// <summary>
        /// Get and set the list of workflow types that are loaded from a given workflow path, but won't necessarily be
        /// loaded at the given time. There's good reason to preload this configuration up front.
        /// </summary>
        public static List<VMPSWorkflowType> LoadedWorkflows
        {
            // Built once from Path on first read; changing Path afterwards does not refresh the
            // list.
            get
            {
                if (_workflows == null)
                    _workflows = new WellaNor.VMPS.Workflow.Reflection.VMPSLoadedWorkflows(path).GetWorkflows();

                return _workflows;
            }
        }
    }

    /// <summary>
    /// Typed lookup of a service on the shared runtime; Runtime must be set, and the result is cast
    /// to T.
    /// </summary>
    public static class ServiceFactory<T>
    {
        public static T Service
        {
            get
            {
                return (T)ServiceFactory.Runtime.GetService(typeof(T));
            }
        }
    }
}
