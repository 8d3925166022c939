/*
 * Gathers per-machine performance metrics from a hypervisor for one management endpoint,
 * translates each into a message object and keeps them in a serializable data collection.
 * Collection happens inside the constructor, so a new instance already holds its data and
 * GetDataCollectionSerialized can be called right away.
 */
using System.Collections.Generic;
using WellaNor.Common;
using WellaNor.Common.Utils;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Utils;

namespace WellaNor.Vrm.Agent
{
    public class CollectPerformanceSerializer<TMachine, TDisk, TNetworkInterfaceCard>
        where TMachine : Machine<TDisk, TNetworkInterfaceCard>, new()
        where TDisk : Disk, new()
        where TNetworkInterfaceCard : NetworkInterfaceCard, new()
    {
        /// <summary>
        /// Filled by Collect and read by the serializer method; created with the instance, so it is
        /// never null.
        /// </summary>
        readonly WellaNor.Generic.Messaging.Model.DataCollection _dataCollection = new WellaNor.Generic.Messaging.Model.DataCollection();
        private readonly IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> _hypervisor;
        private readonly ManagementEndpoint _managementEndpoint;

        public WellaNor.Generic.Messaging.Model.DataCollection DataCollection
        {
            get { return _dataCollection; }
        }

        private List<string> counters = new List<string>() {"cpu.usage.average", "mem.usage.average", "net.usage.average", "disk.usage.average"};

        public CollectPerformanceSerializer(ManagementEndpoint managementEndpoint, IHypervisor<TMachine, TDisk, TNetworkInterfaceCard> hypervisor)
        {
            _managementEndpoint = managementEndpoint;
            _hypervisor = hypervisor;

            Collect();
        }
        protected virtual void Collect()
        {
            // Makes one hypervisor call per Collect; each returned snapshot becomes one object in
            // the collection, in the order returned.
            var machinesPerfMetrics = _hypervisor.GetBasicMachinePerfMetrics(_managementEndpoint);

            foreach (var bmpd in machinesPerfMetrics)
            {
                DataCollection.AddObject(XlateObjectsHelper.XlatePerfMetrics(bmpd));
            }
        }

        public string GetDataCollectionSerialized()
        {
            return DataCollection.Serialize();
        }
         

        

    }
}
