using System;
using System.Collections.Concurrent;

namespace WellaNor.AmazonWSModel.Interface
{
    /// <summary>
    /// The owner of each Amazon machine as its "DCAC Owner" tag last named it, by instance id, for this process.
    /// </summary>
    public static class VirtualMachineUserProxy
    {
        private static readonly ConcurrentDictionary<string, Tuple<Guid?, string>> owners = new ConcurrentDictionary<string, Tuple<Guid?, string>>();

        public static void RemoveOldOwnerVM(string amazonInstanceId)
        {
            Tuple<Guid?, string> owner;
            if (amazonInstanceId != null)
            {
                owners.TryRemove(amazonInstanceId, out owner);
            }
        }

        public static void AddNewOwnerVM(string amazonInstanceId, Guid? dataSourceId, string userName)
        {
            if (amazonInstanceId != null)
            {
                owners[amazonInstanceId] = Tuple.Create(dataSourceId, userName);
            }
        }
    }
}
