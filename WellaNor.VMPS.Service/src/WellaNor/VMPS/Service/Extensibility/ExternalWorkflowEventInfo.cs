namespace WellaNor.VMPS.Service.Extensibility
{
    using System;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS.Service.Workflow.Services;

    /// <summary>
    /// Simply serializable class which stores the details of the event
    /// which needs to be sent to an external workflow instances.
    /// </summary>
    [Serializable]
    public class ExternalWorkflowEventInfo
    {
        /// <summary>
        /// Gets or sets the <see cref="Guid"/> instance id of the primary workflow.
        /// </summary>
        public Guid PrimaryWorkflowId { get; set; }

        /// <summary>
        /// Gets or sets the name of the event which needs to be passed on to the
        /// external workflow instance.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// Gets or sets the data which needs to be passed on to the event.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Sends the given event to the external workflow.
        /// </summary>
        /// <remarks>
        /// This method will simply proceed and <b>NOT</b> throw an exception if the underlying
        /// call to the external workflow instance fails with an exception. Further, the caller
        /// contract does not expect to deal with a return value so the caller should just go
        /// ahead and make the call and not handle the exception if any.
        /// </remarks>
        public void SendEvent()
        {
            // Delegates so the event is sent with the current property values; any failure is
            // logged inside and never reaches the caller.
            this.SendMessageToExternalWorkflows(this.PrimaryWorkflowId, this.EventName, this.Data);
        }

        private void SendMessageToExternalWorkflows(Guid primaryWorkflowId, 
            string eventName, object data)
        {
            try
            {
                // A null or empty event name sends nothing, so no external workflow is told and
                // none is terminated.
                if (string.IsNullOrEmpty(eventName))
                {
                    return;
                }

                CallExternalWorkflowService ecs =
                    ServiceFactory.Runtime.GetService<CallExternalWorkflowService>();
                // Without the service no external workflows are known, so the call ends quietly.
                if (ecs != null)
                {
                    foreach (
                        var eef in ecs.GetExternalWorkflows(primaryWorkflowId))
                    {
                        var exwf = 
                            ServiceFactory.Runtime.GetWorkflow(
                                eef.ExternalWorkflowId);
                        // The cast yields null when the definition does not implement
                        // IExternalWorkflow; the next call then throws and the outer catch stops
                        // the loop for the remaining external workflows.
                        var act =
                            exwf.GetWorkflowDefinition() as WorkflowExtensions.IExternalWorkflow;

                        // wrap around in a try...catch so that one misbehaving external workflow
                        // does not start crippling the other healthy instances.
                        try
                        {
                            Logs.WriteDebug(string.Format("Invoking the {0} event on the {1} external "
                                + "workflow | primary workflow id: {2}", eventName, 
                                act.GetType().FullName, primaryWorkflowId));
                            act.OnCommand(eventName, data);
                        }
                        catch (Exception exc)
                        {
                            Logs.WriteException(
                                string.Format("[SendMessageToExternalWorkflows] Failure in OnCommand "
                                    + "method of external workflow | primary WF: {0} | event: {1} "
                                    + "| data : {2} | external WF: {3}\r\nexception follows:", 
                                    primaryWorkflowId, eventName, 
                                    data != null ? data : "null", act.GetType().FullName), exc);
                        }

                        // Matching is case-insensitive, so "Destroy" and "DESTROY" also terminate
                        // each external workflow, after its OnCommand has run even if that failed.
                        if (eventName.ToLower().Equals("destroy"))
                        {
                            try
                            {
                                // The queue name is put into the termination reason so the ended
                                // instance can be traced back to this primary and external pair.
                                var id = 
                                    ecs.GenerateQueueName(primaryWorkflowId, 
                                       eef.ExternalWorkflowId);
                                exwf.Terminate("External workflow terminated because user opted "
                                    + "to destroy the primary workflow - " + id);
                            }
                            catch (InvalidOperationException exc)
                            {
                                Logs.WriteException(
                                string.Format("[SendMessageToExternalWorkflows] Failure in call to "
                                    + "Terminate method of external workflow instance | "
                                    + "primary WF: {0} | event: {1} | data : {2} | "
                                    + "external WF: {3}\r\nexception follows:", primaryWorkflowId,
                                    eventName, data != null ? data : "null", 
                                    act.GetType().FullName), exc);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The outer catch keeps the contract of SendEvent that the caller never sees an
                // exception.
                Logs.WriteException("SendMessageToExternalWorkflows: Cannot forward event to "
                    + "external workflows, Ignoring exception:", exc);
                // ignore exception and move on with rest of process.
            }
        }
    }
}
