/*
 * Query request data carrying a storage pool name as well as the management endpoint; the name is
 * fixed at construction and exposed read-only.
 */
namespace WellaNor.Vrm.Agent
{
    public class HypervisorGetStoragePoolIdentityRequestData : HypervisorQueryRequestData
    {
        private readonly string _storagePoolName;

        public string StoragePoolName
        {
            get { return _storagePoolName; }
        }

        public HypervisorGetStoragePoolIdentityRequestData(ManagementEndpoint managementEndpoint, string storagePoolName)
            : base(managementEndpoint)
        {
            _storagePoolName = storagePoolName;
        }
    }
}
