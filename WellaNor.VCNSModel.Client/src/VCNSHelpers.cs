using System;
using WellaNor.ManagementModel;

namespace WellaNor.VCNSModel
{
    public static class VCNSHelpers
    {
        /// <summary>
        /// Parse/Trim to get Datacenter name out of the HostUniqueID.
        /// </summary>
        /// <param name="host"></param>
        /// <returns>Datacenter name as string.</returns>
        public static string ParseDatacenter(Host host)
        {
            // Returns the second '/'-separated segment, so "x/dc/y" yields "dc". A value with no
            // '/' leaves only h[0], and h[1] then throws IndexOutOfRangeException.
            string[] h = host.HostUniqueID.Split('/');
            return h[1];
        }
    }
}
