/*
 * Sends custom properties to a running workflow by enqueueing CustomEventArgs on a named queue of
 * that instance.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.ComponentModel;


namespace WellaNor.Vrm.Workflow.Services
{
    using System;
    using System.Collections.Generic;

    
    public class CustomActivityService 
        : WorkflowRuntimeService, ICustomActivityService
    {
        public void ExecuteAction(Guid workflowId, IComparable resultQueueName, List<CustomProperties> customProperties)
        {
            CustomEventArgs customEventArgs = new CustomEventArgs(workflowId,customProperties);
            
            // An InvalidOperationException from the lookup or the enqueue is swallowed, so a
            // missing instance or queue drops the item without any notice.
            try
            {
                WorkflowInstance wi = Runtime.GetWorkflow(workflowId);
                wi.EnqueueItem(resultQueueName, customEventArgs, null, null);
            }
            catch (InvalidOperationException)
            {
                
            }
        }
            
    }
}
