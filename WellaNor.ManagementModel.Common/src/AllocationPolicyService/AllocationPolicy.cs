using System.Collections.Generic;

namespace WellaNor.ManagementModel.Common.AllocationPolicyService
{
    /// <summary>
    /// How a reservation spreads machines over its storage or networks (HostReservation.StorageAllocationPolicyID;
    /// 0 and 2 are the manager's Default and Even, which these services do not offer).
    /// </summary>
    public enum AllocationPolicy : byte
    {
        RoundRobin = 1,
        Sequential = 3,
        Weighted = 4,
        NewStrategy = 5,
        RandomReverseRoundRobin = 6
    }

    /// <summary>
    /// Gives the rotation position of a round-robin policy; the database hands out the next one on each call.
    /// </summary>
    public delegate int AllocationPolicyNextIndex();

    /// <summary>
    /// The priority of an item; lower values are tried first.
    /// </summary>
    public interface IAllocationPolicyPriorityGetter<T>
    {
        int GetPriority(T item);
    }

    /// <summary>
    /// The weight of an item in a weighted rotation.
    /// </summary>
    public interface IAllocationPolicyWeightGetter<T>
    {
        int GetWeight(T item);
    }

    /// <summary>
    /// Hands out the items of a list in the order of a policy: Sort once, then GetNext up to IterationSize times.
    /// Reset starts a new allocation.
    /// </summary>
    public interface IIndexedListAllocationPolicy<T>
    {
        void Reset();

        void Sort(List<T> items);

        int IterationSize(List<T> items);

        T GetNext(List<T> items, AllocationPolicyNextIndex getNextIndex);
    }
}
