using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.ManagementModel.Common.AllocationPolicyService
{
    /// <summary>
    /// Tries the items in order of priority, then of the comparer, always from the first.
    /// </summary>
    public class SequentialAllocationPolicy<T> : IIndexedListAllocationPolicy<T>
    {
        private readonly IComparer<T> comparer;
        private readonly IAllocationPolicyPriorityGetter<T> priorityGetter;
        private int position;

        public SequentialAllocationPolicy(IComparer<T> comparer, IAllocationPolicyPriorityGetter<T> priorityGetter)
        {
            this.comparer = comparer;
            this.priorityGetter = priorityGetter;
        }

        public void Reset()
        {
            this.position = 0;
        }

        public void Sort(List<T> items)
        {
            SortByPriority(items, this.comparer, this.priorityGetter);
        }

        /// <summary>
        /// Orders the items by priority, then by the comparer.
        /// </summary>
        internal static void SortByPriority(List<T> items, IComparer<T> comparer, IAllocationPolicyPriorityGetter<T> priorityGetter)
        {
            items.Sort((x, y) =>
            {
                int byPriority = priorityGetter.GetPriority(x).CompareTo(priorityGetter.GetPriority(y));
                return byPriority != 0 ? byPriority : comparer.Compare(x, y);
            });
        }

        public int IterationSize(List<T> items)
        {
            return items.Count;
        }

        public T GetNext(List<T> items, AllocationPolicyNextIndex getNextIndex)
        {
            return items.Count == 0 ? default(T) : items[this.position++ % items.Count];
        }
    }

    /// <summary>
    /// Rotates over the items in the comparer's order, starting where getNextIndex says.
    /// </summary>
    public class RoundRobinAllocationPolicy<T> : IIndexedListAllocationPolicy<T>
    {
        private readonly IComparer<T> comparer;
        private int? position;

        public RoundRobinAllocationPolicy(IComparer<T> comparer)
        {
            this.comparer = comparer;
        }

        public void Reset()
        {
            this.position = null;
        }

        public void Sort(List<T> items)
        {
            items.Sort(this.comparer);
        }

        public int IterationSize(List<T> items)
        {
            return items.Count;
        }

        public T GetNext(List<T> items, AllocationPolicyNextIndex getNextIndex)
        {
            if (items.Count == 0)
            {
                return default(T);
            }

            this.position = this.position.HasValue ? this.position + 1 : Math.Abs(getNextIndex());
            return items[this.position.Value % items.Count];
        }
    }

    /// <summary>
    /// Round robin by priority: the items of the best priority are tried first, in rotation from the
    /// position getNextIndex gives; then those of the next priority, rotated the same way.
    /// </summary>
    public class SortedRoundRobinAllocationPolicy<T> : IIndexedListAllocationPolicy<T>
    {
        private readonly IComparer<T> comparer;
        private readonly IAllocationPolicyPriorityGetter<T> priorityGetter;
        private int? start;
        private int taken;

        public SortedRoundRobinAllocationPolicy(IComparer<T> comparer, IAllocationPolicyPriorityGetter<T> priorityGetter)
        {
            this.comparer = comparer;
            this.priorityGetter = priorityGetter;
        }

        public void Reset()
        {
            this.start = null;
            this.taken = 0;
        }

        public void Sort(List<T> items)
        {
            SequentialAllocationPolicy<T>.SortByPriority(items, this.comparer, this.priorityGetter);
        }

        public int IterationSize(List<T> items)
        {
            return items.Count;
        }

        public T GetNext(List<T> items, AllocationPolicyNextIndex getNextIndex)
        {
            if (items.Count == 0)
            {
                return default(T);
            }

            if (!this.start.HasValue)
            {
                this.start = Math.Abs(getNextIndex());
            }

            // The n-th pick is the tier holding position n of the sorted list, rotated within that tier.
            int n = this.taken++ % items.Count;
            int tierStart = n;
            while (tierStart > 0 && this.priorityGetter.GetPriority(items[tierStart - 1]) == this.priorityGetter.GetPriority(items[n]))
            {
                tierStart--;
            }

            int tierSize = items.Skip(tierStart).TakeWhile(i => this.priorityGetter.GetPriority(i) == this.priorityGetter.GetPriority(items[n])).Count();
            return items[tierStart + ((n - tierStart + this.start.Value) % tierSize)];
        }
    }

    /// <summary>
    /// Sorted round robin where the first pick within a priority falls on an item in proportion to its
    /// weight: an item of weight 3 covers three positions of the rotation. The following picks go on in order.
    /// </summary>
    public class WeightedPrioritizedRoundRobinAllocationPolicy<T> : IIndexedListAllocationPolicy<T>
    {
        private readonly SortedRoundRobinAllocationPolicy<T> sorted;
        private readonly IAllocationPolicyPriorityGetter<T> priorityGetter;
        private readonly IAllocationPolicyWeightGetter<T> weightGetter;

        public WeightedPrioritizedRoundRobinAllocationPolicy(IComparer<T> comparer, IAllocationPolicyPriorityGetter<T> priorityGetter, IAllocationPolicyWeightGetter<T> weightGetter)
        {
            this.sorted = new SortedRoundRobinAllocationPolicy<T>(comparer, priorityGetter);
            this.priorityGetter = priorityGetter;
            this.weightGetter = weightGetter;
        }

        public void Reset()
        {
            this.sorted.Reset();
        }

        public void Sort(List<T> items)
        {
            this.sorted.Sort(items);
        }

        public int IterationSize(List<T> items)
        {
            return items.Count;
        }

        public T GetNext(List<T> items, AllocationPolicyNextIndex getNextIndex)
        {
            return this.sorted.GetNext(items, () => this.WeightedStart(items, getNextIndex()));
        }

        private int WeightedStart(List<T> items, int index)
        {
            // The rotation position counts weights within the best priority; it maps to the item it falls on.
            var tier = items.TakeWhile(i => this.priorityGetter.GetPriority(i) == this.priorityGetter.GetPriority(items[0])).ToList();
            int slot = Math.Abs(index) % Math.Max(1, tier.Sum(i => Math.Max(1, this.weightGetter.GetWeight(i))));
            for (int i = 0; i < tier.Count; i++)
            {
                slot -= Math.Max(1, this.weightGetter.GetWeight(tier[i]));
                if (slot < 0)
                {
                    return i;
                }
            }

            return 0;
        }
    }
}
