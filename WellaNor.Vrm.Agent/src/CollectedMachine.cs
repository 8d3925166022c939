
/*
 * Holds one collected virtual machine with the host or cluster, resource pool, networks and
 * data-store-backed disks it was found on. XlateObjectsHelper reads these fields to build the
 * machine's reported object.
 */
namespace WellaNor.Vrm.Agent
{
    public class CollectedMachine : Machine<Disk, NetworkInterfaceCard>
    {
        public ResourcePool ResourcePool;
        public CollectedMachine() { }

        public CollectedMachine(string name, string description, uint cpu, ulong memory)
            : base(name, description, cpu, memory)
        {

        }

        private readonly ManagementObjectCollection<Network> _networks = new ManagementObjectCollection<Network>();
        public ManagementObjectCollection<Network> Networks
        {
            get { return _networks; }
        }

        /// <summary>
        /// This Disks hides the inherited Machine.Disks. Code holding a CollectedMachine gets these
        /// DataStoreDisk items, and code typed as the base Machine gets the base collection
        /// instead.
        /// </summary>
        private readonly ManagementObjectCollection<DataStoreDisk> _disks = new ManagementObjectCollection<DataStoreDisk>();
        public ManagementObjectCollection<DataStoreDisk> Disks
        {
            get { return _disks; }
        }

        public CollectedHost Host { get; set; }

        public bool IsVRMManaged { get; set; }
        public CollectedCluster Cluster { get; set; }

        public string GuestFamily { get; set; }
        public string GuestFullName { get; set; }
        public bool IsTemplate { get; set; }

        public string DnsName { get; set; }
    }
}
