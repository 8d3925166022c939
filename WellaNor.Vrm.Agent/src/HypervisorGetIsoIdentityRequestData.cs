/*
 * Query request data naming an ISO image and the storage pool that holds it, alongside the
 * management endpoint passed to the base. Both names are set once in the constructor and are
 * read-only afterward.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetIsoIdentityRequestData : HypervisorQueryRequestData
    {
        private readonly string _isoStoragePoolName;
        private readonly string _isoImageName;

        public string IsoStoragePoolName
        {
            get { return _isoStoragePoolName; }
        }

        public string IsoImageName
        {
            get { return _isoImageName; }
        }

        public HypervisorGetIsoIdentityRequestData(ManagementEndpoint managementEndpoint, string isoStoragePoolName, string isoImageName)
            : base(managementEndpoint)
        {
            _isoStoragePoolName = isoStoragePoolName;
            _isoImageName = isoImageName;
        }
    }
}
