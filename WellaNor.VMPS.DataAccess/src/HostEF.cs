using System;
using WellaNor.ManagementModel;
using System.Linq;
using WellaNor.Repository;
using WellaNor.VMPS.DataAccess;



namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// HostEF wraps access to the Host entity.
    /// </summary>
    public class HostEF
    {
        /// <summary>
        /// Get HostID guid for a corresponding host unique id
        /// </summary>
        /// <param name="hostUniqueId">Host Unique Id to find</param>
        /// <returns>Host guid or empty guid if not found</returns>
        public static Guid GetHostByHostUniqueID(string hostUniqueId)
        {
            // Each call creates a new model context and does not dispose it.
            ManagementModelEntities model = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
            // FirstOrDefault returns the first match if several hosts share this unique ID.
            Host host = model.Hosts.Where(h => h.HostUniqueID == hostUniqueId).FirstOrDefault();
            if (host == null)
            {
                return Guid.Empty;
            }

            return host.HostID;
        }
    }
}
