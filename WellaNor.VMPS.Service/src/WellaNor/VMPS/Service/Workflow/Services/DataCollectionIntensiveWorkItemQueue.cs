/*
 * A named subclass that adds nothing to ResourceIntensiveWorkItemQueue; callers can keep a
 * separate throttling instance for it, with its own limit and task-type timeouts.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class DataCollectionIntensiveWorkItemQueue : ResourceIntensiveWorkItemQueue
    {
        public DataCollectionIntensiveWorkItemQueue(int maxOutstandingResourceIntensiveWorkItems, IDictionary<string/*TaskType*/, TimeSpan> resourceIntensiveWorkItemTaskTypeTimeouts) :
            base(maxOutstandingResourceIntensiveWorkItems, resourceIntensiveWorkItemTaskTypeTimeouts)
        {            
        }
    }
}
