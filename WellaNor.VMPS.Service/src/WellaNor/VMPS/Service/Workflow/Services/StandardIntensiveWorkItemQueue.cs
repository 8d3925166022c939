/*
 * Adds no behaviour to ResourceIntensiveWorkItemQueue; it exists as a distinct type so a separate
 * instance can carry its own limit and task-type timeouts.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.VMPS.Service.Workflow.Services
{
    public class StandardIntensiveWorkItemQueue : ResourceIntensiveWorkItemQueue
    {
        public StandardIntensiveWorkItemQueue(int maxOutstandingResourceIntensiveWorkItems, IDictionary<string/*TaskType*/, TimeSpan> resourceIntensiveWorkItemTaskTypeTimeouts) : 
            base(maxOutstandingResourceIntensiveWorkItems, resourceIntensiveWorkItemTaskTypeTimeouts)
        {            
        }
    }
}
