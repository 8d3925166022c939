/*
 * Accepts a collected resource pool for inventory processing and does nothing with it; pools are
 * recorded through the host processor's child handling.
 */
using System;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    public class CollectedResourcePoolProcessor : CollectedObjectProcessor
    {
        public CollectedResourcePoolProcessor(DataCollection collection, CollectedObject obj, Guid agentID)
            : base(collection, obj, agentID)
        {
        }

        public override void ProcessInventory()
        {
        }
    }
}
