/*
 * Event arguments that carry a WorkItemResponse to the workflow instance named by instanceId; they
 * are serializable so they can be queued to that workflow.
 */
using System;
using System.Workflow.Activities;
using WellaNor.Common.WorkItems;

namespace WellaNor.VMPS.Service
{
    [Serializable]
    public class ReceiveWorkItemResponseEventArgs : ExternalDataEventArgs
    {
        #region Properties
        private WorkItemResponse _workItemResponse;
        public WorkItemResponse WorkItemResponse
        {
            get { return _workItemResponse; }
            set { _workItemResponse = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Unlike ReceiveCustomResponseEventArgs, this class leaves WaitForIdle at its default.
        /// </summary>
        public ReceiveWorkItemResponseEventArgs(Guid instanceId, WorkItemResponse workItemResponse)
            : base(instanceId)
        {
            _workItemResponse = workItemResponse;
        }
        #endregion
    }
}
