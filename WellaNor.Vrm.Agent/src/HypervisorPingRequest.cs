/*
 * Abstract request holding a host name and hypervisor data of a caller-chosen type, both fixed by
 * the protected constructor, with the work left to each subclass's Execute.
 */
namespace WellaNor.Vrm.Agent
{
    public abstract class HypervisorPingRequest<THypervisorData>
    {
        private readonly string _hostname;
        private readonly THypervisorData _hypervisorData;

        public abstract void Execute();

        public string Hostname
        {
            get { return _hostname; }
        }

        public THypervisorData HypervisorData
        {
            get { return _hypervisorData; }
        }

        protected HypervisorPingRequest(string hostname, THypervisorData hypervisorData)
        {
            _hostname = hostname;
            _hypervisorData = hypervisorData;
        }
    }
}
