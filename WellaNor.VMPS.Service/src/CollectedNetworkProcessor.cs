/*
 * Accepts a collected network object for inventory processing but does nothing with it; networks
 * are recorded as host NICs by the host processor.
 */
using System;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedNetworkProcessor : CollectedObjectProcessor
    {
        public CollectedNetworkProcessor (DataCollection collection, CollectedObject obj, Guid agentID)
            : base(collection, obj, agentID)
        {
        }

        public override void ProcessInventory()
        {
        }
    }
}
