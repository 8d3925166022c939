namespace WellaNor.VMPS.ManagerService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceProcess;
    using WellaNor.Common.Tasks;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS.Service;

    /// <summary>
    /// The manager service: the workflow runtime with its services (ManagerServiceFactory) and the WCF hosts of the
    /// Provision and ProxyAgent services and of the task dispatcher, at the addresses of the config file.
    /// </summary>
    internal sealed class ManagerService : ServiceBase
    {
        public const string Name = "VMManager";

        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public ManagerService()
        {
            this.ServiceName = Name;
        }

        protected override void OnStart(string[] args)
        {
            this.Start();
        }

        protected override void OnStop()
        {
            this.Stop();
        }

        /// <summary>
        /// A database the manager can't reach fails the registration of its workflows: that is logged, and the
        /// runtime, whose services report the database on each of their rounds, and the hosts go on.
        /// </summary>
        public void Start()
        {
            CommonRuntimeInitialization.InitializeApplicationDomain();
            this.Open(new ServiceHost(typeof(ProvisionService)));
            ServiceHost proxyAgentHost = this.Open(new ServiceHost(typeof(ProxyAgentService)));
            string proxyAgentServiceUri = proxyAgentHost.Description.Endpoints[0].Address.Uri.ToString();

            try
            {
                ManagerServiceFactory.InitializeServiceFactory(proxyAgentServiceUri);
            }
            catch (Exception ex)
            {
                Logs.WriteException("The manager could not register its workflows", ex);
            }

            // The agents find the task dispatcher at the ProxyAgent address + "/Tasks".
            ServiceFactory.TaskDispatcherServiceHost = new TaskDispatcherServiceHost(ServiceFactory.Runtime.GetService<TaskDispatcher>(), new Uri(proxyAgentServiceUri.TrimEnd('/') + "/Tasks"));
            this.Open(ServiceFactory.TaskDispatcherServiceHost);
            ServiceFactory.Runtime.StartRuntime();
            Logs.WriteInfo(string.Format("{0} started, workflow runtime {1}", Name, ServiceFactory.Runtime.Name));
        }

        public void Stop()
        {
            if (ServiceFactory.Runtime != null)
            {
                ServiceFactory.Runtime.StopRuntime();
            }

            foreach (ServiceHost host in this.hosts)
            {
                host.Close();
            }

            this.hosts.Clear();
            Logs.WriteInfo(string.Format("{0} stopped", Name));
        }

        private ServiceHost Open(ServiceHost host)
        {
            host.Open();
            this.hosts.Add(host);
            foreach (var endpoint in host.Description.Endpoints)
            {
                Logs.WriteInfo(string.Format("{0} listening at {1}", host.Description.ServiceType.Name, endpoint.Address));
            }

            return host;
        }
    }
}
