/*
 * Hands a response object to a waiting workflow by raising ReceiveCustomResponse and then running
 * that workflow on the manual scheduler, so the response is handled right away.
 * OnReceiveCustomResponse refuses when no handler is subscribed. InsertEvent logs a failed
 * delivery instead of rethrowing it.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.Service
{
    public class CustomWorkflowService : WorkflowRuntimeService, ICustomWorkflowService
    {
        public void RunWorkflowScheduler(Guid instanceID)
        {
            // The instance is run here only when a ManualWorkflowSchedulerService is registered;
            // otherwise this method does nothing.
            if (ServiceFactory.Runtime.GetService<ManualWorkflowSchedulerService>() != null)
            {
                ServiceFactory.Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
            }
        }

        #region ReceiveCustomResponse
        public event EventHandler<ReceiveCustomResponseEventArgs> ReceiveCustomResponse;

        public void OnReceiveCustomResponse(Guid workflowID, object response)
        {
            if (ReceiveCustomResponse == null)
                throw new InvalidOperationException("No workflows expecting a response.");

            InsertEvent( workflowID, response );
        }

        private void InsertEvent(Guid workflowID, object response)
        {
            try
            {
                // The sender is null; the instance ID inside the event args is what routes the
                // response to its workflow.
                ReceiveCustomResponse(null, new ReceiveCustomResponseEventArgs( workflowID, response ));

                // The instance is run only after the event has been raised, so the queued response
                // is there for it to consume.
                RunWorkflowScheduler(workflowID);
                
            }
            catch (EventDeliveryFailedException)
            {

                Repository.Tracking.Logs.WriteError("Workflow Error - failure to deliver event to workflow, try adding WaitForIdle=True to your service");
            }
        }


        #endregion
    }
}
