using System;
using System.Collections.Generic;
using WellaNor.ManagementModel.Common.AllocationPolicyService;

namespace WellaNor.ManagementModel.Services
{
    /// <summary>
    /// Manager class for host reservation <see cref="AllocateNetworkReservationService"/>. Applies the appropriate policy for a collection of host networks.
    /// </summary>
    public class AllocateNetworkReservationService : IComparer<HostNic>
    {
        private List<HostNic> availableNetworks;
        private IIndexedListAllocationPolicy<HostNic> policyProvider;
        private AllocationPolicyNextIndex policyGetNextIndex;

        /// <summary>
        /// Initializes a new instance of the AllocateNetworkReservationService class managed by the specified policy
        /// </summary>
        /// <param name="policy">The networks allocation policy to be applied</param>
        /// <param name="getNextIndex">Returns the next network index for a round-robin allocation. Parameter is a policy key.</param>
        public AllocateNetworkReservationService(AllocationPolicy policy, AllocationPolicyNextIndex getNextIndex)
        {
            // The delegate supplies the starting index for round-robin, so the rotation can
            // continue across calls and service instances.
            policyGetNextIndex = getNextIndex;

            // generate policy provider
            policyProvider = GetPolicyProvider(policy);
        }

        /// <summary>
        /// Allocates the specified host networks to a host reservation
        /// </summary>
        /// <param name="hostNetworks">The list of networks available for allocation to a host reservation</param>
        public HostNic AllocateHostNetworkByPolicy(List<HostNic> hostNetworks)
        {            
            // Reset runs before each allocation, so state from an earlier call does not carry
            // over.
            policyProvider.Reset();

            // Sorts a copy, so the caller's list keeps its order. With a stable order, the
            // round-robin index points to the same NIC on every call.
            availableNetworks = new List<HostNic>(hostNetworks);           
            policyProvider.Sort(availableNetworks);           
            HostNic nic = policyProvider.GetNext(availableNetworks, policyGetNextIndex);
           
            return nic;
        }

        /// <summary>
        /// Orders NICs by HostNicID. The round-robin policy gets this class as its comparer.
        /// </summary>
        public int Compare(HostNic x, HostNic y)
        {
            return x.HostNicID.CompareTo(y.HostNicID);
        }

        private IIndexedListAllocationPolicy<HostNic> GetPolicyProvider(AllocationPolicy policy)
        {
            switch (policy)
            {
                case AllocationPolicy.RoundRobin:
                    return new RoundRobinAllocationPolicy<HostNic>(this);

                default:
                    // Round-robin is the only supported policy. Any other value fails at
                    // construction, and the message shows both the name and the number of the
                    // policy.
                    throw new ArgumentException(String.Format(System.Globalization.CultureInfo.InvariantCulture, Messages.UnsupportedHostStorageAllocationPolicy, policy.ToString(), (int) policy));
            }           
        }
    }
}
