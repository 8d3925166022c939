/*
 * Processes a collected cluster as a host record, reusing the host flow but replacing the property
 * step so only the TPM flag is read and IsCluster is always set to true.
 */
using System;
using WellaNor.VMPS.Model;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedClusterProcessor : CollectedHostProcessor
    {
        public CollectedClusterProcessor(DataCollection collection, CollectedObject obj, Guid agentID):
            base(collection, obj, agentID)
        {
        }

        protected override void SetHostProperties(HostFull host)
        {
            host.IsTpmEnabled = collectedObject.NullableBoolValue("IsTpmEnabled");
            host.IsCluster = true;
        }
    }
}
