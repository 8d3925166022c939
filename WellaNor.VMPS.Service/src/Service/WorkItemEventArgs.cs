/*
 * Event arguments that carry one work item Guid, set by the constructor and replaceable through
 * the property, marked serializable.
 */
using System;

namespace WellaNor.VMPS.Service
{
    [Serializable]
    public class WorkItemEventArgs : EventArgs
    {
        private Guid workItemID;

        public Guid WorkItemID
        {
            get { return workItemID; }
            set { workItemID = value; }
        }

        public WorkItemEventArgs(Guid workItemID)
        {
            this.workItemID = workItemID;
        }
    }
}
