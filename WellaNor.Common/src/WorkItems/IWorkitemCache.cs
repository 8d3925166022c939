using System;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Keeps the work items an agent is working on in a file, so that they survive a restart.
    /// </summary>
    public interface IWorkitemCache
    {
        void AddWorkitem(WorkItem workItem, string cacheFile);

        void RemoveWorkitem(Guid workItemID, string cacheFile);
    }
}
