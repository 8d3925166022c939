// Stand-in for System.Workflow.Runtime (WF3): the workflow runtime with its services, instance table and
// events, the work batch, and the runtime's configuration section.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Transactions;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Configuration;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime.Tracking;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: InternalsVisibleTo("System.Workflow.Activities")]

namespace System.Workflow.Runtime
{
    public enum WorkflowStatus { Running, Completed, Suspended, Terminated, Created }

    public interface IPendingWork
    {
        void Commit(Transaction transaction, ICollection items);
        void Complete(bool succeeded, ICollection items);
    }

    public interface IWorkBatch
    {
        void Add(IPendingWork work, object workItem);
    }

    public static class WorkflowEnvironment
    {
        static WorkflowInstance Current
        {
            get
            {
                if (WorkflowInstance.current == null) throw new InvalidOperationException("No workflow instance runs on this thread.");
                return WorkflowInstance.current;
            }
        }

        public static IWorkBatch WorkBatch { get { return Current.batch; } }
        public static Guid WorkflowInstanceId { get { return Current.InstanceId; } }
    }

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance) { WorkflowInstance = instance; }
        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance, Dictionary<string, object> outputs, Activity definition) : base(instance)
        {
            OutputParameters = outputs;
            WorkflowDefinition = definition;
        }
        public Dictionary<string, object> OutputParameters { get; private set; }
        public Activity WorkflowDefinition { get; private set; }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    public sealed class WorkflowRuntimeEventArgs : EventArgs
    {
        internal WorkflowRuntimeEventArgs(bool isStarted) { IsStarted = isStarted; }
        public bool IsStarted { get; private set; }
    }

    public class WorkflowRuntime : IServiceProvider, IDisposable
    {
        readonly List<object> services = new List<object>();
        readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public WorkflowRuntime() { }

        public WorkflowRuntime(string configSectionName) : this(Section(configSectionName)) { }

        // Services named in the section are built with (runtime, parameters), (parameters), (runtime) or no
        // arguments, whichever constructor the type has first.
        public WorkflowRuntime(WorkflowRuntimeSection settings)
        {
            Name = settings.Name;
            foreach (WorkflowRuntimeServiceElement element in settings.Services)
            {
                Type type = Type.GetType(element.Type, true);
                object[][] tries = { new object[] { this, element.Parameters }, new object[] { element.Parameters }, new object[] { this }, new object[0] };
                object[] args = tries.First(a => type.GetConstructor(a.Select(x => x.GetType()).ToArray()) != null);
                AddService(Activator.CreateInstance(type, args));
            }
        }

        static WorkflowRuntimeSection Section(string name)
        {
            WorkflowRuntimeSection section = ConfigurationManager.GetSection(name) as WorkflowRuntimeSection;
            if (section == null) throw new ArgumentException(string.Format("The configuration section '{0}' was not found.", name), "configSectionName");
            return section;
        }

        public string Name { get; set; }
        public bool IsStarted { get; private set; }

        public event EventHandler<WorkflowEventArgs> WorkflowCreated;
        public event EventHandler<WorkflowEventArgs> WorkflowStarted;
        public event EventHandler<WorkflowEventArgs> WorkflowIdled;
        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;
        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;
        public event EventHandler<WorkflowRuntimeEventArgs> Started;
        public event EventHandler<WorkflowRuntimeEventArgs> Stopped;

        internal void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null) handler(this, e);
        }
        internal void OnCreated(WorkflowInstance i) { Raise(WorkflowCreated, new WorkflowEventArgs(i)); }
        internal void OnStarted(WorkflowInstance i) { Raise(WorkflowStarted, new WorkflowEventArgs(i)); }
        internal void OnIdled(WorkflowInstance i) { Raise(WorkflowIdled, new WorkflowEventArgs(i)); }
        internal void OnCompleted(WorkflowCompletedEventArgs e) { Raise(WorkflowCompleted, e); }
        internal void OnTerminated(WorkflowTerminatedEventArgs e) { Raise(WorkflowTerminated, e); }

        public void AddService(object service)
        {
            if (service == null) throw new ArgumentNullException("service");
            lock (services)
            {
                if (services.Contains(service)) throw new InvalidOperationException(string.Format("The service {0} was already added.", service.GetType().FullName));
                if (service is WorkflowSchedulerService && services.OfType<WorkflowSchedulerService>().Any())
                    throw new InvalidOperationException("A workflow scheduler service was already added.");
                services.Add(service);
            }
            WorkflowRuntimeService runtimeService = service as WorkflowRuntimeService;
            if (runtimeService != null)
            {
                runtimeService.SetRuntime(this);
                if (IsStarted) runtimeService.Start();
            }
        }

        /// <summary>
        /// Removing a service that was never added does nothing in this stub, where WF3 throws
        /// InvalidOperationException.
        /// </summary>
        public void RemoveService(object service)
        {
            lock (services) services.Remove(service);
        }

        public object GetService(Type serviceType)
        {
            ReadOnlyCollection<object> found = GetAllServices(serviceType);
            if (found.Count > 1) throw new InvalidOperationException(string.Format("More than one runtime service exists of type {0}.", serviceType.FullName));
            return found.FirstOrDefault();
        }

        public T GetService<T>() { return (T)GetService(typeof(T)); }

        public ReadOnlyCollection<object> GetAllServices(Type serviceType)
        {
            lock (services) return services.Where(serviceType.IsInstanceOfType).ToList().AsReadOnly();
        }

        public ReadOnlyCollection<T> GetAllServices<T>()
        {
            lock (services) return services.OfType<T>().ToList().AsReadOnly();
        }

        internal WorkflowSchedulerService Scheduler { get { return GetService<WorkflowSchedulerService>(); } }

        public void StartRuntime()
        {
            if (IsStarted) return;
            if (Scheduler == null) AddService(new DefaultWorkflowSchedulerService());
            foreach (WorkflowRuntimeService service in GetAllServices<WorkflowRuntimeService>()) service.Start();
            IsStarted = true;
            Raise(Started, new WorkflowRuntimeEventArgs(true));
        }

        // Loaded instances are dropped, not persisted: there is no state store to unload them into.
        public void StopRuntime()
        {
            if (!IsStarted) return;
            foreach (WorkflowInstance instance in GetLoadedWorkflows()) instance.Drop();
            foreach (WorkflowRuntimeService service in GetAllServices<WorkflowRuntimeService>()) service.Stop();
            IsStarted = false;
            Raise(Stopped, new WorkflowRuntimeEventArgs(false));
        }

        /// <summary>
        /// The runtime stays usable after Dispose in this stub. WF3 marks it disposed, and later
        /// calls throw ObjectDisposedException.
        /// </summary>
        public void Dispose() { StopRuntime(); }

        public WorkflowInstance CreateWorkflow(Type workflowType) { return CreateWorkflow(workflowType, null, Guid.NewGuid()); }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            return CreateWorkflow(workflowType, namedArgumentValues, Guid.NewGuid());
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId)
        {
            if (workflowType == null) throw new ArgumentNullException("workflowType");
            if (!typeof(Activity).IsAssignableFrom(workflowType)) throw new ArgumentException(string.Format("{0} is not an activity type.", workflowType.FullName), "workflowType");
            StartRuntime();
            lock (instances)
                if (instances.ContainsKey(instanceId)) throw new InvalidOperationException(string.Format("A workflow with id {0} is already loaded.", instanceId));
            Activity root;
            try { root = (Activity)Activator.CreateInstance(workflowType); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            WorkflowInstance instance = new WorkflowInstance(this, root, instanceId);
            if (namedArgumentValues != null)
                foreach (KeyValuePair<string, object> argument in namedArgumentValues)
                {
                    PropertyInfo property = null;
                    for (Type t = workflowType; property == null && t != null; t = t.BaseType)
                        property = t.GetProperty(argument.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (property == null || !property.CanWrite)
                        throw new ArgumentException(string.Format("The workflow '{0}' has no public writable property named '{1}'.", workflowType.Name, argument.Key));
                    property.SetValue(root, argument.Value, null);
                }
            instance.Load();
            lock (instances) instances.Add(instanceId, instance);
            OnCreated(instance);
            instance.Track(TrackingWorkflowEvent.Created);
            return instance;
        }

        // An instance that is not in memory would have to come from the persistence service.
        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            lock (instances)
            {
                WorkflowInstance instance;
                if (instances.TryGetValue(instanceId, out instance)) return instance;
            }
            WorkflowPersistenceService persistence = GetService<WorkflowPersistenceService>();
            // Any state this load returns is dropped, and the call throws anyway. WF3 builds the
            // instance from that state and returns it.
            if (persistence != null) persistence.LoadWorkflowInstanceState(instanceId);
            throw new InvalidOperationException(string.Format("Workflow with id \"{0}\" not found in state persistence store.", instanceId));
        }

        public ReadOnlyCollection<WorkflowInstance> GetLoadedWorkflows()
        {
            lock (instances) return instances.Values.ToList().AsReadOnly();
        }

        internal void Remove(WorkflowInstance instance)
        {
            lock (instances) instances.Remove(instance.InstanceId);
        }
    }
}

namespace System.Workflow.Runtime.Configuration
{
    // <section type="System.Workflow.Runtime.Configuration.WorkflowRuntimeSection, System.Workflow.Runtime"/>
    // holding <X Name="..."><Services><add type="..." anyParameter="..."/></Services></X>.
    public class WorkflowRuntimeSection : ConfigurationSection
    {
        [ConfigurationProperty("Name", DefaultValue = "")]
        public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }

        [ConfigurationProperty("Services")]
        public WorkflowRuntimeServiceElementCollection Services { get { return (WorkflowRuntimeServiceElementCollection)this["Services"]; } }
    }

    public class WorkflowRuntimeServiceElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new WorkflowRuntimeServiceElement(); }
        protected override object GetElementKey(ConfigurationElement element) { return ((WorkflowRuntimeServiceElement)element).Type; }
    }

    public class WorkflowRuntimeServiceElement : ConfigurationElement
    {
        readonly NameValueCollection parameters = new NameValueCollection();

        [ConfigurationProperty("type", IsKey = true, IsRequired = true)]
        public string Type { get { return (string)this["type"]; } set { this["type"] = value; } }

        public NameValueCollection Parameters { get { return parameters; } }

        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            parameters.Add(name, value);
            return true;
        }
    }
}
