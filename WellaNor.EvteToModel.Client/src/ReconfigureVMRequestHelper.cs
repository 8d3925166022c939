using System.Linq;

namespace WellaNor.EvteToModel
{
    /// <summary>
    /// Ends the reconfigure request that a machine's reconfigure workflow carried out.
    /// </summary>
    public static class ReconfigureVMRequestHelper
    {
        /// <summary>
        /// A request carried out with success is done: it is deleted with its disks, network adapters and their
        /// properties. A failed one is kept, so that the reconfigure can run again.
        /// </summary>
        public static void CommitReconfigureOperation(EvteToModelEntities context, int requestId, bool result)
        {
            if (!result)
            {
                return;
            }

            ReconfigureRequest request = context.ReconfigureRequests
                .Expand("ReconfigureRequestStorages/ReconfigureRequestStorageProperties")
                .Expand("ReconfigureRequestNetworks/ReconfigureRequestNetworkProperties")
                .Where(r => r.Id == requestId)
                .FirstOrDefault();
            if (request == null)
            {
                return;
            }

            foreach (ReconfigureRequestStorage storage in request.ReconfigureRequestStorages)
            {
                storage.ReconfigureRequestStorageProperties.ToList().ForEach(context.DeleteObject);
                context.DeleteObject(storage);
            }

            foreach (ReconfigureRequestNetwork network in request.ReconfigureRequestNetworks)
            {
                network.ReconfigureRequestNetworkProperties.ToList().ForEach(context.DeleteObject);
                context.DeleteObject(network);
            }

            context.DeleteObject(request);
            context.SaveChanges();
        }
    }
}
