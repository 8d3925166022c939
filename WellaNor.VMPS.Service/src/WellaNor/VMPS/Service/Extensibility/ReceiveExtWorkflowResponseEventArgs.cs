namespace WellaNor.VMPS.Service.Extensibility
{
    using System;
    using System.Workflow.Activities;

    /// <summary>
    /// Used to pass information back from the external workflow to the 
    /// primary workflow instance.
    /// </summary>
    [Serializable]
    public class ReceiveExtWorkflowResponseEventArgs : ExternalDataEventArgs
    {
        /// <summary>
        /// Gets or sets array of objects which are being transferred over.
        /// </summary>
        public object[] TransferredObjects { get; set; }

        /// <summary>
        /// Initializes a new instance for the given workflow instance.
        /// </summary>
        /// <param name="instanceId">The id of the workflow instance receiving the event.</param>
        public ReceiveExtWorkflowResponseEventArgs(Guid instanceId)
            : base(instanceId)
        {
        }
    }
}
