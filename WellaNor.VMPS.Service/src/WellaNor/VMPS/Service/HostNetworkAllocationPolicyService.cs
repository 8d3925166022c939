/*
 * Picks one host network interface from a list by a named allocation policy, and round robin is
 * the only policy supported. The service is itself the comparer, ordering interfaces by ID. The
 * policy provider is reset, sorts a copy of the list, and then chooses with the caller's
 * getNextIndex delegate, so the caller's list keeps its order.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using WellaNor.ManagementModel.Common.AllocationPolicyService;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Service
{
    public class HostNetworkAllocationPolicyService : WorkflowRuntimeService, IComparer<HostNic>
    {
        public HostNic AllocateHostNetwork(StorageAllocationPolicy policy, List<HostNic> hostNetworks, AllocationPolicyNextIndex getNextIndex)
        {
            IIndexedListAllocationPolicy<HostNic> indexedListPolicyProvider = GetPolicyProvider(policy);
            indexedListPolicyProvider.Reset();

            //Copy the list since we don't want to update the original list.
            var hostNetworksCopy = new List<HostNic>(hostNetworks);
            indexedListPolicyProvider.Sort(hostNetworksCopy);

            return indexedListPolicyProvider.GetNext(hostNetworksCopy, getNextIndex);
        }

        private IIndexedListAllocationPolicy<HostNic> GetPolicyProvider(StorageAllocationPolicy policy)
        {
            switch (policy)
            {
                case StorageAllocationPolicy.RoundRobin:
                    return new RoundRobinAllocationPolicy<HostNic>(this);
                default:
                    // Any other policy value throws, and the message names both the enum name and
                    // its numeric value.
                    throw new ArgumentException(string.Format("Unsupported Host Storage Allocation Policy {0} {1}", policy.ToString(), (int)policy));
            }
        }

        #region IComparer<HostNic> Members

        /// <summary>
        /// Orders by ID ascending; both arguments are dereferenced, so the lists are expected to
        /// hold no null entries.
        /// </summary>
        public int Compare(HostNic x, HostNic y)
        {
            return x.ID.CompareTo(y.ID);
        }

        #endregion
    }
}
