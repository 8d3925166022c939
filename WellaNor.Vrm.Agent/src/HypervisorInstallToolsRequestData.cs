/*
 * Action request data for a machine of any type plus the identity of an ISO image, both set at
 * construction and read-only afterward.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorInstallToolsRequestData<TMachine> : ActionRequestData<TMachine>
    {
        private readonly string _isoImageIdentity;

        public string IsoImageIdentity
        {
            get { return _isoImageIdentity; }
        }

        public HypervisorInstallToolsRequestData(TMachine machine, string isoImageIdentity)
            : base(machine)
        {
            _isoImageIdentity = isoImageIdentity;
        }
    }
}
