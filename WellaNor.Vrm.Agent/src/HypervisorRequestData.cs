/*
 * Request payloads for hypervisor actions. Clone, create, delete and eject-CD each wrap the target
 * machine through ActionRequestData, clone also carries a template, and the query request carries
 * only a management endpoint.
 */
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent
{
    public class HypervisorCloneRequestData<TMachine> : ActionRequestData<TMachine>
    {
        /// <summary>
        /// Set only by the constructor and exposed without a setter, so the template stays fixed
        /// for the request's lifetime.
        /// </summary>
        private TMachine _template;
        public TMachine Template
        {
            get { return _template; }
        }

        public HypervisorCloneRequestData(TMachine machine, TMachine template)
            : base(machine)
        {
            _template = template;
        }
    }

    public class HypervisorCreateRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorCreateRequestData(TMachine machine)
            : base(machine)
        {
        }
    }

    public class HypervisorData
    {
    }

    public class HypervisorDeleteRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorDeleteRequestData(TMachine machine)
            : base(machine)
        {
        }
    }

    public class HypervisorEjectCDRequestData<TMachine> : ActionRequestData<TMachine>
    {
        public HypervisorEjectCDRequestData(TMachine machine)
            : base(machine)
        {
        }
    }

    public class HypervisorQueryRequestData
    {
        /// <summary>
        /// Unlike the other requests, this one holds no machine; its only data is the endpoint
        /// fixed at construction.
        /// </summary>
        private readonly ManagementEndpoint _managementEndpoint;
        public ManagementEndpoint ManagementEndpoint
        {
            get { return _managementEndpoint; }
        }

        public HypervisorQueryRequestData(ManagementEndpoint managementEndpoint)
        {
            _managementEndpoint = managementEndpoint;
        }
    }
}
